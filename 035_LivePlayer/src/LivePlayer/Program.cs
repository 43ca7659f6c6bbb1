using System;
using System.Windows.Forms;

namespace LivePlayer
{
    static class Program
    {
        /// <summary>
        /// LivePlayer.exe [id]: the LIVE_PLAYER window; Form1 reads the id from the command line.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
