/*
 * Monitor entity holding its position and size, its layout settings and the cameras assigned to
 * it. EraseCamera removes every camera with a given id and calls CorrectOrder for each removal, so
 * the Order of layout cells stays aligned with camera positions in the shortened list and cells
 * that showed the removed camera are emptied. Clone deep-copies both the layout settings and the
 * cameras; Equals adds both arrays to the base check.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DisplayManager.Entities
{
    public class Monitor : Entity
    {
        public int X { get; set; }
        public int Y { get; set; }
        public int W { get; set; }
        public int H { get; set; }
        public int MonitorId { get; set; }

        public Layout.Setting[] LayoutSettings { get; set; }
        public ICamera[] Cameras { get; set; }

        public Monitor()
        {
        }

        /// <summary>
        /// Case-insensitive through ToUpper on both sides; LayoutSettings, each Name and the
        /// argument must be non-null.
        /// </summary>
        public bool HasLayoutWithName(string name)
        {
            return LayoutSettings.Any(lable => lable.Name.ToUpper() == name.ToUpper());
        }

        public void EraseCamera(string camId)
        {
            var newCamList = new List<ICamera>();
            // Example: Cameras [A, B, A] with A removed; the first A is at new index 0 and calls
            // CorrectOrder(0), B is kept, and the second A then sits at new index 1 and calls
            // CorrectOrder(1).
            for (var i = 0; i < Cameras.Length; ++i)
            {
                if (Cameras[i].Id == camId)
                {
                    // Renumbering uses the camera's current order, after earlier removals
                    // shifted it.
                    CorrectOrder(newCamList.Count, camId);
                    continue;
                }
                newCamList.Add(Cameras[i]);
            }

            Cameras = newCamList.ToArray();
        }

        /// <summary>
        /// Across every layout, cells ordered after startOrder move down by one, and the cell at
        /// startOrder showing this camera is emptied with Order -1. With startOrder 2, Orders 3 and
        /// 4 become 2 and 3; a cell with Order 2 and another camera id is left unchanged.
        /// </summary>
        private void CorrectOrder(int startOrder, string cameraId)
        {
            foreach (var e in LayoutSettings)
            {
                foreach (var c in e.Cells)
                {
                    if (c.Order > startOrder)
                    {
                        c.Order = c.Order - 1;
                    }
                    else if (c.Order == startOrder && c.CameraId == cameraId)
                    {
                        c.CameraId = string.Empty;
                        c.Order = -1;
                    }
                }
            }
        }

        /// <summary>
        /// Layouts and cameras are cloned item by item, so editing the copy leaves this monitor's
        /// arrays and cells untouched.
        /// </summary>
        public Monitor Clone()
        {
            var layouts = new List<Layout.Setting>();
            foreach (var l in LayoutSettings)
            {
                layouts.Add(l.Clone());
            }
            var cams = new List<ICamera>();
            foreach (var c in Cameras)
            {
                cams.Add(c.Clone());
            }
            return new Monitor()
            {
                Id = Id,
                Guid = Guid,
                Name = Name,
                ParentId = ParentId,
                IpAddress = IpAddress,
                DisplaySlave = DisplaySlave,
                X = X,
                Y = Y,
                W = W,
                H = H,
                MonitorId = MonitorId,
                LayoutSettings = layouts.ToArray(),
                Cameras = cams.ToArray()
            };
        }

        /// <summary>
        /// The base entity check runs first, then cameras and layouts are compared through IsEq.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as Monitor;
            if (other == null) return false;
            if (!base.Equals(obj)) return false;
            if (!IsEq(Cameras, other.Cameras)) return false;
            if (!IsEq(LayoutSettings, other.LayoutSettings)) return false;
            return true;
        }
    }
}
