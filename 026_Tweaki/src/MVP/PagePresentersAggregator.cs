/*
 * Keeps the settings page presenters, keyed by view name, and tracks which one is on screen.
 * Adding a page always makes it the selected one: the previous view is hidden, the new view is
 * shown, and the new presenter is bound. Switching pages saves the current model only if it is
 * dirty, then shows and reloads the target. SelectPage dereferences SelectedPagePresenter, so at
 * least one AddPage must come before it.
 */
using System.Collections.Generic;
using DRAREREX.Misc;

namespace Tweaki.MVP
{
    public class PagePresentersAggregator : IPagePresentersAggregator
    {
        #region Private fields

        /// <summary>
        /// Keyed by IPagePresenter.ViewName, so view names must be unique.
        /// </summary>
        private readonly Dictionary<string, IPagePresenter> _pagePresenters =
            new Dictionary<string, IPagePresenter>();

        #endregion

        #region Public properties

        public Dictionary<string,IPagePresenter> PagePresenters
        {
            get { return _pagePresenters; }            
        }

        public IPagePresenter SelectedPagePresenter { get; private set; }

        #endregion

        #region Public methods

        public void AddPage(IPagePresenter pagePresenter)
        {
            ParameterHelper.CheckNull(pagePresenter);

            // Dictionary.Add throws ArgumentException on a duplicate ViewName. This happens before
            // any view switch, so the selection is left unchanged.
            _pagePresenters.Add(pagePresenter.ViewName, pagePresenter);

            if (SelectedPagePresenter != null)
            {
                SelectedPagePresenter.ViewHide();
            }

            SelectedPagePresenter = pagePresenter;
            SelectedPagePresenter.ViewShow();
            SelectedPagePresenter.Bind();
        }

        /// <summary>
        /// Each page in turn becomes selected and bound, so after the loop the last page in the
        /// sequence is the one shown.
        /// </summary>
        public void AddPages(IEnumerable<IPagePresenter> pagePresenters)
        {
            ParameterHelper.CheckNull(pagePresenters);

            foreach (IPagePresenter pagePresenter in pagePresenters)
            {
                AddPage(pagePresenter);
            }
        }

        public void RemovePage(string pageName)
        {
            ParameterHelper.CheckString(pageName);            

            IPagePresenter pagePresenter;

            bool result = PagePresenters.TryGetValue(pageName, out pagePresenter);

            if (!result)
            {
                throw new System.ArgumentException(pageName);
            }

            // Detach runs while the presenter is still registered, and only then is the entry
            // removed. SelectedPagePresenter is not changed here.
            pagePresenter.Detach();

            PagePresenters.Remove(pageName);
        }

        public void SelectPage(string pageName)
        {
            ParameterHelper.CheckString(pageName);

            IPagePresenter pagePresenter;

            bool result = PagePresenters.TryGetValue(pageName, out pagePresenter);

            if (!result)
            {
                throw new System.ArgumentException(pageName);
            }            

            // The dirty check uses the outgoing presenter, so edits are saved before its view is
            // hidden. Selecting the page that is already current saves, hides, shows and reloads
            // that same page.
            if (SelectedPagePresenter.ModelIsDirty)
            {
                SelectedPagePresenter.ModelSave();
            }

            SelectedPagePresenter.ViewHide();

            pagePresenter.ViewShow();
            pagePresenter.ModelLoad();

            SelectedPagePresenter = pagePresenter;
        }

        #endregion
    }
}
