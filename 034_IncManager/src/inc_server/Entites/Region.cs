/*
 * Identifier and display name of a region.
 */
namespace inc_server.Entites
{
    public class Region
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
