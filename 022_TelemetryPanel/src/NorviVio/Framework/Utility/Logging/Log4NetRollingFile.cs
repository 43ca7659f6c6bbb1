/*
 * Logs through log4net to a size-rolling file, with settings read once per process from the 32-bit
 * HKLM registry, where values under a subkey named after the entry executable override the shared
 * Debug key. The constructor creates or reuses a repository named after the logger and builds a
 * RollingFileAppender without attaching it. The first write calls ReConfigure, which activates the
 * appender and configures the repository with it. Every write method checks its level against
 * DebugLevel, then, under lockLogging, sets the single layout to that level's pattern from
 * conversion before logging. When DebugLevel is Disabled, nearly every member returns early.
 */
using log4net;
using log4net.Core;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using System.Reflection;
using log4net.Appender;
using log4net.Layout;

namespace NorviVio.Framework.Utility.Logging
{
	internal class Log4NetRollingFile : ILogger
	{
		/// <summary>
		/// The order matters: a write proceeds when its level is not greater than DebugLevel. For
		/// example, DebugLevel Info lets Error and Info through but not Warning or Debug.
		/// </summary>
		enum EDebugLevel { Disabled, Error, Info, Warning, Debug };
		private static readonly string DebugPath;
		private static readonly EDebugLevel DebugLevel;
		private static readonly uint DebugSize;
		private static readonly string DebugExtension;

		/// <summary>
		/// A value in the module key wins over one in the global key. Either key may be null when
		/// its subkey is absent. Non-string registry values come back through ToString, and
		/// defaultValue is used when neither key holds the name.
		/// </summary>
		static string getValue(RegistryKey globalKey, RegistryKey moduleKey, string keyName, string defaultValue)
		{
			object defaultObj = ((null == moduleKey) ? (null) : (moduleKey.GetValue(keyName))) ?? ((null == globalKey) ? (null) : (globalKey.GetValue(keyName)));
			return (null == defaultObj) ? (defaultValue) : (defaultObj.ToString());
		}

