/*
 * Command-line entry point that checks the template and data file arguments, optionally sets the
 * UI language, runs the report through ReportController and returns an exit code. Once the data
 * file is known to exist, it is deleted whether the run succeeds, fails or the template turns out
 * to be missing. The exit code stays 0 unless a global exception handler sets it to ERROR while
 * the report runs.
 */
namespace DRAREREX.Intellect.Reporting
{
    using System;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;

    using DRAREREX.Intellect.Reporting.Properties;

    internal static class Program
    {
        /// <summary>
        /// Process exit codes returned by Main, where 0 means success.
        /// </summary>
        private const int INVALID_USAGE = 1;
        private const int INPUT_FILE_NOT_FOUND = 2;
        private const int ERROR = 3;

        /// <summary>
        /// Shared with both exception handlers, which may set it to ERROR while Application.Run is
        /// active; Main returns whatever value it holds at the end.
        /// </summary>
        private static int _appResultCode = 0;

        [STAThread]
        private static int Main(string[] args)
        {
            if (args == null || args.Length < 2)
            {
                usage();
                return INVALID_USAGE;
            }

            // 1 Template file name, 2 Data file name
            string templateFile = args[0];
            string dataFile = args[1];
            if (!File.Exists(dataFile))
            {
                Console.WriteLine("\n Data file not found: {0}", dataFile);
                return INPUT_FILE_NOT_FOUND;
            }
            if (!File.Exists(templateFile))
            {
                Console.WriteLine("\n Template file not found: {0}", templateFile);
                deleteDataFile(dataFile);
                return INPUT_FILE_NOT_FOUND;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += application_OnThreadException;
            // WinForms requires this mode to be set before any window is created, so it comes
            // before the ReportController is built. With CatchException, exceptions on the UI
            // thread go to application_OnThreadException instead of ending the process.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            AppDomain.CurrentDomain.UnhandledException += currentDomain_OnUnhandledException;

            _appResultCode = 0;
            try
            {
                if (args.Length > 2)
                {
                    var languageSelector = new LanguageSelector();
                    languageSelector.TrySetCurrentLanguage(args[2]);
                }

                using (ReportController reportController = new ReportController(args[0], args[1]))
                {
                    reportController.Run();
                }
            }
            finally
            {
                // Runs even when the controller throws, so the data file is removed on that path
                // too.
                deleteDataFile(dataFile);
            }

            return _appResultCode;
        }

        /// <summary>
        /// Swallows every exception, so a locked or already missing file cannot change the exit
        /// code.
        /// </summary>
        private static void deleteDataFile(string file)
        {
            try
            {
                File.Delete(file);
            }
            catch { }
        }

        private static void usage()
        {
            Console.WriteLine(@"
   usage: {0} <template file> <data file> [language]
", Path.GetFileName(Application.ExecutablePath).ToLower());
        }

        private static void currentDomain_OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            var ex = e.ExceptionObject as Exception;
            if (ex != null)
            {
                _appResultCode = ERROR;
                Console.WriteLine(string.Format("Unhandied exception occurred (IsTerminating = {0}): {1} ", e.IsTerminating, e));
            }
        }

        private static void application_OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            _appResultCode = ERROR;
            Console.WriteLine("Thread exception occurred: {0}", e.Exception);
        }
    }
}
