/*
 * Declares a generic event delegate and an interface through which a component publishes caught
 * exceptions.
 */
using System;
using System.Windows;
using DRAREREX;
using DRAREREX.Misc;

namespace DRAREREX.Misc
{
    public delegate void ContainingEventHandler<T>(object sender, ContainingEventArgs<T> e);

    public interface IErrorReporter
    {
        event ContainingEventHandler<Exception> OnError;
    }
}
