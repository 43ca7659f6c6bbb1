using System;
using System.Windows.Forms;

namespace SipPanel
{
    static class Program
    {
        /// <summary>
        /// The slave id is the first argument (see mainPanel.GetIdOfSlave).
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new mainPanel());
        }
    }
}
