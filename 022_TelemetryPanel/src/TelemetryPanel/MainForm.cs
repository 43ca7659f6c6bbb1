/*
 * Links the telemetry panel window to a core process and converts between core messages and
 * telemetry clients. A core message for a client goes through CommandFactory to become a Command,
 * which the client's holder then translates. If either step fails, the error is logged and the
 * message is dropped. In the other direction, events raised by each TelemetryClientHolder become
 * TELEMETRY or POSITION messages and are passed to a core send method through CSU.BeginInvoke. The
 * constructor picks the port and mode from the command line.
 */
using NorviVio.Clients.Interface;
using DRAREREX.Misc;
using System;
using System.Diagnostics;
using TelemetryPanel.Commands;
using TelemetryPanel.Constants;
using TelemetryPanel.Factory;
using TelemetryPanel.Implementation;
using TelemetryPanel.Interface;

namespace TelemetryPanel
{
    public partial class MainForm : NorviVio.GUI.BaseMainForm
    {
        private readonly int _port;
        /// <summary>
        /// True only when the first command-line argument is TELEMETRY_PANEL; it selects the port
        /// and the enable_close setting.
        /// </summary>
        private readonly bool _video7;

        public static MainForm Me;

        protected override int CoreObjectPort { get { return _port; } }

        /// <summary>
        /// Subscribes to the holder's three events before returning it. If construction throws, the
        /// message goes to Trace and null is returned.
        /// </summary>
        protected override IITVClient CreateClient(Msg msg)
        {
            try
            {
                TelemetryClientHolder holder = new TelemetryClientHolder(msg.SourceType, msg.SourceId, msg.GetParam("name"));
                holder.ExecuteAction += onAction;
                holder.GetProtocol += onGetProtocolParam;
                holder.QueryPositionResult += onQueryPositionResult;
                return holder;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }
            return null;
        }

        protected virtual void OnDeleteClient(IITVClient client)
        {
        }

        /// <summary>
        /// Turns a client action into a TELEMETRY message addressed by telemetry id and action
        /// name, tagged with this machine's name and the current user_id.
        /// </summary>
        private void onAction(object sender, ContainingEventArgs<TelemetryAction> action)
        {
            Msg msg = new Msg("TELEMETRY", action.Data.TelemetryId, action.Data.ActionName);
            msg.SetParam("cam", action.Data.CameraId);
            msg.SetParam<int>("tel_prior", action.Data.Priority);
            msg.SetParam("speed", action.Data.Speed);
            msg.SetParam("preset", action.Data.Preset);
            msg.SetParam("comp_id", Environment.MachineName);
            msg.SetParam("user_id", user_id);
            CSU.BeginInvoke(new Action<Msg>(SendReactToCore), msg);
        }

        /// <summary>
        /// Asks the core for the parameters of a telemetry protocol, naming this panel as object
        /// type TELEMETRY_PANEL with the holder's Id.
        /// </summary>
        void onGetProtocolParam(object sender, ContainingEventArgs<GetProtocolParam> param)
        {
            Msg msg = new Msg("TELEMETRY", param.Data.TelemetryId, "GET_PROTOCOL_PARAM");
            msg.SetParam("protocol", param.Data.TelemetryProtocol);
            msg.SetParam("objtype", "TELEMETRY_PANEL");
            msg.SetParam("objid", param.Data.Id);
            msg.SetParam("cam", param.Data.CameraId);
            msg.SetParam("comp_id", Environment.MachineName);
            CSU.BeginInvoke(new Action<Msg>(SendReactToCore), msg);
        }

        /// <summary>
        /// Only an IITVClient sender is handled, and any other sender is ignored. The rectangle and
        /// monitor name go out through SendMsgToCore, not SendReactToCore.
        /// </summary>
        void onQueryPositionResult(object sender, ContainingEventArgs<Tuple<System.Drawing.Rectangle, string>> e)
        {
            IITVClient client = sender as IITVClient;
            if (client == null)
                return;
            Msg msg = new Msg(client.Type, client.Id, "POSITION");
            msg.SetParam<int>("x", e.Data.Item1.X);
            msg.SetParam<int>("y", e.Data.Item1.Y);
            msg.SetParam<int>("w", e.Data.Item1.Width);
            msg.SetParam<int>("h", e.Data.Item1.Height);
            msg.SetParam("monitor_name", e.Data.Item2);
            CSU.BeginInvoke(new Action<Msg>(SendMsgToCore), msg);
        }

        /// <summary>
        /// Does nothing when the client is not a TelemetryClientHolder or no command could be
        /// built. A translation error is logged with the action name and not rethrown.
        /// </summary>
        private void translate(ITelemetryClient client, Command command, string action)
        {
            if (client != null && command != null)
            {
                try
                {
                    client.Translate(command);
                }
                catch (Exception ex)
                {
                    NorviVio.Logger.Logger.Instance.WriteLine(string.Format(@"Error translate {0} message: [{1}]", action, ex.Message));
                }
            }
        }

        /// <summary>
        /// Returns null on any factory error, which translate treats as nothing to do.
        /// </summary>
        private Command createCommand(Msg msg)
        {
            try
            {
                return Singleton<CommandFactory>.Instance.CreateCommand(msg);
            }
            catch (Exception ex)
            {
                NorviVio.Logger.Logger.Instance.WriteLine(string.Format(@"Message action - {0}: Error at creating command [{1}]", msg.Action, ex.Message));
            }
            return null;
        }

        protected override void SetupClient(IITVClient client, Msg msg)
        {
            // Set before the command is built so that the factory sees the enable_close flag.
            msg.SetParam("enable_close", _video7);
            translate(client as TelemetryClientHolder, createCommand(msg), msg.Action);
        }

        protected override void ActivateClient(IITVClient client, bool activate)
        {
            translate(client as TelemetryClientHolder, new ActivateCommand(activate), "ACTIVATE");
        }

        protected override void OnProcessMessage(IITVClient client, Msg msg)
        {
            translate(client as TelemetryClientHolder, createCommand(msg), msg.Action);
        }

        public MainForm()
        {
            MainForm.Me = this;
            string[] args = Environment.GetCommandLineArgs();
            // args[0] is the executable path, so args[1] is the first real argument. For example,
            // "TelemetryPanel.exe TELEMETRY_PANEL" gives VIDEO7_PORT and Id TELEMETRY_PANEL, and
            // no argument gives CORE_PORT.
            _video7 = args.Length > 1 && args[1] == "TELEMETRY_PANEL";
            if (_video7)
            {
                this._port = CoreConstants.VIDEO7_PORT;
                Id = "TELEMETRY_PANEL";
            }
            else
            {
                this._port = CoreConstants.CORE_PORT;
            }
            InitializeComponent();
        }
    }
}
