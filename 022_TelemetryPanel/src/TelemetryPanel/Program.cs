/*
 * Starts the panel. It exits at once if another instance is already running; otherwise it applies
 * the UI culture and localization path from application settings and then runs MainForm.
 */
using NorviVio.AppSetting;
using Infralution.Localization.Wpf;
using DRAREREX.Misc;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace TelemetryPanel
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            if (SingleAppInstance.AlreadyExists)
                return;

            CultureManager.UICulture = new CultureInfo(IntellectSetting.Get().Culture);
            AssemblyResolver.AddAssemblyPath(IntellectSetting.Get().CurrentLocalizationPath);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
