/*
 * Starts the application once per machine session: it hooks a last-resort error handler, returns
 * at once when another instance exists, initializes the shared root and runs the main form.
 */
using System;
using System.Windows.Forms;
using NorviVio.AppSetting;
using DRAREREX.Misc;

namespace Support
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            // Registered first so failures during startup also reach the error box.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            if (SingleAppInstance.AlreadyExists)
                return;

            IntellectRoot.InitRoot();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                Exception ex = (Exception)e.ExceptionObject;
                MessageBox.Show("Whoops! Please contact the developers with the following information:\n\n" + ex.Message + ex.StackTrace,
                    "Fatal Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Exit runs in finally so the application ends even if the cast or the message box
                // throws.
                Application.Exit();
            }
        }
    }
}
