/*
 * Windows page view that reports shell and autologon toggles through events. It also exposes those
 * two flags and the restart flag as properties.
 */
using DRAREREX.Misc;
using Tweaki.MVP;

namespace Tweaki.Windows
{
    public interface IWindowsPageView : IPageView<IWindowsPageModel>
    {
        event ContainingEventHandler<bool> ShellFileSelectedChanged;
        event ContainingEventHandler<bool> AutologEnabledSelectedChanged;

        bool IsCustomShellFile { get; set; }
        bool IsAutologEnabled { get; set; }
        bool IsRestartIntellectOnLogonEnabled { get; set; }
    }
}
