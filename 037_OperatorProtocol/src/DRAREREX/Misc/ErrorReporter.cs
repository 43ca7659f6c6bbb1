using System;

namespace DRAREREX.Misc
{
    public delegate void ContainingEventHandler<T>(object sender, ContainingEventArgs<T> e);

    /// <summary>
    /// Errors arrive as an event whose arguments carry the Exception.
    /// </summary>
    public interface IErrorReporter
    {
        /// <summary>
        /// Возникает в случае возникновения в объекте ошибки
        /// </summary>
        event ContainingEventHandler<Exception> OnError;
    }
}
