/*
 * Base record with the id, name, parent id and guid shared by synced objects.
 */
namespace next_gate.Entites
{
    public class Entity
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string ParentId { get; set; }
        public string Guid { get; set; }
    }
}
