namespace DRAREREX.Misc
{
    /// <summary>
    /// A closed interval Min..Max on one axis.
    /// </summary>
    public class Range
    {
        public Range()
        {
        }

        public Range(double min, double max)
        {
            Min = min;
            Max = max;
        }

        public double Min { get; set; }
        public double Max { get; set; }
    }
}
