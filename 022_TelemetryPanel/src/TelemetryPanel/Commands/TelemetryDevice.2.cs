/*
 * Describes one camera entry of a SETUP message, filled by the command factory and read back
 * through a registry-stored speed setting. The factory creates one per list index, so each
 * MsgParam name gets the index appended, for example "CAMS.cam.name" becomes "CAMS.cam.name.1" for
 * the second camera.
 */
using DRAREREX.Misc;
using Microsoft.Win32;
using TelemetryPanel.Attributes;

namespace TelemetryPanel.Commands
{
    class TelemetryDevice
    {
        /// <summary>
        /// Carries no MsgParam attribute; the factory copies msg.SourceId into it after the other
        /// members are filled.
        /// </summary>
        public string SourceId { get; set; }

        [MsgParam("CAMS.cam")]
        public string CameraId { get; set; }

        [MsgParam("CAMS.cam.name")]
        public string CameraName { get; set; }

        [MsgParam("CAMS.cam.tel_id")]
        public string TelemetryId { get; set; }

        [MsgParam("CAMS.cam.tel_name")]
        public string TelemetryName { get; set; }

        [MsgParam("CAMS.cam.tel_protocol")]
        public string TelemetryProtocol { get; set; }

        [MsgParam("CAMS.cam.tel_address")]
        public string TelemetryAddress { get; set; }

        [MsgParam("CAMS.cam.presets")]
        public string TelemetryPresets { get; set; }

        string TelemetryPanelReg
        {
            get { return "SOFTWARE\\NorviVio\\PSIM\\TelemetryPanel\\" + SourceId; }
        }

        // ReSharper disable once UnusedMember.Local
        string SpeedKeyName
        {
            // The key is "Speed_" plus TelemetryId, plus "_" and the user id when MainForm.Me
            // exists. For example, telemetry "7" and user "3" give "Speed_7_3".
            get
            {
                string strKey = "Speed";

                strKey += "_" + TelemetryId;

                if (MainForm.Me != null)
                    strKey += "_" + MainForm.Me.user_id;

                return strKey;
            }
        }

        public int Speed
        {
            get
            {
                // The read passes "5" as its default-value argument and uses the 32-bit registry
                // view. The stored text is parsed with Convert.ToInt32, so a non-numeric value
                // throws.
                return System.Convert.ToInt32(DRAREREXRegInfo.GetValueUsingFullPath(TelemetryPanelReg,
                    SpeedKeyName, "5", false, RegistryView.Registry32));
            }
            set
            {
                // Writes go to the LocalMachine hive under the same 32-bit view as the read.
                DRAREREXRegInfo.SetValueUsingFullPath(TelemetryPanelReg,
                    SpeedKeyName, value.ToString(), false, null, RegistryView.Registry32, RegistryHive.LocalMachine);
            }
        }
    }
}
