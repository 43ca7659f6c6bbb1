using System;
using System.Windows.Forms;
using log4net;

namespace EventViewerNet
{
    static class Program
    {
        public static readonly ILog Log = LogManager.GetLogger(typeof(Program));

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
