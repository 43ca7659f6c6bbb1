using TelemetryPanel.Attributes;

namespace TelemetryPanel.Commands
{
    /// <summary>
    /// Panel bounds read from "x", "y", "w" and "h"; as a struct it is copied on every get.
    /// </summary>
    struct Rect
    {
        [MsgParam("x")]
        // ReSharper disable once UnusedAutoPropertyAccessor.Global
        public int X { get; set; }

        [MsgParam("y")]
        // ReSharper disable once UnusedAutoPropertyAccessor.Global
        public int Y { get; set; }

        [MsgParam("w")]
        // ReSharper disable once UnusedAutoPropertyAccessor.Global
        public int Width { get; set; }

        [MsgParam("h")]
        // ReSharper disable once UnusedAutoPropertyAccessor.Global
        public int Height { get; set; }

        public bool IsEmpty
        {
            // Empty only when both width and height are zero, regardless of position.
            get { return Width == 0 && Height == 0; }
        }
    }
}
