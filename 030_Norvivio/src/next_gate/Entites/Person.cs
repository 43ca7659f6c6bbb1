/*
 * Person entity; adds nothing to the shared entity fields.
 */
namespace next_gate.Entites
{
    public class Person: Entity
    {
    }
}
