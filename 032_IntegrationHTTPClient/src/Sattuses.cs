/*
 * Enum holding two states, up and down.
 */
namespace IntegrationHTTPClient
{
    public enum Sattuses
    {
        Up,
        Down,
    }
}
