using System;

namespace Cam_title
{
    /// <summary>
    /// A queued deletion of a title's blocks: TypeProcedure true for the retention timer
    /// (spClearTitles by age), false for an explicit time range (spClearBeforeTime).
    /// </summary>
    class DeleteTask
    {
        public string TitleId { get; set; }
        public string CameraId { get; set; }
        public DateTime DeleteTimeFrom { get; set; }
        public DateTime DeleteTimeTo { get; set; }
        public bool TypeProcedure { get; set; }
    }
}
