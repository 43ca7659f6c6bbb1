using System;
using System.Diagnostics;
using System.IO;

namespace NorviVio.Dumps {
	/// <summary>
	/// Crash-dump hook of a .NET program: once Run is called, an exception that nothing caught is
	/// written with the process name and time to a text dump in the temp folder.
	/// </summary>
	public static class NetDumpCollector {
		private static bool _isRunning;

		public static void Run() {
			if(_isRunning)
				return;
			_isRunning = true;
			AppDomain.CurrentDomain.UnhandledException += onUnhandledException;
		}

		private static void onUnhandledException(object sender, UnhandledExceptionEventArgs e) {
			try {
				string process = Process.GetCurrentProcess().ProcessName;
				string file = Path.Combine(Path.GetTempPath(), string.Format("{0}_{1:yyyyMMdd_HHmmss}.dump.txt", process, DateTime.Now));
				File.WriteAllText(file, string.Format("{0} {1}{2}{3}", DateTime.Now, process, Environment.NewLine, e.ExceptionObject));
			}
			catch(Exception) {
			}
		}
	}
}
