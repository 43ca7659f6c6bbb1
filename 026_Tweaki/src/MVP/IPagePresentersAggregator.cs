/*
 * Contract for a set of page presenters kept in a dictionary keyed by string. Pages are added
 * singly or in bulk, removed and selected by name, and one presenter is exposed as the selected
 * one.
 */
using System.Collections.Generic;

namespace Tweaki.MVP
{
    public interface IPagePresentersAggregator
    {
        void AddPage(IPagePresenter pagePresenter);
        void AddPages(IEnumerable<IPagePresenter> pagePresenters);
        void RemovePage(string pageName);
        
        void SelectPage(string pageName);

        Dictionary<string, IPagePresenter> PagePresenters { get; }
        IPagePresenter SelectedPagePresenter { get; }
    }
}
