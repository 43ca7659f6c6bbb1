/*
 * Declares a generic contract for serializing a value and deserializing one back.
 */
namespace NorviVio.Serialization
{
    public interface ISerializer<T>
    {
        bool Serialize(T value);

        T Deserialize();
    }
}
