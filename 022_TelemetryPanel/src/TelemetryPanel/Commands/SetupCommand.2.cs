using System.Collections.Generic;
using TelemetryPanel.Attributes;

namespace TelemetryPanel.Commands
{
    /// <summary>
    /// Full panel setup; the bool fields come from integer flags in the message.
    /// </summary>
    [MsgAction("TELEMETRY_PANEL", "SETUP")]
    class SetupCommand : Command
    {
        [MsgParam("name")]
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        public string Name { get; protected set; }

        /// <summary>
        /// Rect reads its own parameters without a prefix, so "x", "y", "w" and "h" sit at the top
        /// level of the message.
        /// </summary>
        [MsgParamComplex]
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        public Rect Bounds { get; protected set; }

        [MsgParam("alphablend")]
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        public bool Transparent { get; protected set; }

        [MsgParam("allow_move")]
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        public bool Moveable { get; protected set; }

        [MsgParam("tel_prior")]
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        public int Priority { get; protected set; }

        [MsgParam("allow_set_preset")]
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        public bool AllowPresets { get; protected set; }

        [MsgParam("enable_close")]
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        public bool EnableClose { get; protected set; }

        /// <summary>
        /// "CAMS.cam.count" gives the number of devices; each device then reads its parameters with
        /// a ".index" suffix.
        /// </summary>
        [MsgParamList("CAMS.cam.count")]
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        public List<TelemetryDevice> TelemetryDevices { get; protected set; }

        [MsgParam("allow_hot_keys")]
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        public bool AllowHotKeys { get; protected set; }
				
        [MsgParam("monitor")]
        public int Monitor { get; protected set; }

        [MsgParam("monitor_name")]
        public string MonitorName { get; protected set; }      
    }
}
