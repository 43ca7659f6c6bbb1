/*
 * Slave entity; adds nothing to the shared entity fields.
 */
namespace next_gate.Entites
{
    public class Slave: Entity
    {
    }
}
