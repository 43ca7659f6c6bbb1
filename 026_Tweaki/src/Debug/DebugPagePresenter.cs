/*
 * Connects the debugger page view to its model. It listens to the view's radio-button change event
 * and copies the new custom-debugger choice into both the view and the model. Attach adds that
 * single handler and Detach removes it.
 */
using DRAREREX.Misc;
using Tweaki.MVP;

namespace Tweaki.Debug
{
    public class DebugPagePresenter: PagePresenterBase<IDebugPageModel, IDebugPageView>
    {
        #region Реализация PagePresenterBase<IDebugPageModel, IDebugPageView>
        public override void Attach()
        {
            View.CustomDebuggerSelectedChanged += pageViewCustomDebuggerSelectedChanged;
        }

        public override void Detach()
        {
            View.CustomDebuggerSelectedChanged -= pageViewCustomDebuggerSelectedChanged;
        }

        public override IDebugPageModel Model
        {
            get;
            set;
        }

        public override IDebugPageView View
        {
            get;
            set;
        }
        #endregion Реализация PagePresenterBase<IDebugPageModel, IDebugPageView>

        #region Обработчики событий

        void pageViewCustomDebuggerSelectedChanged(object sender, ContainingEventArgs<bool> e)
        {
            // Setting the view property also enables the command box and checks the matching radio
            // button.
            View.IsCustomDebugger = e.Data;
            Model.IsCustomDebugger = e.Data;
        }
        #endregion Обработчики событий
    }
}
