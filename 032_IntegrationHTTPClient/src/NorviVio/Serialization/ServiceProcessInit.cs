/*
 * Declares a generic contract that stores and restores one value, plus a generic event delegate
 * and an interface for components that report exceptions through it.
 */
using System;

namespace NorviVio.Serialization
{
    public interface ISerializer<T>
    {
        Boolean Serialize(T value);
        T Deserialize();
    }
}

namespace DRAREREX.Misc
{
    public delegate void ContainingEventHandler<T>(Object sender, ContainingEventArgs<T> e);

    public interface IErrorReporter
    {
        event ContainingEventHandler<Exception> OnError;
    }

}
