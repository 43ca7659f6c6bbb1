/*
 * View contract for the debugger page, which reports the custom-debugger choice through an event
 * and also exposes it as a property.
 */
using System.ComponentModel;
using DRAREREX.Misc;
using Tweaki.MVP;
using Microsoft.Win32;

namespace Tweaki.Debug
{
    public interface IDebugPageView: IPageView<IDebugPageModel>, INotifyPropertyChanged
    {
        event ContainingEventHandler<bool> CustomDebuggerSelectedChanged;

        bool IsCustomDebugger { get; set; }
    }
}
