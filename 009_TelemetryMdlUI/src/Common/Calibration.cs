namespace Telemetry.Mdl.Common
{
    /// <summary>
    /// One calibration row: a camera position (pan, tilt, zoom) and the picture point (x, y) it
    /// belongs to. btn_update is the text of the row's "take from telemetry" button.
    /// </summary>
    public class Calibration
    {
        public Calibration()
        {
            pan = string.Empty;
            tilt = string.Empty;
            zoom = string.Empty;
            x = string.Empty;
            y = string.Empty;
        }

        public string btn_update
        {
            get { return "..."; }
        }

        public string pan { get; set; }
        public string tilt { get; set; }
        public string zoom { get; set; }
        public string x { get; set; }
        public string y { get; set; }
    }
}
