/*
 * Starts the Windows Forms UI with MainForm, passing whether any command-line argument contains
 * "/auto" case-insensitively anywhere in it, so "-X/AUTO" also turns on auto start.
 */
using FileSystemCheck.Properties;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Windows.Forms;

namespace FileSystemCheck
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            var autoStart = args != null && args.Any(o => o.IndexOf("/auto", StringComparison.OrdinalIgnoreCase) != -1);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(autoStart));
        }
    }
}
