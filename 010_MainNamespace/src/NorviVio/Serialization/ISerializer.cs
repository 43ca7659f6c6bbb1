/*
 * Declares saving a value, reporting success, and reading one back.
 */
namespace NorviVio.Serialization
{
    public interface ISerializer<T>
    {
        bool Serialize(T value);
        T Deserialize(); 
    }
}
