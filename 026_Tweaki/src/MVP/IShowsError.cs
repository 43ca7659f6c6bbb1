/*
 * Lets a view show an error message; the exception argument may be left out and then defaults to
 * null.
 */
using System;

namespace Tweaki.MVP
{
    public interface IShowsError
    {
        void ShowError(string message, Exception exception=null);
    }
}
