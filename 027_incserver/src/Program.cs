/*
 * Starts the Windows Forms application hosting MainForm after a single-instance check and hooks
 * process-wide handlers so that unhandled and unobserved task exceptions are written to the
 * Iidk.Client log.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Threading.Tasks;
using DRAREREX.Misc;

namespace inc_server
{
  static class Program
  {
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main()
    {
      // A second copy exits only when started with no arguments; with any argument it runs even if
      // another instance exists.
      if (Environment.GetCommandLineArgs().Length == 1 && SingleAppInstance.AlreadyExists)
        return;
      SetupExceptionHandling();
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new MainForm());
    }

    private static void SetupExceptionHandling()
    {
      AppDomain.CurrentDomain.UnhandledException += (s, e) =>
              LogUnhandledException((Exception)e.ExceptionObject, "AppDomain.CurrentDomain.UnhandledException");

      TaskScheduler.UnobservedTaskException += (s, e) =>
          LogUnhandledException(e.Exception, "TaskScheduler.UnobservedTaskException");
    }

    /// <summary>
    /// The log line collects the exception message, inner message, stack trace and assembly name
    /// and version. The finally block writes the main line even when the assembly lookup fails, in
    /// which case a second error line is logged first.
    /// </summary>
    private static void LogUnhandledException(Exception exception, string source)
    {
      var message = $"Unhandled exception ({source}), {exception.Message}";

      if (exception.InnerException != null)
        message += Environment.NewLine + exception.InnerException.Message;

      if (!string.IsNullOrEmpty(exception.StackTrace))
        message += Environment.NewLine + exception.StackTrace;

      try
      {
        AssemblyName assemblyName = Assembly.GetExecutingAssembly().GetName();
        message += Environment.NewLine + string.Format("Unhandled exception in {0} v{1}", assemblyName.Name, assemblyName.Version);
      }
      catch (Exception ex2)
      {
        logMessage("#* ERROR *#: Exception in LogUnhandledException, " + ex2.Message + ", msg: " + message);
      }
      finally
      {
        logMessage("#* ERROR *#: Exception, " + exception.Message + ", msg: " + message);
      }
    }

    private static void logMessage(string message)
    {
      Iidk.Client.Log(message);
    }
  }
}
