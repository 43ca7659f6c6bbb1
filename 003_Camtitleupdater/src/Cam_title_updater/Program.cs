/*
 * Starts the updater either with a window or, when the parsed command line asks for quiet mode,
 * headless. The shared log is created first, because the worker writes to Program.Log. In quiet
 * mode an UpdaterWorker runs behind a bare message loop, and the worker's completion handler ends
 * that loop.
 */
using System;
using System.Windows.Forms;
using NorviVio.Framework.Utility.Logging;
using System.IO;

namespace Cam_title_updater
{
    static class Program
    {
        public static Log4NetRollingFile Log; //log must be initialized on program start

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The log is named after the executable's file name without its extension.
            Log = new Log4NetRollingFile(Path.GetFileNameWithoutExtension(Application.ExecutablePath));
            Log.WriteInfo();

            var param = new CommandParams(args);
            if (!param.Quiet)
            {
                Application.Run(new MainForm());
            }
            else
            {
                doSilentWork();
            }
        }

        //do work without forms
        static private void doSilentWork(bool isToClearData = false)
        {
            // BackgroundWorker raises progress and completion through the current synchronization
            // context. Installing a Windows Forms context makes those callbacks arrive on this
            // thread through the message loop started below.
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var worker = new UpdaterWorker();
            worker.UpdaterRunWorkerCompleted += _worker_RunWorkerCompleted;
            worker.UpdaterProgressChanged += _worker_ProgressChanged;
            worker.Run();
            Application.Run(); //pump messages
        }

        static private void _worker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
        }
        static private void _worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            Log.Info("Execute finished");
            // Exit makes the parameterless Application.Run in doSilentWork return, so Main can
            // finish.
            Application.Exit(); //end pump message thread
        }
    }
}
