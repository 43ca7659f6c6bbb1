/*
 * Main window contract that hosts page views and raises page-selection, close and save-all events.
 * It also controls whether closing is allowed and asks the user whether to save unsaved changes,
 * answering with a ViewDialogResult.
 */
using System;
using System.Collections.Generic;
using DRAREREX.Misc;

namespace Tweaki.MVP
{
    public interface ITweakiView
    {
        event ContainingEventHandler<string> SelectedPageChangedAction;
        event EventHandler CloseAction;
        event EventHandler SaveAllAction;

        bool IsCloseAllowed { get; set; }

        ViewDialogResult AskSaveDirty();
        void UpdateSelectedPageName();

        void AddPage(IPageView pageView);
        void AddPages(IEnumerable<IPageView> pageViews);
        IPageView GetPage(string name);
    }

}
