using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorviVio.AppSetting;
using DRAREREX.Misc;
using MdlContracts;
using Telemetry.Mdl.Common;
using Telemetry.Mdl.UI;

namespace Telemetry.Mdl
{
    /// <summary>
    /// The telemetry module's settings-panel plug-in: fills MdlSetupPanel from the host's parameter
    /// string and builds it back. Presets are PRESET.{number|name|enabled}.N, calibration rows
    /// CALIBRATION.{pan|tilt|zoom|x|y}.N (each list with its .count), and the speed limits are
    /// {pan|tilt|zoom}_speed_{min|max}, which SpeedLimit edits in the message itself.
    /// </summary>
    public class TelemetryMdlPlugin : IMdlPlugin
    {
        private static readonly Point DEFAULT_LOCATION = new Point(0, 100);
        private const string PRESET = "PRESET";
        private const string CALIBRATION = "CALIBRATION";

        /// <summary>
        /// The calibration rows, shared with the panel, which updates a row from telemetry and adds
        /// an empty row through the binding source.
        /// </summary>
        public static List<Calibration> m_listCalibration = new List<Calibration>();
        public static BindingSource m_listCalibrationBindingSource = new BindingSource();

        private readonly MdlSetupPanel _mdlPanelUI;
        private Msg msg_params;

        public TelemetryMdlPlugin()
        {
            try
            {
                IntellectRoot.InitRoot();

                Application.EnableVisualStyles();
                _mdlPanelUI = new MdlSetupPanel { Location = DEFAULT_LOCATION };
            }
            catch (Exception ex)
            {
                onError(ex);
            }
        }

        public Control GetControl()
        {
            return _mdlPanelUI;
        }

        public void OnPanelLoad(string parameters)
        {
            msg_params = new Msg(parameters);

            var presets = new List<Preset>();
            int count = msg_params.GetCount(PRESET + ".number");
            for (int idx = 0; idx < count; ++idx)
            {
                presets.Add(new Preset
                {
                    Number = msg_params.GetParamAsInt32(string.Format("{0}.number.{1}", PRESET, idx)),
                    Name = msg_params.GetParam(string.Format("{0}.name.{1}", PRESET, idx)),
                    Enabled = msg_params.GetParamAsBool(string.Format("{0}.enabled.{1}", PRESET, idx))
                });
            }
            _mdlPanelUI.Presets = presets;

            var speedLimits = new BindingList<SpeedLimit>
            {
                new SpeedLimit("Pan", msg_params, "pan_speed_min", "pan_speed_max"),
                new SpeedLimit("Tilt", msg_params, "tilt_speed_min", "tilt_speed_max"),
                new SpeedLimit("Zoom", msg_params, "zoom_speed_min", "zoom_speed_max")
            };
            _mdlPanelUI.dataGridViewSpeedLimit.AutoGenerateColumns = false;
            _mdlPanelUI.dataGridViewSpeedLimit.DataSource = speedLimits;

            m_listCalibration.Clear();
            count = msg_params.GetCount(CALIBRATION + ".pan");
            for (int idx = 0; idx < count; ++idx)
            {
                m_listCalibration.Add(new Calibration
                {
                    pan = msg_params.GetParam(string.Format("{0}.pan.{1}", CALIBRATION, idx)),
                    tilt = msg_params.GetParam(string.Format("{0}.tilt.{1}", CALIBRATION, idx)),
                    zoom = msg_params.GetParam(string.Format("{0}.zoom.{1}", CALIBRATION, idx)),
                    x = msg_params.GetParam(string.Format("{0}.x.{1}", CALIBRATION, idx)),
                    y = msg_params.GetParam(string.Format("{0}.y.{1}", CALIBRATION, idx))
                });
            }
            m_listCalibrationBindingSource.DataSource = m_listCalibration;
            m_listCalibrationBindingSource.ResetBindings(false);
            _mdlPanelUI.dataGridViewCalibration.AutoGenerateColumns = false;
            _mdlPanelUI.dataGridViewCalibration.DataSource = m_listCalibrationBindingSource;
        }

        /// <summary>
        /// Returns the loaded message with the panel's values: the speed limits are already in it,
        /// the presets and calibration rows are written over. A calibration row with neither pan
        /// nor tilt (the empty row kept for the next entry) is not saved.
        /// </summary>
        public string OnPanelSave()
        {
            try
            {
                _mdlPanelUI.dataGridViewSpeedLimit.EndEdit();
                _mdlPanelUI.dataGridViewCalibration.EndEdit();

                List<Preset> presets = _mdlPanelUI.Presets;
                for (int idx = 0; idx < presets.Count; ++idx)
                {
                    msg_params.SetParam<Int32>(PRESET, "number", idx, presets[idx].Number);
                    msg_params.SetParam(PRESET, "name", idx, presets[idx].Name);
                    msg_params.SetParam<Int32>(PRESET, "enabled", idx, Convert.ToInt32(presets[idx].Enabled));
                }
                msg_params.SetCount(PRESET + ".number", presets.Count);

                int count = 0;
                foreach (Calibration cal in m_listCalibration)
                {
                    if (string.IsNullOrEmpty(cal.pan) && string.IsNullOrEmpty(cal.tilt))
                        continue;
                    msg_params.SetParam(CALIBRATION, "pan", count, cal.pan);
                    msg_params.SetParam(CALIBRATION, "tilt", count, cal.tilt);
                    msg_params.SetParam(CALIBRATION, "zoom", count, cal.zoom);
                    msg_params.SetParam(CALIBRATION, "x", count, cal.x);
                    msg_params.SetParam(CALIBRATION, "y", count, cal.y);
                    count = count + 1;
                }
                msg_params.SetCount(CALIBRATION + ".pan", count);
            }
            catch (Exception ex)
            {
                onError(ex);
            }
            return msg_params.ToString();
        }

        public void Dispose()
        {
            try
            {
                _mdlPanelUI.Dispose();
            }
            catch (Exception ex)
            {
                onError(ex);
            }
        }

        private static void onError(Exception ex)
        {
            ExceptionHelper.Trace(ex);
        }
    }
}
