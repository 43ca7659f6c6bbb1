/*
 * Adapts FormSettings to the host's IMdlPlugin contract. AttachCallback must run first, because it
 * creates the form that OnPanelLoad, SetData and GetHandle use. OnPanelLoad shows the form modally
 * and stores "success" when it closes with a true dialog result; OnPanelSave hands that string
 * back, or null if no dialog has succeeded. The constructor turns on visual styles and marks the
 * process DPI-unaware.
 */
using IMSettings;
using MdlContracts;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace IMSettings.Plugin
{

    class Plugin : IMdlPlugin
    {
        /// <summary>
        /// Null until AttachCallback creates it.
        /// </summary>
        FormSettings control;

        public Plugin()
        {
            Application.EnableVisualStyles();
            // Lets Windows scale the whole window as a bitmap on high-DPI screens.
            SetProcessDpiAwareness(ProcessDPIAwareness.ProcessDPIUnaware);
        }

        /// <summary>
        /// Never cleared once set, so a later cancelled dialog still reports success.
        /// </summary>
        private string result;

        [DllImport("shcore.dll")]
        static extern int SetProcessDpiAwareness(ProcessDPIAwareness value);

        private enum ProcessDPIAwareness
        {
            ProcessDPIUnaware = 0,
            ProcessSystemDPIAware = 1,
            ProcessPerMonitorDPIAware = 2
        }
        public void OnPanelLoad(string parameters)
        {
            control.ShowDialog();
            if (control.DialogResult == true)
            {              
                result = "success";
            }
        }

        public string OnPanelSave()
        {
            return result;
        }

        /// <summary>
        /// Returns null; the host reaches the form through GetHandle instead.
        /// </summary>
        public Control GetControl()
        {
            return null;
        }

        public void AttachCallback(CallbackForHost callback)
        {
            control = new FormSettings();
            control.SetCallback(callback);

        }

        public void SetData(string value)
        {
            control.SetData(value);
        }

        public IntPtr GetHandle()
        {
            return control.GetHandle();
        }



        public void Dispose()
        {
        }

    }
}
