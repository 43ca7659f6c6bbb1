namespace Web2CloudSettings
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Class with program entry point.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Program entry point.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // Visual styles and text rendering must be set before the first form is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var form = new MainForm();
            // Run alone, the form starts from empty settings (the settings-panel host gives them through Plugin.Plugin).
            // It is a dialog: its OK button closes it.
            form.Setup(new Plugin.Settings());
            form.ShowDialog();
        }
    }
}
