/*
 * Model contract for the debugger page: a bindable list of allowed debuggers, the chosen debugger
 * and a custom-debugger flag.
 */
using System.ComponentModel;
using Tweaki.MVP;

namespace Tweaki.Debug
{
    public interface IDebugPageModel : IPageModel, INotifyPropertyChanged
    {
        IBindingList AllowedDebuggers { get; }
        string SelectedDebugger { get; set; }
        bool IsCustomDebugger { get; set; }
    }
}
