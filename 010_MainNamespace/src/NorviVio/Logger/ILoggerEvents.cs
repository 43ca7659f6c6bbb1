/*
 * Declares a sink that receives log messages one line at a time.
 */
using System.Security;
using System.Security.AccessControl;
using System.Security.Principal;

namespace NorviVio.Logger
{
    internal interface ILoggerEvents
    {
        void WriteLine(string message);
    }
}
