/*
 * Grabber test page view that reports test requests and grabber selection by an integer, and shows
 * one of four test states.
 */
using DRAREREX.Misc;
using Tweaki.MVP;

namespace Tweaki.VideoGrabber
{
    /// <summary>
    /// Passed is the first member, so an unset GrabberState reads as Passed.
    /// </summary>
    public enum GrabberState
    {
        Passed, Failed, NoGrabbers, InProgress
    }

    public enum ChannelState
    {
        Attached, Detached, Unknown
    }

    public interface IVideoGrabberPageView : IPageView<IVideoGrabberPageModel>
    {
        event System.EventHandler GrabberTestAction;
        event ContainingEventHandler<int> GrabberSelectedAction;

        void SetState(GrabberState state);
    }
}