		static Log4NetRollingFile()
		{
			string debugRootRegistryPath = @"SOFTWARE\NorviVio\PSIM\" + "Debug";
			string debugRegistryPath = string.Empty;
			string pathExe = Assembly.GetEntryAssembly().Location;
			string fileName = Path.GetFileNameWithoutExtension(pathExe);
			if (!string.IsNullOrEmpty(fileName))
			{
				debugRegistryPath = Path.Combine(debugRootRegistryPath, fileName);
			}
			string sDebugLevel = string.Empty;
			string sDebugSize = string.Empty;
			string sDebugOptions = string.Empty;
			// If reading the registry throws, any field not yet assigned stays null and the level,
			// size and option strings stay empty, so the fallbacks below give extension "log",
			// size 1 and level Disabled.
			try
			{
				using (RegistryKey regRootKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
				using (RegistryKey rootKey = regRootKey.OpenSubKey(debugRootRegistryPath))
				using (RegistryKey workKey = regRootKey.OpenSubKey(debugRegistryPath))
				{
					DebugPath = getValue(rootKey, workKey, "Path", Path.GetDirectoryName(pathExe));
					DebugExtension = getValue(rootKey, workKey, "DebugExtension", "log");
					sDebugLevel = getValue(rootKey, workKey, "DebugLevel", EDebugLevel.Disabled.ToString());
					sDebugSize = getValue(rootKey, workKey, "DebugSize", 1U.ToString());
					sDebugOptions = getValue(rootKey, workKey, "DebugOptions", String.Empty);
				}
			}
			catch (Exception)
			{
				// logging doesn't depends on exception when read values from registry
			}
			if (String.IsNullOrEmpty(DebugExtension))
			{
				DebugExtension = "log";
			}
			// DebugSize is in megabytes, because createLogging turns it into a MaximumFileSize
			// such as "1MB"; text that is not a valid UInt32 falls back to 1.
			if (!UInt32.TryParse(sDebugSize, out DebugSize))
			{
				DebugSize = 1;
			}
			{
				// If parsing fails, iDebugOptions stays 0, and the check below then disables
				// logging.
				UInt32 iDebugOptions = 0;
				UInt32.TryParse(sDebugOptions, out iDebugOptions);
				Dictionary<string, EDebugLevel> debugLevels = new Dictionary<string, EDebugLevel>
                {
                    {"0", EDebugLevel.Disabled}, 
                    {"1", EDebugLevel.Error}, 
                    {"2", EDebugLevel.Info}, 
                    {"3", EDebugLevel.Warning}, 
                    {"4", EDebugLevel.Debug}
                };
				// DebugLevel is honoured only when bit 0 of DebugOptions is set and DebugLevel is
				// one of "0"–"4". For example, options "1" with level "3" give Warning, options
				// "2" give Disabled, and the registry default text "Disabled" is not a map key, so
				// it also gives Disabled.
				if ((iDebugOptions & 1) == 0/*Не обрабатывать параметр DebugLevel*/ ||
					!debugLevels.TryGetValue(sDebugLevel, out DebugLevel)
					)
				{
					DebugLevel = EDebugLevel.Disabled;
				}
			}
		}

		/// <summary>
		/// DebugLevel is static, so every instance in the process shares this result.
		/// </summary>
		public bool IsEnabled
		{
			get
			{
				return (DebugLevel != EDebugLevel.Disabled);
			}
		}

		/// <summary>
		/// This is a relative default, so Configure's File.Exists resolves it against the process's
		/// current directory.
		/// </summary>
		private string m_ConfigFile = "itvlog.xml";
		public string ConfigureFile
		{
			get
			{
				return m_ConfigFile;
			}
		}

		private string m_NameLogger;
		public string NameLogger
		{
			get
			{
				return m_NameLogger;
			}
		}

		/// <summary>
		/// The setter passes the name through getAvailableLogFilePath, so the file actually used
		/// may carry a numeric suffix; ActivateOptions then reopens the appender on it.
		/// </summary>
		public string LogFileName
		{
			get
			{
				if (!IsEnabled)
					return string.Empty;
				return ((FileAppender)m_appender).File;
			}

			set
			{
				if (!IsEnabled)
					return;
				if (string.IsNullOrEmpty(value))
					throw new ArgumentException();
				((FileAppender)m_appender).File = getAvailableLogFilePath(value);
				((FileAppender)m_appender).ActivateOptions();
			}
		}

		/// <summary>
		/// Negative sizes throw and zero is accepted; ActivateOptions applies the new limit to the
		/// running appender.
		/// </summary>
		public long MaxFileSize
		{
			get
			{
				if (!IsEnabled)
					return 0;
				return m_appender.MaxFileSize;
			}

			set
			{
				if (!IsEnabled)
					return;
				if (value < 0)
					throw new ArgumentException();
				m_appender.MaxFileSize = value;
				m_appender.ActivateOptions();
			}
		}

		/// <summary>
		/// The type check is exact, so a layout subclassing PatternLayout makes the getter return
		/// empty and the setter throw. Every write method calls this setter before logging.
		/// </summary>
		public string ConversionPattern
		{
			get
			{
				if (!IsEnabled || typeof(PatternLayout) != m_appender.Layout.GetType())
					return string.Empty;
				return (((PatternLayout)(m_appender.Layout)).ConversionPattern);
			}

			set
			{
				if (!IsEnabled)
					return;
				if (string.IsNullOrEmpty(value))
					throw new ArgumentException();
				if (m_appender.Layout.GetType() == typeof(PatternLayout))
				{
					((PatternLayout)(m_appender.Layout)).ConversionPattern = value;
					((PatternLayout)(m_appender.Layout)).ActivateOptions();
				}
				else
				{
					throw new ArgumentException();
				}
			}
		}

		/// <summary>
		/// Writes a block of platform, process, machine, user, module and assembly details, framed
		/// above and below by a row of "=".
		/// </summary>
		public void WriteInfo()
		{
			if (!IsEnabled)
				return;
			Assembly assembly = Assembly.GetExecutingAssembly();
			Module module = assembly.GetModules()[0];
			string assemblyInfo =
				string.Format("Platform: [ {1} ({2}) ] Process Count: {3} WorkingSet: {4}{0}Computer: {5} User: {6}{0}Module: {7}{0}Info: {8}",
					Environment.NewLine, // 0 Line
					Environment.OSVersion.VersionString, // 1
					Environment.OSVersion.Version, // 2
					Environment.ProcessorCount, // 3
					Environment.WorkingSet, // 4
					Environment.MachineName, // 5
					Environment.UserName, // 6
					module.FullyQualifiedName, // 7
					assembly.FullName // 8
					);
			// overlineCount counts characters since the last line break, line-break characters
			// included, and overline gains one "=" each time the count passes its previous
			// maximum. The frame therefore ends about as wide as the longest line.
			string overline = "";
			int overlineMax = 0, overlineCount = 0;
			for (
				int index = 0;
				index < assemblyInfo.Length;
				++index
				)
			{
				++overlineCount;
				if (overlineMax < overlineCount)
				{
					overline += "=";
					overlineMax = overlineCount;
				}
				if (
					((assemblyInfo.Length > index + (Environment.NewLine.Length)) &&
					(assemblyInfo.IndexOf(Environment.NewLine, index) == index))
					)
				{
					overlineCount = 0;
				}
			}
			// The Info pattern is switched to bare "%m" so the block is written without a thread
			// or date prefix, then restored. Because Info applies its own threshold, nothing is
			// written when DebugLevel is Error, even though IsEnabled is true.
			string savedConversionInfo = conversion.Info;
			conversion.Info = "%m";
			Info
				(
					string.Format
						(
							"{0}{1}{2}{1}{0}",
							overline, // 0 line
							Environment.NewLine, // 1
							assemblyInfo // 2
							)
					);
			conversion.Info = savedConversionInfo;
		}

		/// <summary>
		/// The lock keeps each pattern swap and its write together, so another thread cannot change
		/// the shared layout between them.
		/// </summary>
		private object lockLogging = new object();
		private ILog _logger;
		/// <summary>
		/// The appender is created with the instance, set up in createLogging, and attached to the
		/// repository only at the first ReConfigure.
		/// </summary>
		private RollingFileAppender m_appender = new RollingFileAppender();
		/// <summary>
		/// createLogging sets Debug, Warning, Error and Fatal to a pattern that adds %p, the level
		/// name, while Info keeps this default. The field is public, so callers can change any
		/// level's pattern.
		/// </summary>
		public ConversionLogPattern conversion = new ConversionLogPattern("[%t %d] %m");

		/// <summary>
		/// For example, with name "panel" and extension "log", index 0 gives DebugPath\panel.log
		/// and index 2 gives DebugPath\panel2.log.
		/// </summary>
		private static string getLogFileName(string nameLogger, uint index)
		{
			string sIndex = index != 0 ? index.ToString() : string.Empty;
			string fileName =
				String.Format("{0}{1}.{2}", nameLogger, sIndex, DebugExtension);
			return Path.Combine
				(
				DebugPath,
				fileName
				);
		}

		/// <summary>
		/// Tries indexes 0 to 999, opening each candidate for append, which creates a missing file.
		/// An IOException moves on to the next index, while any other exception stops the search.
		/// The result is the last candidate tried, which is the index 999 name when every attempt
		/// fails.
		/// </summary>
		private string getAvailableLogFilePath(string name)
		{
			bool bIsOccupied = false;
			string fileName = string.Empty;
			for (uint index = 0; index < 1000 && !bIsOccupied; ++index)
			{
				fileName = getLogFileName(name, index);
				try
				{
					System.IO.File.Open(fileName, FileMode.Append, FileAccess.Write).Close();
					bIsOccupied = true;
				}
				catch (IOException)
				{
					// процесс упал или недостаточно прав
				}
				catch (Exception)
				{
					// непонятно что случилось
					break;
				}
			}

			return Path.Combine
				(
					DebugPath,
					fileName
				);
		}
		/// <summary>
		/// When disabled, this returns before anything is built, so _logger stays null; the write
		/// methods never reach it because their level checks fail first.
		/// </summary>
		private void createLogging()
		{
			if (!IsEnabled)
				return;
			log4net.Repository.ILoggerRepository repository;
			try
			{
				repository = LogManager.GetRepository(NameLogger);
			}
			catch (LogException)
			{
				// Если уже есть репозиторий с таким именем, то доступ к репо образуем через него, иначе создаём репо
				repository = LogManager.CreateRepository(NameLogger);
			}
			_logger = LogManager.GetLogger(repository.Name, NameLogger);
			// Создаём именованный апендер и ссылаемся на него после конструирования логгера
			m_appender.AppendToFile = true;
			// Size rolling with StaticLogFileName keeps writing to the same name, and
			// MaxSizeRollBackups 1 keeps one backup. With negative CountDirection, log4net gives
			// the newest backup the lowest number.
			m_appender.File = getAvailableLogFilePath(NameLogger);
			m_appender.StaticLogFileName = true;
			m_appender.MaximumFileSize = DebugSize.ToString() + "MB";
			m_appender.MaxSizeRollBackups = 1;
			m_appender.CountDirection = -1;
			m_appender.RollingStyle = RollingFileAppender.RollingMode.Size;
			m_appender.Name = "RollingAppender";
			// формат по умолчанию
			m_appender.Layout = new log4net.Layout.PatternLayout(conversion.Default);
			// устанавливаем формат для журналирования ошибок
			conversion.Debug = conversion.Warning = conversion.Error = conversion.Fatal = "[%t %d] %p %m";
		}

		public Log4NetRollingFile(string nameLogger)
		{
			m_NameLogger = nameLogger;
			createLogging();
		}

		/// <summary>
		/// Once the repository is configured, this returns at once. A repository reused by name
		/// therefore keeps whichever appenders configured it first, and this instance's appender is
		/// not added to it.
		/// </summary>
		public void ReConfigure()
		{
			if (!IsEnabled)
				return;
			lock (lockLogging)
			{
				if (_logger.Logger.Repository.Configured)
					return;
				m_appender.ActivateOptions();
				log4net.Config.BasicConfigurator.Configure(_logger.Logger.Repository, m_appender);
			}
		}

		/// <summary>
		/// Настройка логгера. Конфигурирует путь к файлу настроек, а затем проверяет существует ли директория
		/// с файлом настройки. Если файл существует, идет настройка системы.
		/// </summary>
		/// <param name="configFile">путь к файлу настроек</param>
		public void Configure(string configFile)
		{
			if (!string.IsNullOrEmpty(configFile))
				m_ConfigFile = configFile;
			if (!string.IsNullOrEmpty(m_ConfigFile) && System.IO.File.Exists(m_ConfigFile))
			{
				// ConfigureAndWatch reloads the XML whenever the file changes. When _logger is
				// null, as when logging is disabled, the default repository is configured instead.
				log4net.Config.XmlConfigurator.ConfigureAndWatch(_logger != null ? _logger.Logger.Repository : log4net.LogManager.GetRepository(), new System.IO.FileInfo(m_ConfigFile));
			}
		}

		/// <summary>
		/// Метод для добавления в журнал записи отладочного типа
		/// </summary>
		/// <param name="logEntry">Запись к добавлению в журнал</param>
		public void Debug(object logEntry)
		{
			// Only DebugLevel Debug passes this check. Each write appends a newline to the
			// message, and the exception overloads hand t to log4net as well.
			if (EDebugLevel.Debug > DebugLevel)
				return;
			lock (lockLogging)
			{
				// The pattern must be set before the write because all levels share one layout;
				// ReConfigure sits between them so the first write attaches the appender.
				ConversionPattern = conversion.Debug;
				ReConfigure();
				_logger.Debug(logEntry + (string)Environment.NewLine);
			}
		}

		// добавляем только то сообщение об исключении, которое передаётся
		public void Debug(Exception t, object logEntry)
		{
			if (EDebugLevel.Debug > DebugLevel)
				return;
			lock (lockLogging)
			{
				ConversionPattern = conversion.Debug;
				ReConfigure();
				_logger.Debug(logEntry + (string)Environment.NewLine, t);
			}
		}

		/// <summary>
		/// Метод для добавления в журнал записи информационного типа
		/// </summary>
		/// <param name="logEntry">Запись к добавлению в журнал</param>
		public void Info(object logEntry)
		{
			if (EDebugLevel.Info > DebugLevel)
				return;
			lock (lockLogging)
			{
				ConversionPattern = conversion.Info;
				ReConfigure();
				_logger.Info(logEntry + (string)Environment.NewLine);
			}
		}

		// добавляем только то сообщение об исключении, которое передаётся
		public void Info(Exception t, object logEntry)
		{
			if (EDebugLevel.Info > DebugLevel)
				return;
			lock (lockLogging)
			{
				ConversionPattern = conversion.Info;
				ReConfigure();
				_logger.Info(logEntry + (string)Environment.NewLine, t);
			}
		}

		/// <summary>
		/// Метод для добавления в журнал записи типа "Предупреждения"
		/// </summary>
		/// <param name="logEntry">Запись к добавлению в журнал</param>
		public void Warn(object logEntry)
		{
			if (EDebugLevel.Warning > DebugLevel)
				return;
			lock (lockLogging)
			{
				ConversionPattern = conversion.Warning;
				ReConfigure();
				_logger.Warn(logEntry + (string)Environment.NewLine);
			}
		}

		public void Warn(Exception t, object logEntry)
		{
			if (EDebugLevel.Warning > DebugLevel)
				return;
			lock (lockLogging)
			{
				ConversionPattern = conversion.Warning;
				ReConfigure();
				_logger.Warn(logEntry + (string)Environment.NewLine, t);
			}
		}

		/// <summary>
		/// Метод для добавления в журнал записи типа "Ошибка"
		/// </summary>
		/// <param name="logEntry">Запись к добавлению в журнал</param>
		public void Error(object logEntry)
		{
			if (EDebugLevel.Error > DebugLevel)
				return;
			lock (lockLogging)
			{
				ConversionPattern = conversion.Error;
				ReConfigure();
				_logger.Error(logEntry + (string)Environment.NewLine);
			}
		}

		// добавляем только то сообщение об исключении, которое передаётся
		public void Error(Exception t, object logEntry)
		{
			if (EDebugLevel.Error > DebugLevel)
				return;
			lock (lockLogging)
			{
				ConversionPattern = conversion.Error;
				ReConfigure();
				_logger.Error(logEntry + (string)Environment.NewLine, t);
			}
		}

		/// <summary>
		/// Метод для добавления в журнал записи типа "Фатальная Ошибка"
		/// </summary>
		/// <param name="logEntry">Запись к добавлению в журнал</param>
		public void Fatal(object logEntry)
		{
			// Fatal uses the Error threshold, so fatal messages are written whenever errors are.
			if (EDebugLevel.Error > DebugLevel)
				return;
			lock (lockLogging)
			{
				ConversionPattern = conversion.Fatal;
				ReConfigure();
				_logger.Fatal(logEntry + (string)Environment.NewLine);
			}
		}

		// добавляем только то сообщение об исключении, которое передаётся
		public void Fatal(Exception t, object logEntry)
		{
			if (EDebugLevel.Error > DebugLevel)
				return;
			lock (lockLogging)
			{
				ConversionPattern = conversion.Fatal;
				ReConfigure();
				_logger.Fatal(logEntry + (string)Environment.NewLine, t);
			}
		}
	}
}
