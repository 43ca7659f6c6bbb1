/*
 * Contract for objects that raise OnError carrying an Exception.
 */
using System;

namespace DRAREREX.Misc
{
    public interface IErrorReporter
    {
        event ContainingEventHandler<Exception> OnError;
    }
}
