/*
 * Starts the Windows Forms message loop with MainForm, unless SingleAppInstance.AlreadyExists is
 * true.
 */
using System;
using System.Windows.Forms;

using DRAREREX.Misc;

namespace IntegrationHTTPClient
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Returns before any visual-style or form setup, so no window is shown in that case.
            if(SingleAppInstance.AlreadyExists)
                return; 

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
