/*
 * Base for request payloads, adding server and manager identifiers.
 */
namespace inc_server.Entites
{
    public class IncServerIdBase
    {
        public string incServerId { get; set; }
        public string incManagerId { get; set; }
    }
}
