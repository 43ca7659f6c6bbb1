/*
 * Access right entity; adds nothing to the shared entity fields.
 */
namespace next_gate.Entites
{
    public class Right : Entity
    {
    }
}
