/*
 * Holds a camera's identifier and name as two settable strings.
 */
namespace IntegrationHTTPClient.ObleTra
{
    public class CameraInfo
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
