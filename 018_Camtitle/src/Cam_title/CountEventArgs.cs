using System;

namespace Cam_title
{
    /// <summary>
    /// A queue or backlog size: blocks waiting to be stored, or changes left to index.
    /// </summary>
    public class CountEventArgs : EventArgs
    {
        public int Count { get; set; }
    }
}
