/*
 * Starts the form-based service. If another instance already runs, it returns at once without
 * opening a window.
 */
using System;
using System.Windows.Forms;
using DRAREREX.Misc;


namespace MainNamespace
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            if (SingleAppInstance.AlreadyExists)
                return;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new LDAPImportMainForm());
        }

    }
}
