/*
 * Command for the SETUP action that holds the panel's configuration: name, bounds, flags,
 * priority, monitor and the list of camera and telemetry devices. Boolean flags arrive as
 * integers, and zero means false.
 */
using System;
using System.Collections.Generic;
using TelemetryPanel.Messages;
using DRAREREX.Misc;
using vrange = DRAREREX.Misc.WpfHelper.Range<int>;
using TelemetryPanel.Attributes;

namespace TelemetryPanel.Commands
{
    [MsgAction("TELEMETRY_PANEL", "SETUP")]
    class SetupCommand : Command
    {
        [MsgParam("name")]
        public String Name { get; protected set; }

        /// <summary>
        /// This is not a named parameter: the factory builds a Rect from the same message, so its
        /// x, y, w and h are read as top-level parameters.
        /// </summary>
        [MsgParamComplex]
        public Rect Bounds { get; protected set; }

        [MsgParam("alphablend")]
        public Boolean Transparent { get; protected set; }

        [MsgParam("allow_move")]
        public Boolean Moveable { get; protected set; }

        [MsgParam("tel_prior")]
        public Int32 Priority { get; protected set; }

        [MsgParam("allow_set_preset")]
        public Boolean AllowPresets { get; protected set; }

        [MsgParam("enable_close")]
        public Boolean EnableClose { get; protected set; }

        /// <summary>
        /// "CAMS.cam.count" gives the element count, and device i reads its parameters with the
        /// suffix ".i", e.g. "CAMS.cam.name.0".
        /// </summary>
        [MsgParamList("CAMS.cam.count")]
        public List<TelemetryDevice> TelemetryDevices { get; protected set; }

        [MsgParam("allow_hot_keys")]
        public Boolean AllowHotKeys { get; protected set; }

        
        [MsgParam("monitor")]
        public Int32 Monitor { get; protected set; }
        
        [MsgParam("monitor_name")]
        public String MonitorName { get; protected set; }
    }
}
