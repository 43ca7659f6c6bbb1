/*
 * Declares a generic event handler and an interface that raises exceptions through it.
 */
namespace DRAREREX.Misc {
    public delegate void ContainingEventHandler<T>(object sender, ContainingEventArgs<T> e); 
    public interface IErrorReporter {
        event ContainingEventHandler<System.Exception> OnError;
    }
}
