/*
 * Identifier and display name of a host.
 */
namespace inc_server.Entites
{
    public class HostInfo
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
