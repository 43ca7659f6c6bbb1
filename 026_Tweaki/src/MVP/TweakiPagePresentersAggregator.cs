using System.Linq;
using DRAREREX.Misc;

namespace Tweaki.MVP
{
    public class TweakiPagePresentersAggregator : PagePresentersAggregator,
        ITweakiPagePresentersAggregator
    {
        public void Save()
        {
            var pagePresentersToSave = PagePresenters.Values
                .Where((IPagePresenter presenter) => presenter.ModelIsDirty);

            foreach (var presenter in pagePresentersToSave)
            {
                presenter.ModelSave();
            }
        }

        public void Load()
        {
            foreach (var presenter in PagePresenters.Values)
            {
                presenter.ModelLoad();
            }
        }

        public bool IsDirty
        {
            get
            {
                return PagePresenters.Values.Any((IPagePresenter pagePresenter) => pagePresenter.ModelIsDirty);
            }
        }
    }
}
