using System;
using System.Windows.Media;

namespace AnalogChart
{
    /// <summary>
    /// One reading of an analog sensor (ANALOG_PARAMS): the sensor, its value, the colour of its
    /// line and the time of the reading.
    /// </summary>
    public class ObjectStates
    {
        public string objid;
        public double objval;
        public Color line_color;
        public DateTime time_stamp;

        public ObjectStates(string objid, double objval)
        {
            this.objid = objid;
            this.objval = objval;
        }
    }
}
