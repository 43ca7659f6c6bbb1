using System;
using System.Collections.Generic;
using DRAREREX.Misc;

namespace Tweaki.MVP
{
    public class TweakiPresenter
    {
        private ITweakiView View { get; set; }
        private ITweakiPagePresentersAggregator Model { get; set; }


        public TweakiPresenter(
            ITweakiView view,
            ITweakiPagePresentersAggregator model)
        {
            ParameterHelper.CheckNull(view);
            ParameterHelper.CheckNull(model);

            View = view;
            Model = model;

            Attach();
        }

        public void AddPage(IPagePresenter pagePresenter)
        {
            Model.AddPage(pagePresenter);
            View.AddPage(pagePresenter.GetBaseView());
        }

        public void AddPages(IEnumerable<IPagePresenter> pagePresenters)
        {
            foreach (var presenter in pagePresenters)
            {
                AddPage(presenter);
            }
        }

        protected void Attach()
        {
            View.SelectedPageChangedAction += viewSelectedPageChangedAction;
            View.CloseAction += viewCloseAction;
            View.SaveAllAction += viewSaveAllAction;
        }

        void viewSelectedPageChangedAction(object sender, ContainingEventArgs<string> e)
        {
            Model.SelectPage(e.Data);
            View.UpdateSelectedPageName();
        }

        void viewCloseAction(object sender, EventArgs e)
        {
            if (Model.IsDirty && View.IsCloseAllowed)
            {
                var dialogResult = View.AskSaveDirty();
                var actions = new Dictionary<ViewDialogResult, Action> 
                { 
                    {ViewDialogResult.Yes, () => Model.Save()}, 
                    {ViewDialogResult.Cancel, () => View.IsCloseAllowed = false },
                };

                Action action;
                if (actions.TryGetValue(dialogResult, out action))
                {
                    action();
                }
            }
        }

        void viewSaveAllAction(object sender, EventArgs e)
        {
            Model.Save();
        }
    }
}
