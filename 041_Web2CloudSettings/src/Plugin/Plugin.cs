using System;
using System.Windows.Forms;
using DRAREREX.Misc;
using MdlContracts;

namespace Web2CloudSettings.Plugin
{
    /// <summary>
    /// The settings-panel plug-in: reads Settings from the host's parameter string (keys CLOUD_URL, DOMAIN_NAME, DOMAIN_ID,
    /// BEARER_TOKEN, IS_DELETE), shows MainForm as a dialog (or, with IS_DELETE 1, only unregisters), and gives the
    /// settings back to the host.
    /// </summary>
    public class Plugin : IMdlPlugin
    {
        private MainForm _form;
        private Msg msg_params;

        public Plugin()
        {
            Application.EnableVisualStyles();
        }

        public Settings Settings { get; private set; }

        /// <summary>
        /// The form is a dialog of its own, shown by OnPanelLoad.
        /// </summary>
        public Control GetControl()
        {
            return null;
        }

        public void OnPanelLoad(string parameters)
        {
            msg_params = new Msg(parameters);

            Settings = new Settings();
            if (msg_params.IsExists("CLOUD_URL"))
            {
                Settings.CLOUD_URL = msg_params.GetParam("CLOUD_URL");
            }
            Settings.DOMAIN_NAME = msg_params.GetParam("DOMAIN_NAME");
            Settings.DOMAIN_ID = msg_params.GetParam("DOMAIN_ID");
            Settings.BEARER_TOKEN = msg_params.GetParam("BEARER_TOKEN");
            Settings.IS_DELETE = msg_params.GetParamAsInt32("IS_DELETE");

            _form = new MainForm();
            _form.Setup(Settings);

            if (Settings.IS_DELETE == 1)
            {
                _form.DoDeleteLicense();
                return;
            }

            _form.ShowDialog();
        }

        /// <summary>
        /// Returns the loaded parameters with the settings written over.
        /// </summary>
        public string OnPanelSave()
        {
            msg_params.SetParam("CLOUD_URL", Settings.CLOUD_URL);
            msg_params.SetParam("DOMAIN_NAME", Settings.DOMAIN_NAME);
            msg_params.SetParam("DOMAIN_ID", Settings.DOMAIN_ID);
            msg_params.SetParam("BEARER_TOKEN", Settings.BEARER_TOKEN);
            return msg_params.ToString();
        }

        public void Dispose()
        {
            if (_form != null)
            {
                _form.Dispose();
            }
        }
    }
}
