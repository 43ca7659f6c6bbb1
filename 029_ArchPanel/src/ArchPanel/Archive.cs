/*
 * Plain data carriers for the archive panel: event arguments that carry a camera id list, a
 * schedule entry per camera and a runtime state row per camera.
 */
using System;
using System.Collections.Generic;

namespace ArchPanel
{
    public class ArchEventArgs : EventArgs
    {
        public bool Start { get; set; }
        public String ArchId { get; set; }
        public DateTime From { get; set; }
        public DateTime To { get; set; }
        /// <summary>
        /// The reference is readonly, so the list is filled in place, as
        /// ArchCamerasState.onArchEvent does.
        /// </summary>
        public readonly List<String> CameraIds = new List<string>();
    }

    public class ArchCameraInfo
    {
        public DateTime ToDate, FromDate, StartDate;

        public bool CameraChecked { get; set; }
        public String CameraId { get; set; }
        public String CameraName { get; set; }

        public bool ArchSended { get; set; }

        /// <summary>
        /// XmlSerializer does not write this, so a deserialized entry starts with IsChanged false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool IsChanged { get; set; }

        /// <summary>
        /// A shallow copy. Every member is a value type or a string, so changing a field on the
        /// copy leaves the original unchanged.
        /// </summary>
        public ArchCameraInfo Clone()
        {
            return (ArchCameraInfo)this.MemberwiseClone();
        }
    }

    public class ArchCameraState
    {
        public bool CameraChecked { get; set; }
        public String CameraId { get; set; }
        public String CameraName { get; set; }
        public DateTime PresentDate { get; set; }
        public DateTime EndDate { get; set; }
        public String Remaining { get; set; }
        public bool IsRunning { get; set; }
    }

}
