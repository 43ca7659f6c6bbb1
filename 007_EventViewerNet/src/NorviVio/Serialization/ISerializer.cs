/*
 * Stores a value of type T and reads it back; Serialize reports success.
 */
namespace NorviVio.Serialization
{
    public interface ISerializer<T>
    {
        bool Serialize(T value);
        T Deserialize();
    }
}
