using Tweaki.MVP;

namespace Tweaki.Telemetry
{
    public interface ITelemetryPageView : IPageView<ITelemetryPageModel>
    {
    }
}
