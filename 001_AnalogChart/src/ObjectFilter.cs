using System.Windows.Media;

namespace AnalogChart
{
    /// <summary>
    /// A sensor from the SETUP message (SENSORS.objid/objname/color/border_width.N): its name in
    /// the legend, the colour and the width of its line.
    /// </summary>
    public class ObjectFilter
    {
        public string objid { get; set; }
        public string objname { get; set; }
        public Color color { get; set; }
        public int border_width { get; set; }
    }
}
