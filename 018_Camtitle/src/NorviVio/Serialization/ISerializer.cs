/*
 * Generic contract to serialize a value, reporting success, and to deserialize one.
 */
namespace NorviVio.Serialization
{
    public interface ISerializer<T>
    {
        bool Serialize(T value);

        T Deserialize();
    }

}
