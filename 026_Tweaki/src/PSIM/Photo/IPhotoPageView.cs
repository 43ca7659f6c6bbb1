using Tweaki.MVP;

namespace Tweaki.PSIM.Photo
{
    public interface IPhotoPageView : IPageView<IPhotoPageModel>
    {
    }
}
