/*
 * Entry point of the editor. Main sets up logging and localisation, then picks a mode from the
 * command line. With no argument or one file argument, it builds the main form with a DDI and a
 * ZALVEVIK model, each joined to the form by a presenter, and runs the UI. With -convert or
 * -update and exactly two more arguments, it runs a DDI conversion or database update with no
 * window. Log is created during initialisation and is used by the command modes and by DDIModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NorviVio.AppSetting;
using NorviVio.Dumps;
using NorviVio.LocalizationForm;
using NorviVio.Framework.Utility.Logging;
using ZALVEVIK;
using DDI;
using DRAREREX.Misc;
using System.IO;
using System.Reflection;

namespace DdiZalvevikEditor
{
    /// <summary>
    /// These values become the process exit code through the int cast at the end of Main.
    /// </summary>
    enum ExitCode : int
    {
        Success = 0,
        Error = 1
    }

    static class Program
    {
        /// <summary>
        /// Null until initModules assigns it.
        /// </summary>
        public static Log4NetRollingFile Log;

        /// <summary>
        /// Returns Success once the form closes; no path here returns an error.
        /// </summary>
        public static ExitCode RunApplication(string srcFile = null)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            MainForm appForm = new MainForm();

            DDIModel ddiModel = new DDIModel();
            ZALVEVIKModel zalvevikModel = new ZALVEVIKModel();

            new DDIPresenter(appForm, ddiModel);
            new ZALVEVIKPresenter(appForm, zalvevikModel);

            // Only when a file is given are both model bindings handed to the form here, before
            // the file is tried with each model.
            if (srcFile != null)
            {
                appForm.InitializeZALVEVIKBinding((ZALVEVIKDataBinding)zalvevikModel.ModelBinding);
                appForm.InitializeDDIBinding((DDIDataBinding)ddiModel.ModelBinding);

                appForm.TryOpenFileWithEveryModel(srcFile);
            }

            Application.Run(appForm);

            return ExitCode.Success;
        }

        /// <summary>
        /// args holds the program path at [0] and the switch at [1]. Items [2] and [3] go to
        /// DDIConverter.ConvertToXml, and each dataset log line is logged as a warning.
        /// </summary>
        public static void RunConverter(string[] args)
        {
            Log.Info(string.Format("Starting DDI to XML converter with command line: {0}", string.Join(" ", args)));

            DataSetDDI dataSetDDI = DDIConverter.ConvertToXml(args[2], args[3]);
            foreach (string logLine in dataSetDDI.LogItems)
            {
                Log.Warn(logLine);
            }
        }

        /// <summary>
        /// A failed Commit throws after its log lines are written at debug level, so Main logs it
        /// as fatal and exits with Error.
        /// </summary>
        public static void RunUpdater(string[] args)
        {
            Log.Info(string.Format("Starting DDI database updater for file: {0}", args[2]));

            DataSetDDI dataSetDDI = DDILoader.CreateDDI(args[2]);
            bool committed = DDIUpdater.Commit(dataSetDDI, args[3]);
			foreach (string logLine in dataSetDDI.LogItems)
			{
				Log.Debug(logLine);
			}
            if (!committed)
            {
                throw new Exception("Error in DDI.DDIUpdater.Commit see ddi.log");
            }
        }

        public static void ShowUsage()
        {
            string name = Path.GetFileNameWithoutExtension(Application.ExecutablePath);
            string usageMsg = string.Format(ResourceConstants.MSG_USAGE_FORMAT, name);
            MessageBox.Show(usageMsg, "DDI & ZALVEVIK Editor");
        }

        /// <summary>
        /// Log is created last, after dumps and localisation are started.
        /// </summary>
        private static void initModules()
        {
            NetDumpCollector.Run();
            UILocalizer.Get().LocalizeResource(typeof(ResourceConstants));
            ZALVEVIK.Localization.Init(); // ZALVEVIK
            DDI.Localization.Init(); // DDI

            Log = new Log4NetRollingFile(Path.GetFileNameWithoutExtension(Application.ExecutablePath));
            Log.WriteInfo();
        }

        /// <summary>
        /// Shows the message only; it does not keep the process from terminating.
        /// </summary>
        static void MyHandler(object sender, UnhandledExceptionEventArgs args)
        {
            Exception ex = (Exception)args.ExceptionObject;
            MessageBox.Show("exception caught : " + ex.Message);
        }

        [STAThread]
        public static int Main()
        {
            IntellectRoot.InitRoot();

            AppDomain currentDomain = AppDomain.CurrentDomain;
            currentDomain.UnhandledException += new UnhandledExceptionEventHandler(MyHandler);

            // Only a missing file during initialisation is caught. It is reported with the module
            // name, and Main returns 1 before any argument is read.
            try
            {
                initModules();
            }
            catch (FileNotFoundException fnfEx)
            {
                Module module = Assembly.GetExecutingAssembly().GetModules()[0];
                MessageBox.Show(
                    "Error loading module " + module.Name + ". A file was not found: " + fnfEx.FileName,
                    module.Name);

                return (int)ExitCode.Error;
            }

            // GetCommandLineArgs includes the program path, so every count is one higher than the
            // number of user arguments.
            string[] args = Environment.GetCommandLineArgs();

            var argActions = new Dictionary<string, Action> 
            {
                { "-convert", () => RunConverter(args) },
                { "-update", () => RunUpdater(args) },
            };

            // Total expected argument count per switch, program path included: prog -convert in
            // out has 4.
            var argCounts = new Dictionary<string, int> 
            {
                { "-convert", 4 }, // [0]  = path to prog
                { "-update", 4 },  // [1]  = param
            };

            ExitCode exitCode = ExitCode.Error;

            switch (args.Count())
            {
                case 1:
                    exitCode = RunApplication();
                    break;
                case 2:
                    // A single argument not starting with - is a file to open. A lone switch shows
                    // the usage and leaves the exit code at Error.
                    if (!args[1].StartsWith("-")) // 'file to open' param
                    {
                        string srcFile = args[1];
                        exitCode = RunApplication(srcFile);
                    }
                    else
                    {
                        ShowUsage();
                    }
                    break;
                default:
                    string actionName = args[1];
                    Action action;
                    int actionArgCount;
                    // A switch runs only when it is known and the count matches exactly. For
                    // example, -update with only one path gives 3 arguments and shows the usage.
                    if (argActions.TryGetValue(actionName, out action) && argCounts.TryGetValue(actionName, out actionArgCount) && actionArgCount == args.Count())
                    {
                        try
                        {
                            action();
                            exitCode = ExitCode.Success;
                        }
                        catch (Exception ex)
                        {
                            string errorMsg = string.Format(ResourceConstants.MSG_FAILED_TO_EXECUTE_ACTION_FORMAT, actionName);
                            Log.Fatal(ex, errorMsg);
                        }
                    }
                    else
                    {
                        ShowUsage();
                    }
                    break;
            }

            return (int)exitCode;
        }
    }
}
