/*
 * Base contract for a settings page model that can load, save and report unsaved changes.
 */
namespace Tweaki.MVP
{
    public interface IPageModel
    {
        bool IsDirty { get; }
        
        void Save();
        void Load();
    }
}
