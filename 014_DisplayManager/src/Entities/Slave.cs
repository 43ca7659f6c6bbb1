/*
 * Entity holding a set of cameras and a set of displays. Clone deep-copies both sets through each
 * item's Clone and copies the base fields; Equals adds both sets to the base check.
 */
using System;
using System.Collections.Generic;

namespace DisplayManager.Entities
{
    public class Slave : Entity
    {
        public Slave() : this(new HashSet<ICamera>(), new HashSet<Display>())
        {
        }

        public Slave(HashSet<ICamera> c, HashSet<Display> d)
        {
            Displays = d;
            Cameras = c;
        }

        /// <summary>
        /// A HashSet can hold at most one null, so a single Remove(null) per set clears it; when
        /// none is present nothing changes.
        /// </summary>
        public void EraseNulls()
        {
            Cameras.Remove(null);
            Displays.Remove(null);
        }

        public HashSet<Display> Displays { get; set; }
        public HashSet<ICamera> Cameras { get; set; }

        public Slave Clone()
        {
            var cameras = new HashSet<ICamera>();
            foreach (var c in Cameras)
            {
                // Cloning a CameraRef creates a new reference with its own storage callback, which
                // has to be disposed separately.
                cameras.Add(c.Clone());
            }
            var displays = new HashSet<Display>();
            foreach (var d in Displays)
            {
                displays.Add(d.Clone());
            }
            return new Slave(cameras, displays)
            {
                Id = Id,
                Guid = Guid,
                Name = Name,
                ParentId = ParentId,
                IpAddress = IpAddress,
                DisplaySlave = DisplaySlave
            };
        }

        public override bool Equals(object obj)
        {
            var other = obj as Slave;
            if (other == null) return false;
            // The base entity comparison runs before cameras and displays are compared through
            // IsEq.
            if (!base.Equals(obj)) return false;
            if (!IsEq(Cameras, other.Cameras)) return false;
            if (!IsEq(Displays, other.Displays)) return false;
            return true;
        }
    }
}
