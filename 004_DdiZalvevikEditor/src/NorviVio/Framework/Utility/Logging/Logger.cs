/*
 * Writes log entries through log4net to a size-rolled file. Whether logging is on, the level, the
 * folder, the extension and the size limit come from registry values read once for the whole
 * process. Each write takes a per-instance lock, swaps in the layout pattern for its level and
 * attaches the appender to the repository on first use. ConversionLogPattern holds those per-level
 * patterns, and Info falls back to the shared default.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Win32;
using log4net;
using log4net.Repository;
using log4net.Config;
using log4net.Core;
using log4net.Appender;
using log4net.Layout;

namespace NorviVio.Framework.Utility.Logging
{
	#region ConversionLogPattern Class for Customize the Pattern of Log Entry
	/// <summary>
	/// Holds per-level layout patterns keyed "DEBUG", "INFO", "WARN", "ERROR" and "FATAL". A level
	/// with no entry returns Default, and setters reject null or empty text.
	/// </summary>
	internal class ConversionLogPattern
	{
		public String Default;
		private Dictionary<String, String> ConversionPattern = new Dictionary<string, string>();
		public ConversionLogPattern(String DefaultConversion)
		{
			Default = DefaultConversion;
		}

		public String Debug
		{
			get
			{
				String defaultPattern = Default;
				if (ConversionPattern.ContainsKey("DEBUG"))
				{
					if(ConversionPattern["DEBUG"] != null || ConversionPattern["DEBUG"] != String.Empty)
					{
						return ConversionPattern["DEBUG"];
					}
				}
				return defaultPattern;
			}
			set
			{
				if (value == null || value == String.Empty) { throw new System.ArgumentException(); }
				ConversionPattern["DEBUG"] = value;
			}
		}
		
		public String Info
		{
			get
			{
				String defaultPattern = Default;
				if (ConversionPattern.ContainsKey("INFO"))
				{
					if(ConversionPattern["INFO"] != null || ConversionPattern["INFO"] != String.Empty)
					{
						return ConversionPattern["INFO"];
					}
				}
				return defaultPattern;
			}
			set
			{
				if (value == null || value == String.Empty) { throw new System.ArgumentException(); }
				ConversionPattern["INFO"] = value;
			}
		}
		
		public String Warning
		{
			get
			{
				String defaultPattern = Default;
				if (ConversionPattern.ContainsKey("WARN"))
				{
					if(ConversionPattern["WARN"] != null || ConversionPattern["WARN"] != String.Empty)
					{
						return ConversionPattern["WARN"];
					}
				}
				return defaultPattern;
			}
			set
			{
				if (value == null || value == String.Empty) { throw new System.ArgumentException(); }
				ConversionPattern["WARN"] = value;
			}
		}
		
		public String Error
		{
			get
			{
				String defaultPattern = Default;
				if (ConversionPattern.ContainsKey("ERROR"))
				{
					if(ConversionPattern["ERROR"] != null || ConversionPattern["ERROR"] != String.Empty)
					{
						return ConversionPattern["ERROR"];
					}
				}
				return defaultPattern;
			}
			set
			{
				if (value == null || value == String.Empty) { throw new System.ArgumentException(); }
				ConversionPattern["ERROR"] = value;
			}
		}
		
		public String Fatal
		{
			get
			{
				String defaultPattern = Default;
				if (ConversionPattern.ContainsKey("FATAL"))
				{
					if(ConversionPattern["FATAL"] != null || ConversionPattern["FATAL"] != String.Empty)
					{
						return ConversionPattern["FATAL"];
					}
				}
				return defaultPattern;
			}
			set
			{
				if (value == null || value == String.Empty) { throw new System.ArgumentException(); }
				ConversionPattern["FATAL"] = value;
			}
		}
	}
	#endregion

	#region Log4Net with RollingFileAppender
	internal class Log4NetRollingFile : ILogger
	{
		/// <summary>
		/// Info sits below Warning, so level 2 writes Error and Info entries, and Warn entries
		/// appear only from level 3.
		/// </summary>
		enum EDebugLevel { Disabled = 0, Error = 1, Info = 2, Warning = 3, Debug = 4 }

		private static readonly string DebugPath = null;
		private static readonly EDebugLevel DebugLevel = EDebugLevel.Disabled;
		private static readonly uint DebugSize = 0;
		private static readonly string DebugExtension = null;

		/// <summary>
		/// A value under the module key wins over the global one, and the default is used only when
		/// both are missing. Registry numbers come back as their decimal text.
		/// </summary>
		private static string getValue(RegistryKey globalKey, RegistryKey moduleKey, string keyName, string defaultValue)
		{
			object val1 = moduleKey == null ? null : moduleKey.GetValue(keyName);
			object val2 = val1 == null ? (globalKey == null ? null : globalKey.GetValue(keyName)) : val1;
			return val2 == null ? defaultValue : val2.ToString();
		}

		static Log4NetRollingFile()
		{
			const string GlobalSection = @"SOFTWARE\NorviVio\PSIM\Debug";
			const string ModuleSection = @"SOFTWARE\NorviVio\PSIM\Debug";

			string moduleSection = String.Empty;
			// The module key is the debug section plus the entry executable's file name, so each
			// program can override the shared settings.
			string asmLocation = Assembly.GetEntryAssembly().Location;
			string moduleName = Path.GetFileNameWithoutExtension(asmLocation);
			if (!String.IsNullOrEmpty(moduleName))
				moduleSection = Path.Combine(ModuleSection, moduleName);

			string valDebugLevel = String.Empty;
			string valDebugSize = String.Empty;
			string valDebugOptions = String.Empty;

			try
			{
				using (RegistryKey hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
				using (RegistryKey globalKey = hklm.OpenSubKey(GlobalSection))
				using (RegistryKey moduleKey = hklm.OpenSubKey(moduleSection))
				{
					DebugPath = getValue(globalKey, moduleKey, "Path", Path.GetDirectoryName(asmLocation));
					DebugExtension = getValue(globalKey, moduleKey, "DebugExtension", "log");
					valDebugLevel = getValue(globalKey, moduleKey, "DebugLevel", EDebugLevel.Disabled.ToString());
					valDebugSize = getValue(globalKey, moduleKey, "DebugSize", 1u.ToString());
					valDebugOptions = getValue(globalKey, moduleKey, "DebugOptions", String.Empty);
				}
			}
			catch (Exception)
			{
				//Note: error in log is not allowed
			}

			// Blank extensions and unparsable sizes fall back to "log" and 1.
			if (String.IsNullOrEmpty(DebugExtension))
				DebugExtension = "log";
			if (!uint.TryParse(valDebugSize, out DebugSize))
				DebugSize = 1;

			uint options = 0;
			uint.TryParse(valDebugOptions, out options);

			var logLevels = new Dictionary<string, Log4NetRollingFile.EDebugLevel>
			{ { "0", EDebugLevel.Disabled }, { "1", EDebugLevel.Error }, { "2", EDebugLevel.Info }, { "3", EDebugLevel.Warning }, { "4", EDebugLevel.Debug } };
			// Logging turns on only when bit 0 of DebugOptions is set and DebugLevel is exactly
			// "0" to "4". For example, options 1 with level "3" gives Warning; options 2 leaves it
			// Disabled, as does the default text "Disabled".
			if ((options & 1) == 0 || !logLevels.TryGetValue(valDebugLevel, out DebugLevel))
				DebugLevel = EDebugLevel.Disabled;
		}

		private RollingFileAppender m_appender = new RollingFileAppender();
		private String m_NameLogger;
		private String m_ConfigFile = "itvlog.xml";
		private ILog _logger;
		private object lockLogging = new object();
		public ConversionLogPattern conversion = new ConversionLogPattern("[%t %d] %m");

		/// <summary>
		/// Depends only on the static level, so every instance in the process is enabled or
		/// disabled together.
		/// </summary>
		public bool IsEnabled {
			get { return DebugLevel != EDebugLevel.Disabled; }
		}

		public string ConfigureFile
		{
			get { return m_ConfigFile; }
		}

		public string NameLogger
		{
			get { return m_NameLogger; }
		}

		/// <summary>
		/// When disabled, the getter gives an empty string and the setter does nothing. Otherwise
		/// the setter picks a writable numbered file for the name and reopens the appender.
		/// </summary>
		public String LogFileName
		{
			get { return IsEnabled ? m_appender.File : String.Empty; }
			set {
				if (!IsEnabled)
					return;

				if (String.IsNullOrEmpty(value))
					throw new ArgumentException();

				m_appender.File = getAvailableLogFilePath(value);
				m_appender.ActivateOptions();
			}
		}

		public long MaxFileSize {
			get { return IsEnabled ? m_appender.MaxFileSize : 0; }
			set {
				if (!IsEnabled)
					return;

				if (value < 0)
					throw new ArgumentException();

				m_appender.MaxFileSize = value;
				m_appender.ActivateOptions();
			}
		}

		/// <summary>
		/// Only an exact PatternLayout is read or changed; any other layout type gives an empty
		/// getter and makes the setter throw.
		/// </summary>
		public String ConversionPattern {
			get {
				return IsEnabled && m_appender.Layout != null && m_appender.Layout.GetType() == typeof(PatternLayout) ?
					(m_appender.Layout as PatternLayout).ConversionPattern : String.Empty;
			}

			set {
				if (!IsEnabled)
					return;

				if (String.IsNullOrEmpty(value))
					throw new ArgumentException();

				if (m_appender.Layout.GetType() == typeof(PatternLayout))
				{
					(m_appender.Layout as PatternLayout).ConversionPattern = value;
					(m_appender.Layout as PatternLayout).ActivateOptions();
				}
				else {throw new System.ArgumentException(); }
			}
		}
		/// <summary>
		/// Logs a banner with the OS, processor count, working set, machine, user, module path and
		/// assembly name.
		/// </summary>
		public void WriteInfo()
		{
			if (!IsEnabled)
				return;

			var asm = Assembly.GetExecutingAssembly();
			var mod = asm.GetModules()[0];
			string info = String.Format("Platform: [ {1} ({2}) ] Process Count: {3} WorkingSet: {4}{0}Computer: {5} User: {6}{0}Module: {7}{0}Info: {8}",
				Environment.NewLine,
				Environment.OSVersion.VersionString,
				Environment.OSVersion.Version,
				Environment.ProcessorCount,
				Environment.WorkingSet,
				Environment.MachineName,
				Environment.UserName,
				mod.FullyQualifiedName,
				asm.FullName
			);

			String splitter = "";
			// lengthSplit counts characters since the last reset at a newline, and the splitter
			// grows to the largest count reached, so the row of '=' roughly spans the widest
			// banner line.
			int lengthPreviousSplit = 0;
			int lengthSplit = 0;
			for(int i = 0; i<info.Length; i++)
			{
				lengthSplit++;
				if (lengthPreviousSplit < lengthSplit)
				{
					splitter += "=";
					lengthPreviousSplit = lengthSplit;
				}
				if (info.Length > i + Environment.NewLine.Length && info.IndexOf(Environment.NewLine, i, Environment.NewLine.Length) == i)
				{
					lengthSplit = 0;
				}
			}

			// The Info pattern is set to "%m" for the banner so it carries no thread or date
			// prefix, and the previous pattern is restored afterwards.
			String tempConv = conversion.Info;
			conversion.Info = "%m";
			this.Info(String.Format("{0}{1}{2}{1}{0}", splitter, Environment.NewLine, info));
			conversion.Info = tempConv;
		}

		/// <summary>
		/// Index 0 gives "name.log" and index 3 gives "name3.log", both in DebugPath with the
		/// configured extension.
		/// </summary>
		private static string getLogFileName(string nameLogger, uint index)
		{
			string indexStr = (index == 0) ? string.Empty : index.ToString();
			string fileName = string.Format("{0}{1}.{2}", nameLogger, indexStr, DebugExtension);
			return Path.Combine(DebugPath, fileName);
		}

		private string getAvailableLogFilePath(string name)
		{
			const uint maxLogFiles = 1000;
			bool filePathResolved = false;
			string filePath = string.Empty;

			// Each candidate is opened for append to test that it can be written. An IOException
			// moves on to the next index, and any other error stops the search on the current
			// name. If none of the 1000 open, the last name tried is returned.
			for (uint index = 0; index < maxLogFiles && !filePathResolved; index++)
			{
				filePath = getLogFileName(name, index);
				try
				{
					File.Open (filePath, FileMode.Append, FileAccess.Write).Close();
					filePathResolved = true;
				}
				catch (IOException) { }
				catch (Exception) { break; }
			}
			return Path.Combine(DebugPath, filePath);
		}

		/// <summary>
		/// Does nothing when disabled. In that case _logger stays null, and the write methods never
		/// reach it because of their level checks.
		/// </summary>
		private void createLogging()
		{
			if (!IsEnabled)
				return;

			ILoggerRepository thisRepo;
			try
			{
				// The repository named after the logger is reused, or created when the lookup
				// throws LogException.
				thisRepo = LogManager.GetRepository(NameLogger);
			}
			catch(LogException)
			{
				thisRepo = LogManager.CreateRepository(NameLogger);
			}
			_logger = LogManager.GetLogger(thisRepo.Name, NameLogger);

			m_appender.AppendToFile = true;
			// The appender rolls by size at DebugSize megabytes and keeps one backup. It is not
			// activated here; ReConfigure does that on the first write.
			m_appender.File = getAvailableLogFilePath(NameLogger);
			m_appender.StaticLogFileName = true;
			m_appender.MaximumFileSize = String.Concat(DebugSize, "MB");
			m_appender.MaxSizeRollBackups = 1;
			m_appender.CountDirection = -1;
			m_appender.RollingStyle = RollingFileAppender.RollingMode.Size;
			m_appender.Name = "RollingAppender";
			m_appender.Layout = new PatternLayout(conversion.Default);
			// After this line Debug, Warning, Error and Fatal add the level (%p) to each entry,
			// while Info keeps the default without it.
			conversion.Debug = conversion.Warning = conversion.Error = conversion.Fatal = "[%t %d] %p %m";
		}

		public Log4NetRollingFile(string nameLogger)
		{
			m_NameLogger = nameLogger;
			createLogging();
		}

		/// <summary>
		/// The lock is re-entrant, so callers already holding lockLogging can call this. Once the
		/// repository reports itself configured, later calls return at once.
		/// </summary>
		public void ReConfigure()
		{
			if (!IsEnabled)
				return;

			lock(lockLogging)
			{
				if (_logger.Logger.Repository.Configured)
					return;
				
				m_appender.ActivateOptions();
				BasicConfigurator.Configure(_logger.Logger.Repository, m_appender);
			}
		}

		/// <summary>
		/// A non-empty argument replaces the stored path, which defaults to "itvlog.xml" relative
		/// to the working directory. A missing file leaves the configuration unchanged.
		/// </summary>
		public void Configure(string configFile)
		{
			if (!String.IsNullOrEmpty(configFile))
			{
				m_ConfigFile = configFile;
			}

			if (!String.IsNullOrEmpty(m_ConfigFile) && File.Exists(m_ConfigFile))
			{
				// Without a logger, as when disabled, the default log4net repository is configured
				// instead.
				XmlConfigurator.ConfigureAndWatch(_logger != null ? _logger.Logger.Repository : LogManager.GetRepository(), new FileInfo(m_ConfigFile));
			}
		}

		/// <summary>
		/// Each write checks the level, then, under the lock, sets its pattern, makes sure the
		/// appender is attached and writes with a trailing newline; the other writers follow the
		/// same steps.
		/// </summary>
		public void Debug (Object logEntry)
		{
			if (DebugLevel < EDebugLevel.Debug)
				return;

			lock(lockLogging)
			{
				ConversionPattern = conversion.Debug;
				ReConfigure();
				_logger.Debug(logEntry + Environment.NewLine);
			}
		}

		public void Debug(Exception t, Object logEntry)
		{
			if (DebugLevel < EDebugLevel.Debug)
				return;

			lock(lockLogging)
			{
				ConversionPattern = conversion.Debug;
				ReConfigure();
				_logger.Debug(logEntry + Environment.NewLine, t);
			}
		}

		public void Info (Object logEntry)
		{
			if (DebugLevel < EDebugLevel.Info)
				return;

			lock(lockLogging)
			{
				ConversionPattern = conversion.Info;
				ReConfigure();
				_logger.Info(logEntry + Environment.NewLine);
			}
		}

		public void Info(Exception t, Object logEntry)
		{
			if (DebugLevel < EDebugLevel.Info)
				return;

			lock(lockLogging)
			{
				ConversionPattern = conversion.Info;
				ReConfigure();
				_logger.Info(logEntry + Environment.NewLine, t);
			}
		}

		public void Warn (Object logEntry)
		{
			if (DebugLevel < EDebugLevel.Warning)
				return;

			lock(lockLogging)
			{
				ConversionPattern = conversion.Warning;
				ReConfigure();
				_logger.Warn(logEntry + Environment.NewLine);
			}
		}

		public void Warn(Exception t, Object logEntry)
		{
			if (DebugLevel < EDebugLevel.Warning)
				return;

			lock(lockLogging)
			{
				ConversionPattern = conversion.Warning;
				ReConfigure();
				_logger.Warn(logEntry + Environment.NewLine, t);
			}
		}

		public void Error (Object logEntry)
		{
			if (DebugLevel < EDebugLevel.Error)
				return;

			lock(lockLogging)
			{
				ConversionPattern = conversion.Error;
				ReConfigure();
				_logger.Error(logEntry + Environment.NewLine);
			}

		}

		public void Error(Exception t, Object logEntry)
		{
			if (DebugLevel < EDebugLevel.Error)
				return;

			lock(lockLogging)
			{
				ConversionPattern = conversion.Error;
				ReConfigure();
				_logger.Error(logEntry + Environment.NewLine, t);
			}
		}

		/// <summary>
		/// Fatal entries are gated by the Error level, so they appear whenever Error entries do.
		/// </summary>
		public void Fatal (Object logEntry)
		{
			if (DebugLevel < EDebugLevel.Error)
				return;

			lock(lockLogging)
			{
				ConversionPattern = conversion.Fatal;
				ReConfigure();
				_logger.Fatal(logEntry + Environment.NewLine);
			}
		}

		public void Fatal(Exception t, Object logEntry)
		{
			if (DebugLevel < EDebugLevel.Error)
				return;

			lock(lockLogging)
			{
				ConversionPattern = conversion.Fatal;
				ReConfigure();
				_logger.Fatal(logEntry + Environment.NewLine, t);
			}
		}
	}
	#endregion
}
