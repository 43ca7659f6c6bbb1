/*
 * Firserver entity, adding the IP address to the shared entity fields.
 */
namespace next_gate.Entites
{
    public class Firserver: Entity
    {
        public string IpAddress { get; set; }
    }
}
