/*
 * Camera record with identifier, name, slave field and IP address text.
 */
namespace inc_server.Entites
{
    public class Camera
    {
        public string id { get; set; }
        public string name { get; set; }
        public string slave { get; set; }
        public string ip_address { get; set; }
    }
}
