/*
 * Serialize reports success as a bool; Deserialize takes no input, so each implementation fixes
 * its own source.
 */
namespace NorviVio.Serialization
{
    public interface ISerializer<T>
    {
        bool Serialize(T value);
        T Deserialize();
    }
}
