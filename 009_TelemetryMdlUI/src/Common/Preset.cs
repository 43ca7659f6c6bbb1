namespace Telemetry.Mdl.Common
{
    /// <summary>
    /// One camera preset in the presets grid: its number, name and whether it is enabled.
    /// </summary>
    public class Preset
    {
        public int Number { get; set; }
        public string Name { get; set; }
        public bool Enabled { get; set; }
    }
}
