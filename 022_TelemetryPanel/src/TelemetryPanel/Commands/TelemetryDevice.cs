/*
 * One camera and its telemetry unit, filled for one list index from the CAMS.cam parameters of a
 * setup message, plus a speed setting kept in the registry. SourceId has no parameter attribute;
 * the factory copies it from the message after the attribute pass.
 */
using System;
using TelemetryPanel.Messages;
using System.Runtime.InteropServices;
using DRAREREX.Misc;
using vrange = DRAREREX.Misc.WpfHelper.Range<int>;
using TelemetryPanel.Attributes;
using Microsoft.Win32;

namespace TelemetryPanel.Commands
{
    class TelemetryDevice
    {
        public String SourceId { get; set; }

        [MsgParam("CAMS.cam")]
        public String CameraId { get; set; }

        [MsgParam("CAMS.cam.name")]
        public String CameraName { get; set; }

        [MsgParam("CAMS.cam.tel_id")]
        public String TelemetryId { get; set; }

        [MsgParam("CAMS.cam.tel_name")]
        public String TelemetryName { get; set; }

        [MsgParam("CAMS.cam.tel_protocol")]
        public String TelemetryProtocol { get; set; }

        [MsgParam("CAMS.cam.tel_address")]
        public String TelemetryAddress { get; set; }

        [MsgParam("CAMS.cam.presets")]
        public String TelemetryPresets { get; set; }

        private String TelemetryPanelReg
        {
            get { return @"SOFTWARE\NorviVio\PSIM\TelemetryPanel\" + SourceId; }
        }

        private String SpeedKeyName
        {
            get
            {
                // The name is "Speed_" plus TelemetryId, then "_" plus the user id when a main
                // form exists. For example, TelemetryId "4" and user 12 give "Speed_4_12", so each
                // user keeps a separate speed.
                var name = "Speed";
                name += "_" + TelemetryId;
                if (MainForm.Me != null)
                    name += "_" + MainForm.Me.user_id;
                return name;
            }
        }

        public Int32 Speed
        {
            get
            {
                // This reads through the 32-bit registry view, under a subkey named after
                // SourceId, and converts the stored text with Convert.ToInt32.
                return Convert.ToInt32(DRAREREXRegInfo.GetValueUsingFullPath(TelemetryPanelReg, SpeedKeyName, "5", true, RegistryView.Registry32));
            }

            set
            {
                // The value is written as decimal text to the local machine hive in the 32-bit
                // view.
                DRAREREXRegInfo.SetValueUsingFullPath(TelemetryPanelReg, SpeedKeyName, value.ToString(), false, null, RegistryView.Registry32, RegistryHive.LocalMachine);
            }
        }
    }
}
