/*
 * Holds a zoom factor and an X, Y position as doubles.
 */
namespace DisplayManager.Layout
{
    public class Dewarp
    {
        public double Zoom { get; set; }

        public double X { get; set; }

        public double Y { get; set; }
    }
}
