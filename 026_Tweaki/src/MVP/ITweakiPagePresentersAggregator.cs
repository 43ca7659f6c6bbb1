/*
 * Extends the presenter collection with saving, loading and a dirty flag for the whole set of
 * pages.
 */
namespace Tweaki.MVP
{
    public interface ITweakiPagePresentersAggregator : IPagePresentersAggregator
    {
        void Save();
        void Load();

        bool IsDirty { get; }
    }
}
