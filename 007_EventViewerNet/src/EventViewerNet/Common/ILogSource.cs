/*
 * Contract for objects that raise OnLog carrying a text line.
 */
using DRAREREX.Misc;

namespace EventViewerNet.Common
{
    public interface ILogSource
    {
        event ContainingEventHandler<string> OnLog;
    }
}
