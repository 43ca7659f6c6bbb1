/*
 * Serialize takes only the value and reports success, while Deserialize takes no input.
 */
using System.Windows;

namespace NorviVio.Serialization
{
    public interface ISerializer<T>
    {
        bool Serialize(T value);
        T Deserialize();
    }
}
