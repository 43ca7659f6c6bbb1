using Tweaki.MVP;

namespace Tweaki.POS
{
    public interface IPOSPageView : IPageView<IPOSPageModel>, IOpensFolder, IShowsError
    {
    }
}
