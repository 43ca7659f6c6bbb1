using System;

namespace DRAREREX.Misc
{
/// <summary>
/// Середовище обробки помилок.
/// </summary>
public interface IErrorReporter
{
    /// <summary>
    /// Handlers receive the exception inside ContainingEventArgs, as the delegate defines.
    /// </summary>
    event ContainingEventHandler<Exception> OnError;
}
}
