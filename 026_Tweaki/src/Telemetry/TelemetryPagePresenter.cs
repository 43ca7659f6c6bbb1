/*
 * Connects an ITelemetryPageModel with an ITelemetryPageView through settable properties; Attach
 * and Detach are empty, so this class wires no events or bindings.
 */
using Tweaki.MVP;

namespace Tweaki.Telemetry
{
    public class TelemetryPagePresenter : PagePresenterBase<ITelemetryPageModel, ITelemetryPageView>
    {
        #region public properties
        public override ITelemetryPageModel Model { get; set; }
        public override ITelemetryPageView View { get; set; }
        #endregion

        #region public methods
        public override void Attach()
        {
            
        }

        public override void Detach()
        {
            
        }
        #endregion
    }
}
