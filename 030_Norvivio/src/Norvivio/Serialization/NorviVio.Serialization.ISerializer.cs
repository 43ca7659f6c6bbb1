/*
 * Serialize reports success as a bool, and Deserialize returns a T without taking any input.
 */
namespace NorviVio.Serialization {
    public interface ISerializer<T> {
        bool Serialize(T value);
        T Deserialize();
    }
}
