namespace monitor_an.Entities
{
    public class Camera
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string AccessPoint { get; set; }
    }
}
