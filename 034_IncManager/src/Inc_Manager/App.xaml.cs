/*
 * Prepares the application process. The static constructor applies the configured culture, starts
 * dump collection and localizes resource strings. OnStartup then opens a rolling log named after
 * the first command-line argument. SetupExceptionHandling routes unhandled exceptions from the
 * AppDomain, the dispatcher and unobserved tasks to LogUnhandledException, which shows each one in
 * a message box and writes it to that log.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Threading;
using NorviVio.AppSetting;
using NorviVio.Dumps;
using NorviVio.Framework.Utility.Logging;
using NorviVio.LocalizationForm;
using DRAREREX.Misc;
using Inc_Manager.Properties;

namespace Inc_Manager
{
  /// <summary>
  /// Interaction logic for App.xaml
  /// </summary>
  public partial class App
  {
    /// <summary>
    /// Shared with DebugWindow.Log. It is assigned in OnStartup before the exception handlers that
    /// write to it are installed.
    /// </summary>
    internal static Log4NetRollingFile Log;

    static App()
    {
      try
      {
        // GetCommandLineArgs includes the executable path, so a length of 1 means no arguments
        // were given. An argument-less instance for which SingleAppInstance.AlreadyExists is true
        // skips all the setup below.
        if (Environment.GetCommandLineArgs().Length == 1 && SingleAppInstance.AlreadyExists)
          return;

        var setting = new IntellectSetting();
        var xmlLang = XmlLanguage.GetLanguage(setting.IntellectCultureInfo.IetfLanguageTag);
        FrameworkElement.LanguageProperty.OverrideMetadata(typeof(FrameworkElement), new FrameworkPropertyMetadata(xmlLang));

        NetDumpCollector.Run();
        UILocalizer.Get().LocalizeResource(typeof(Properties.Resources));
      }
      catch (Exception ex)
      {
        var message = ex.Message;
        if (ex.InnerException != null)
          message += ex.InnerException.Message;

        MessageBox.Show("1" + message);
      }
    }

    protected override void OnStartup(StartupEventArgs e)
    {
      var appname = "Inc_Manager";
      try
      {
        // Args excludes the executable path, so Args[0] is the same value DebugWindow.SlaveId
        // reads. With no arguments the index throws, the catch swallows it and the log keeps the
        // bare name; for example, argument 3 gives Inc_Manager3.
        appname += e.Args[0];
      }catch
      {
        
      }
      Log = new Log4NetRollingFile(appname);
      Log.WriteInfo();

      base.OnStartup(e);

      SetupExceptionHandling();
    }

    private void SetupExceptionHandling()
    {
      AppDomain.CurrentDomain.UnhandledException += (s, e) =>
        LogUnhandledException((Exception)e.ExceptionObject, "AppDomain.CurrentDomain.UnhandledException");

      DispatcherUnhandledException += (s, e) =>
        LogUnhandledException(e.Exception, "Application.Current.DispatcherUnhandledException");

      TaskScheduler.UnobservedTaskException += (s, e) =>
        LogUnhandledException(e.Exception, "TaskScheduler.UnobservedTaskException");
    }

    private void LogUnhandledException(Exception exception, string source)
    {

      string errorMessage = string.Format("Unhandled exception ({0})", source);
      errorMessage += exception.Message;

      if (exception.InnerException != null)
        errorMessage += exception.InnerException.Message;

      MessageBox.Show(errorMessage);

      try
      {
        var assemblyName = Assembly.GetExecutingAssembly().GetName();
        errorMessage = string.Format("Unhandled exception in {0} v{1}", assemblyName.Name, assemblyName.Version);
      }
      catch (Exception ex)
      {
        Log.Error(ex, "Exception in LogUnhandledException");
      }
      finally
      {
        Log.Error(exception, errorMessage);
      }
    }
    }
}
