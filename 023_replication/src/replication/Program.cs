/*
 * Starts the replication program with at most one instance running. Arguments are parsed into a
 * mode and an optional drive letter, and Form1 is then run with them. Wrong arguments show a usage
 * box; any other exception caught here shows an error box and is appended to a dump file beside
 * the executable.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace replication
{
    static class Program
    {
        /// <summary>
        /// Appends the time, message and stack trace to the executable path with a .dmp extension,
        /// e.g. replication.exe gives replication.dmp. Errors while writing go to Trace, so the
        /// dump call itself doesn't throw.
        /// </summary>
        public static void WriteDump( Exception err ) {
            try {
                using( TextWriter tw = new StreamWriter( Path.ChangeExtension(
			        Application.ExecutablePath , "dmp" ) , true ) ) {
                    tw.WriteLine( DateTime.Now.ToString() );
                    tw.WriteLine( err.Message );
                    tw.WriteLine( err.StackTrace );
                    tw.Close();
                }
            }
            catch( Exception x ) {
                Trace.WriteLine( x );
            }
        }
        /// <summary>
        /// Ошибка распознавания аргументов
        /// </summary>
        class CommandLineException : Exception {}
 
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // A second copy of the program exits at once without a message.
            if (DRAREREX.Misc.SingleAppInstance.AlreadyExists)
                return;
            //проверка аргументов командной строки
            #region  доп проверки аргументов
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);                

                string pd = Application.StartupPath;
                // Relative file names such as userinfo.xml and drarerex_task.xml resolve against this
                // folder.
                Environment.CurrentDirectory = pd;

                //аргументы командной строки
                string[] cl = {string.Empty,string.Empty};
                foreach (string a in args) {
                    // Only arguments longer than three characters are read, so a bare "-d:" leaves
                    // the drive empty; a later matching argument overrides an earlier one.
                    if (a.Length > 3) {
                        string key = a.Substring(0, 3).ToUpper();//-unpack
                        if (key.ToUpper() == "-PA" || key.ToUpper() == "-UN") {
                            cl[0] = a;
                        }
                        if (key.ToUpper() == "-D:") {
                            // Only the single character after "-d:" is kept, so "-d:E" and
                            // "-d:Extra" both give "E".
                            cl[1] = a.Substring(3, 1);
                        }
                    }
                }

                {
                    Dictionary<string, EMode> ctx = new Dictionary<string, EMode>() { { "-UNPACK", EMode.Unpack }, { "-PACK", EMode.Pack } };
                    string name = cl[0].ToUpper();
                    // The whole argument must match, ignoring case: "-pack" works, but "-packing"
                    // passes the prefix test and then gets the usage box.
                    if (ctx.TryGetValue(name, out EMode eMode)) {
                        // Unpack needs a target drive; pack also receives the drive but may leave
                        // it empty.
                        if (eMode == EMode.Unpack && cl[1].Length == 0)
                            throw new CommandLineException();
                        Form f = new Form1(ctx[name], cl[1]);
                        Application.Run(f);
                    } else {
                        throw new CommandLineException();
                    }
                }
            }
            catch (CommandLineException) {
                System.Windows.Forms.MessageBox.Show(
                    string.Format(@"-pack = pack the arch{0}-unpack = unpack the arch{0}-d:drive_name = drive to unpack arch", Environment.NewLine)
                    , "Replication"
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Asterisk);
            }
            catch (Exception err) {
                System.Windows.Forms.MessageBox.Show(err.Message + Environment.NewLine + err.Source,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                WriteDump(err);
            }
            #endregion
        }
    }
    
}
