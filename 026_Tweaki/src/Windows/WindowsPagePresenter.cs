using DRAREREX.Misc;
using Tweaki.MVP;

namespace Tweaki.Windows
{
    public class WindowsPagePresenter : PagePresenterBase<IWindowsPageModel, IWindowsPageView>
    {
        public override IWindowsPageModel Model { get; set; }

        public override IWindowsPageView View { get; set; }

        public override void Attach()
        {
            View.ShellFileSelectedChanged += pageViewShellFileSelectedChanged;
            View.AutologEnabledSelectedChanged += pageViewAutologEnabledSelectedChanged;
        }

        public override void Detach()
        {
            View.ShellFileSelectedChanged -= pageViewShellFileSelectedChanged;
            View.AutologEnabledSelectedChanged -= pageViewAutologEnabledSelectedChanged;
        }

        void pageViewShellFileSelectedChanged(object sender, ContainingEventArgs<bool> e)
        {
            View.IsCustomShellFile = e.Data;
            Model.IsCustomShellFile = e.Data;
        }

        void pageViewAutologEnabledSelectedChanged(object sender, ContainingEventArgs<bool> e)
        {
            View.IsAutologEnabled = e.Data;
            Model.IsAutologEnabled = e.Data;
        }
    }
}
