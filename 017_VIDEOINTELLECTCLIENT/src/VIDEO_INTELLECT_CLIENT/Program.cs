/*
 * Runs the form as a single instance per session: a named mutex in the Local namespace makes later
 * launches exit at once. Unhandled exceptions end in a message box and application exit.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace VIDEO_INTELLECT_CLIENT
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Boolean createdNew;
            // initiallyOwned is true, and createdNew is false when another process already holds
            // this name.
            Mutex mutex = new Mutex(true, @"Local\VideoIntellectClient.{C9F015AB-17BE-46F5-9DF3-80144B41B36F}", out createdNew);
            
            if (!createdNew)
            {
                mutex.Close();
                return;
            }

            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Application.Run(new Form1());
            // Referencing the mutex after Run keeps it from being collected, so it stays held for
            // the form's whole lifetime.
            mutex.Close();
        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // The finally block makes Application.Exit run even if the cast or the message box
            // throws.
            try
            {
                Exception ex = (Exception)e.ExceptionObject;
                MessageBox.Show("Whoops! Please contact the developers with the following"
                   + " information:\n\n" + ex.Message + ex.StackTrace,
                   "Fatal Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                Application.Exit();
            }
        }
    }
}
