/*
 * Bounds struct filled from the "x", "y", "w" and "h" message parameters; IsEmpty ignores position
 * and checks for zero width and zero height.
 */
using System;
using TelemetryPanel.Attributes;

namespace TelemetryPanel.Commands
{
    struct Rect
    {
        [MsgParam("x")]
        public Int32 X { get; set; }

        [MsgParam("y")]
        public Int32 Y { get; set; }

        [MsgParam("w")]
        public Int32 Width { get; set; }

        [MsgParam("h")]
        public Int32 Height { get; set; }

        public Boolean IsEmpty
        {
            get { return Width == 0 && Height == 0; }
        }
    }
}
