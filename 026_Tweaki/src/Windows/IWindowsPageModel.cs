/*
 * Model for Windows startup settings: a custom or default shell file, automatic logon with user
 * name, password and domain, and a restart-on-logon flag.
 */
using System.ComponentModel;
using DRAREREX.Misc;
using Tweaki.MVP;

namespace Tweaki.Windows
{
    public interface IWindowsPageModel : IPageModel, INotifyPropertyChanged
    {
        bool IsCustomShellFile { get; set; }
        string ShellFile { get; set; }

        bool IsAutologEnabled { get; set; }
        string UserName { get; set; }
        string Password { get; set; }
        string Domain { get; set; }
        bool IsRestartIntellectOnLogonEnabled { get; set; }

        string GetSelectedShellPath();
    }
}
