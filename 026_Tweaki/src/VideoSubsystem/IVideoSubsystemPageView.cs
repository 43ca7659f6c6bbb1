/*
 * Video subsystem page view that raises an index rebuild request and shows messages.
 */
using System;
using Tweaki.MVP;

namespace Tweaki.VideoSubsystem
{
    public interface IVideoSubsystemPageView : IPageView<IVideoSubsystemPageModel>
    {
        event EventHandler RebuildIndexAction;

        void ShowMessage( string msg);
    }
}
