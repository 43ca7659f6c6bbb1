/*
 * Entry point that quits if another copy of the program is running and otherwise shows the main
 * form until it closes.
 */
using DRAREREX.Misc;
using System;
using System.Windows.Forms;

namespace DisplayManager
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Must come before any window is created.
            if (SingleAppInstance.AlreadyExists) { return; }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Forms.MainForm());
        }
    }
}
