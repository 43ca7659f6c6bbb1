/*
 * Model exposing a read-only slaves table for the photo page.
 */
using Tweaki.MVP;

namespace Tweaki.PSIM.Photo
{
    public interface IPhotoPageModel : IPageModel
    {
        TweakiDataSet.SlavesDataTable PhotoTable { get; }
    }
}
