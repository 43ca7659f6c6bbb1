/*
 * Model that runs a grabber test and exposes its results as a dataset.
 */
using Tweaki.MVP;

namespace Tweaki.VideoGrabber
{
    public interface IVideoGrabberPageModel : IPageModel
    {
        GrabberTestDataSet GrabberTestResult { get; }
        void GrabberTest();
    }
}
