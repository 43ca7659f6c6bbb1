using System;
using System.IO;
using System.Reflection;
using DRAREREX.Misc;
using Microsoft.Win32;
using System.Collections.Generic;

namespace NorviVio.Framework.Utility.Logging
{
	/// <summary>
	/// Вспомогательный клас для логирования информации.
	/// </summary>
	/// <remarks>
	/// Настройки читаются из реестра (HKLM, 32-битное представление) в ключе SOFTWARE\NorviVio\PSIM\Debug
	/// и в его подключе с именем запускаемого модуля, значения которого имеют приоритет:
	/// <list type="number">
	/// <item>Path - путь до папки, где будет создан фаил log-a (по умолчанию папка приложения);</item>
	/// <item>DebugExtension - расширение создаваемого log-a (расширение по умолчанию "log");</item>
	/// <item>DebugSize - максимальный размер создаваемого log-a в мегабайтах (по умолчанию 1);</item>
	/// <item>DebugLevel - уровень логируемых сообщений(0-не вести лог вообще,1-логирование сообщений с типом Error,2-логирование сообщений с типом Error и Info,
	/// 3-логирование сообщений с типом Error,Info,Warning,4-логирование сообщений с типом Error,Info,Warning,Debug);</item>
	/// <item>DebugOptions - битовая маска; если первый бит не установлен, протоколирование не ведется.</item>
	/// </list>
	/// </remarks>
	/// <seealso cref="NorviVio.Framework.Utility.Logging.ILogger"/>
	class Log4NetRollingFile : ILogger
	{
		/// <summary>	
		/// Протокол сообщений
		/// </summary>
		private enum EDebugLevel
		{
			/// <summary>	
			/// Запись отключена
			/// </summary>
			Disabled,
			/// <summary>	
			/// Вестись будут только сообщения об ошибках
			/// </summary>
			Error,
			/// <summary>	
			/// Вестись будут только сообщения об ошибках и информационные сообщения
			/// </summary>
			Info,
			/// <summary>	
			/// Вестись будут только сообщения об ошибках,информационные и предупредительные сообщения
			/// </summary>
			Warning,
			/// <summary>	
			/// Вестись будут только сообщения об ошибках,информационные,предупредительные сообщения и отладочная информация
			/// </summary>
			Debug
		}

		/// <summary>
		/// Shared by every write and by ReConfigure, so the pattern swap and the write that follows
		/// it happen as one step per instance.
		/// </summary>
		private object lockLogging = new object();
		/// <summary>
		/// Путь до папки,где будут создаваться log-и
		/// </summary>
		private static readonly string DebugPath = null;
		/// <summary>
		/// Протокол вывода информации
		/// </summary>
		private static readonly EDebugLevel DebugLevel = EDebugLevel.Disabled;
		/// <summary>
		/// Размер создаваемых log-ов
		/// </summary>
		private static readonly uint DebugSize;
		/// <summary>
		/// По умолчанию расширение log-ов
		/// </summary>
		private static readonly string DebugExtension = null;
		/// <summary>Имя лога</summary>
		private string m_NameLogger = null;
		/// <summary>
		/// Объект типа RollingFileAppender.Это круговой логгер, который создает новый файл лога, когда его текущий файл достигает определенного размера
		/// </summary>
		private log4net.Appender.RollingFileAppender m_appender = new log4net.Appender.RollingFileAppender();
		/// <summary>библиотека log4netа</summary>
		private log4net.ILog _logger = null;
		/// <summary>Конфигурационный файл</summary>
		private string m_ConfigFile = "itvlog.xml";
		/// <summary>Вспомогтальный класс для установки форматов вывода сообщений</summary>
		public ConversionLogPattern conversion = new ConversionLogPattern("[%t %d] %m");

		/// <summary>
		/// Работают ли log-и
		/// </summary>
		public bool IsEnabled { get { return DebugLevel != EDebugLevel.Disabled; } }
		/// <summary>
		/// Настроики log4net(см. <see cref="http://logging.apache.org/log4net/"/>)
		/// </summary>
		public string ConfigureFile { get { return m_ConfigFile; } }
		/// <summary>
		/// Имя лога
		/// </summary>
		public string NameLogger { get { return m_NameLogger; } }

		/// <summary>
		/// Имя скриптового файла логирования
		/// </summary>
		public string LogFileName
		{
			// Reads and writes are ignored while logging is disabled, because the appender is
			// never set up in that state.
			get { return IsEnabled ? m_appender.File : string.Empty; }
			set
			{
				if (!IsEnabled) return;
				if (string.IsNullOrEmpty(value))
					throw new ArgumentException();
				else
				{
					// The name goes through the same free-file search as at construction, so a
					// file held by another process moves to a numbered name.
					m_appender.File = getAvailableLogFilePath(value);
					m_appender.ActivateOptions();
				}
			}
		}
		/// <summary>
		/// Размер log-а в байтах
		/// </summary>
		public long MaxFileSize
		{
			get { return IsEnabled ? m_appender.MaxFileSize : 0; }
			set
			{
				if (!IsEnabled) return;
				if (value < 0)
					throw new ArgumentException();
				else
				{
					// The value is in bytes and replaces the DebugSize + "MB" limit set at
					// construction.
					m_appender.MaxFileSize = value;
					m_appender.ActivateOptions();
				}
			}
		}

		/// <summary>
		/// Строка, по которой генерируется протокол
		/// </summary>
		public string ConversionPattern
		{
			// Only a PatternLayout carries a pattern; any other layout gives an empty string here
			// and an ArgumentException from the setter.
			get { return (IsEnabled && m_appender.Layout.GetType() == typeof(log4net.Layout.PatternLayout)) ?
					 (m_appender.Layout as log4net.Layout.PatternLayout).ConversionPattern : string.Empty; }
			set
			{
				if (!IsEnabled) return;
				if (string.IsNullOrEmpty(value))
					throw new ArgumentException();
				else
					if (m_appender.Layout.GetType() == typeof(log4net.Layout.PatternLayout))
				{
						(m_appender.Layout as log4net.Layout.PatternLayout).ConversionPattern = value;
						(m_appender.Layout as log4net.Layout.PatternLayout).ActivateOptions();
				}
				else
					throw new ArgumentException();
			}
		}

		/// <summary>
		/// Запись информации о платформе(кол-во ядер в процессоре,размере оперативной памяти,
		/// о компьютере(имя компьютера,пользователь).
		/// </summary>
		public void WriteInfo()
		{
			if (!IsEnabled) return;
			var ass = Assembly.GetExecutingAssembly();
			Module module = ass.GetModules()[0];
			string mess = string.Format("Platform: [ {1} ({2}) ] " + "Process Count: {3} WorkingSet: {4}" +
			            "{0}Computer: {5} User: {6}" + "{0}Module: {7}" + "{0}Info: {8}",
						Environment.NewLine,
						Environment.OSVersion.VersionString,
						Environment.OSVersion.Version, Environment.ProcessorCount,
						Environment.WorkingSet, Environment.MachineName, Environment.UserName, module.FullyQualifiedName, ass.FullName);
			string Count = "";
			int maxLineLength = 0;
			// так как нет возможности использовать String.Environment.NewLine в качестве символа конца строки
			// производим вычисления
			int CurrentLength = 0;
			// Builds a row of '=' as long as the longest line of mess. A line restarts its count
			// at each Environment.NewLine, because the text has several lines.
			for (int i = 0; i < mess.Length;i++)
			{
				if (maxLineLength < CurrentLength + 1)
				{
					Count += "=";
					maxLineLength = CurrentLength + 1;
				}
				CurrentLength++;
				// A NewLine that ends mess exactly is not matched because of the strict bound;
				// mess built above never ends with one.
				if ((i + Environment.NewLine.Length < mess.Length) && mess.IndexOf(Environment.NewLine, i, Environment.NewLine.Length) == i)
					CurrentLength = 0;
			}
			// The header is written with only "%m", so the thread and date prefix does not appear
			// on each banner line. The old Info pattern is then put back.
			string oldConverion = conversion.Info;
			conversion.Info = "%m";
			Info(string.Format("{0}{1}{2}{1}{0}", Count, Environment.NewLine, mess));
			conversion.Info = oldConverion;
		}

		/// <summary>
		/// Метод,вырабатывающий имя для log-a
		/// </summary>
		/// <param name="nameLogger">Имя log-a</param>
		/// <param name="index">Номер</param>
		/// <returns>Полное имя</returns>
		private static string getLogFileName(string nameLogger, uint index)
		{
			// Index 0 gives the plain name, for example "app.log"; index 3 gives "app3.log".
			string szIndex = index != 0 ? index.ToString() : string.Empty;
			string name = string.Format("{0}{1}.{2}", nameLogger, szIndex, DebugExtension);
			return Path.Combine(DebugPath, name);
		}

		/// <summary>
		/// Метод,вырабатывающий полный путь до доступного для записи файла log-а
		/// </summary>
		/// <param name="name">Имя log-а</param>
		/// <returns>Полное имя файла log-а</returns>
		private string getAvailableLogFilePath(string name)
		{
			bool bFound = false;
			string path = string.Empty;
			// Up to 1000 names are tried. An IOException such as a sharing violation moves on to
			// the next index, and any other exception stops the search.
			for (uint i = 0; i < 1000 && !bFound; i++)
			{
				path = getLogFileName(name, i);
				try
				{
					// Opening in Append mode creates the file if it is missing and leaves existing
					// contents as they are; the handle is released at once.
					File.Open(path, FileMode.Append, FileAccess.Write).Close();
					bFound = true;
				}
				catch (IOException)
				{
					continue;
				}
				catch (Exception)
				{
					break;
				}
			}
			// path is already rooted at DebugPath, so Path.Combine returns it unchanged. If every
			// try fails, the last name tried is returned.
			return Path.Combine(DebugPath, path); 
		}

		/// <summary>
		/// Получить из реестра значения по ключу moduleKey.Если не существует значения,атичится eщё раз и ищет в globalKey
		/// </summary>
		/// <param name="globalKey">Секция характерная для всех модулей</param>
		/// <param name="moduleKey">Секция характерная для конкретно данного модуля</param>
		/// <param name="keyName">Ключ</param>
		/// <param name="defaultValue">значение по умолчанию</param>
		/// <returns>результат выполнения</returns>
		private static string getValue(RegistryKey globalKey, RegistryKey moduleKey, string keyName, string defaultValue)
		{
			// A value under the module's own key wins; the shared Debug key is used only when the
			// module key or its value is missing.
			object val = (moduleKey != null) ? moduleKey.GetValue(keyName) : null;
			val = val ?? ((globalKey != null) ? globalKey.GetValue(keyName) : null);
			return ((val != null) ? val.ToString() : defaultValue);
		}

		/// <summary>
		/// Статический конструктор
		/// </summary>
		static Log4NetRollingFile()
		{
			string path = @"SOFTWARE\NorviVio\PSIM\Debug";
			string section = string.Empty;
			// The subkey is named after the entry executable without extension, for example
			// Debug\Viewer for Viewer.exe.
			string applicationPath = Assembly.GetEntryAssembly().Location;
			string applicationName = Path.GetFileNameWithoutExtension(applicationPath);
			if (!string.IsNullOrEmpty(applicationName))
				section = Path.Combine(path, applicationName);
			string sLevel = string.Empty;
			string sSize = string.Empty;
			string sOptions = string.Empty;
			// Any registry failure is swallowed, leaving the strings empty. Logging then stays
			// disabled because sOptions does not parse.
			try
			{
				using (RegistryKey localMachine =
					RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
				{
					using (RegistryKey globalKey = localMachine.OpenSubKey(path))
					{
						using (RegistryKey moduleKey = localMachine.OpenSubKey(section))
						{
							// When no Path value is set, logs go next to the executable.
							DebugPath = getValue(globalKey, moduleKey, "Path", Path.GetDirectoryName(applicationPath));
							DebugExtension = getValue(globalKey, moduleKey, "DebugExtension", "log");
							// The default is the text "Disabled", which is not a key of the table
							// below, so a missing DebugLevel disables logging.
							sLevel = getValue(globalKey, moduleKey, "DebugLevel", EDebugLevel.Disabled.ToString());
							sSize = getValue(globalKey, moduleKey, "DebugSize", 1.ToString());
							sOptions = getValue(globalKey, moduleKey, "DebugOptions", string.Empty);
						}
					}
				}
			}
			catch (Exception)
			{
			}
			if (string.IsNullOrEmpty(DebugExtension))
				DebugExtension = "log";
			
			// A missing or non-numeric size falls back to 1 MB.
			if (!uint.TryParse(sSize, out DebugSize))
				DebugSize = 1;

			uint debugOptions = 0;
			uint.TryParse(sOptions, out debugOptions);
			var dDebugLevel = new [] { new Dictionary<string,EDebugLevel>() };
			dDebugLevel[0].Add("0", EDebugLevel.Disabled);
			dDebugLevel[0].Add("1", EDebugLevel.Error); ;
			dDebugLevel[0].Add("2", EDebugLevel.Info);
			dDebugLevel[0].Add("3", EDebugLevel.Warning);
			dDebugLevel[0].Add("4", EDebugLevel.Debug);
			// Logging is on only when bit 0 of DebugOptions is set and DebugLevel is one of "0" to
			// "4". For example, options "3" with level "2" gives Info.
			if ((debugOptions & 1) == 0 || !dDebugLevel[0].TryGetValue(sLevel, out DebugLevel))
				DebugLevel = EDebugLevel.Disabled;
		}
		/// <summary>
		/// Производит необходимые установки для log-a
		/// </summary>
		private void createLogging()
		{
			if (!IsEnabled) return;
			log4net.Repository.ILoggerRepository m_LoggerRepository= null;
			try
			{
				// A missing repository raises LogException, so one is created under the logger's
				// name; each logger name gets its own repository.
				m_LoggerRepository = log4net.LogManager.GetRepository(NameLogger);
			}
			catch (log4net.Core.LogException)
			{
				m_LoggerRepository = log4net.LogManager.CreateRepository(NameLogger);
			}
			_logger = log4net.LogManager.GetLogger(m_LoggerRepository.Name,NameLogger);
			m_appender.AppendToFile = true;
			m_appender.File = getAvailableLogFilePath(NameLogger);
			m_appender.StaticLogFileName = true;
			// With one backup and size rolling, the disk use is at most about twice DebugSize MB
			// per logger name.
			m_appender.MaximumFileSize = DebugSize + "MB";
			m_appender.MaxSizeRollBackups = 1;
			m_appender.CountDirection = -1;
			m_appender.RollingStyle = log4net.Appender.RollingFileAppender.RollingMode.Size;
			m_appender.Name = "RollingAppender";
			m_appender.Layout = new log4net.Layout.PatternLayout(conversion.Default);
			// These patterns are set after the layout is built with conversion.Default. Each write
			// later swaps in the pattern for its own level.
			conversion.Error = conversion.Fatal = "[%t %d] %p %m";
			conversion.Warning = conversion.Debug = conversion.Error;
		}
		/// <summary>
		/// Производит повторную проверку log-им с целью его переконфигурации
		/// </summary>
		public void ReConfigure()
		{
			if (!IsEnabled) return;
			lock (lockLogging)
			{
				// The appender is attached only once, on the first write. Repositories already set
				// up, for example by Configure, are left alone.
				if (_logger.Logger.Repository.Configured)
					return;
				m_appender.ActivateOptions();
				log4net.Config.BasicConfigurator.Configure(_logger.Logger.Repository, m_appender);
			}
		}
		/// <summary>
		/// Создание и конфигурирование log-a через файл настроек
		/// </summary>
		public void Configure(string configFile)
		{
			if (!string.IsNullOrEmpty(configFile))
				m_ConfigFile = configFile;
			if (!string.IsNullOrEmpty(m_ConfigFile) && File.Exists(m_ConfigFile))
			{
				// The file is watched, so later edits reconfigure log4net while the program runs.
				log4net.Config.XmlConfigurator.ConfigureAndWatch(
					_logger != null ? _logger.Logger.Repository : log4net.LogManager.GetRepository(),
					new FileInfo(m_ConfigFile));
			}
		}
		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="nameLogger">Имя создаваемого log-a</param>
		public Log4NetRollingFile(string nameLogger)
		{
			m_NameLogger = nameLogger;
			createLogging();
		}
		/// <summary>
		/// Запись сообщения с модификатором <see cref="EDebugLevel.Debug"/>
		/// </summary>
		/// <param name="logEntry">Cообщение</param>
		public void Debug(object logEntry)
		{
			// The level check is made outside the lock, since DebugLevel never changes after the
			// static constructor.
			if (DebugLevel < EDebugLevel.Debug) return;
			lock(lockLogging)
			{
				// The pattern is set for this level before every write; this relies on lockLogging
				// so that concurrent writes do not mix patterns.
				ConversionPattern = conversion.Debug;
				ReConfigure();
				_logger.Debug(logEntry + Environment.NewLine);
			}
		}
		/// <summary>
		/// Запись исключения с модификатором <see cref="EDebugLevel.Debug"/>
		/// </summary>
		/// <param name="t">Исключение</param>
		/// <param name="logEntry">Cообщение</param>
		public void Debug(Exception t, object logEntry)
		{
			if (DebugLevel < EDebugLevel.Debug) return;
			lock(lockLogging)
			{
				ConversionPattern = conversion.Debug;
				ReConfigure();
				_logger.Debug(logEntry + Environment.NewLine, t);
			}
		}
		/// <summary>
		/// Запись сообщения с модификатором <see cref="EDebugLevel.Info"/>
		/// </summary>
		/// <param name="logEntry">Cообщение</param>
		public void Info(object logEntry)
		{
			if (DebugLevel < EDebugLevel.Info) return;
			lock(lockLogging)
			{
				ConversionPattern = conversion.Info;
				ReConfigure();
				_logger.Info(logEntry + Environment.NewLine);
			}
		}
		/// <summary>
		/// Запись исключения с модификатором <see cref="EDebugLevel.Info"/>
		/// </summary>
		/// <param name="t">Исключение</param>
		/// <param name="logEntry">Cообщение</param>
		public void Info(Exception t, object logEntry)
		{
			if (DebugLevel < EDebugLevel.Info) return;
			lock(lockLogging)
			{
				ConversionPattern = conversion.Info;
				ReConfigure();
				_logger.Info(logEntry + Environment.NewLine, t);
			}
		}
		/// <summary>
		/// Запись сообщения с модификатором <see cref="EDebugLevel.Warning"/>
		/// </summary>
		/// <param name="logEntry">Cообщение</param>
		public void Warn(object logEntry)
		{
			if (DebugLevel < EDebugLevel.Warning) return;
			lock(lockLogging)
			{
				ConversionPattern = conversion.Warning;
				ReConfigure();
				_logger.Warn(logEntry + Environment.NewLine);
			}
		}
		/// <summary>
		/// Запись исключения с модификатором <see cref="EDebugLevel.Warning"/>
		/// </summary>
		/// <param name="t">Исключение</param>
		/// <param name="logEntry">Cообщение</param>
		public void Warn(Exception t, object logEntry)
		{
			if (DebugLevel < EDebugLevel.Warning) return;
			lock(lockLogging)
			{
				ConversionPattern = conversion.Warning;
				ReConfigure();
				_logger.Warn(logEntry + Environment.NewLine, t);
			}
		}
		/// <summary>
		/// Запись сообщения с модификатором <see cref="EDebugLevel.Error"/>
		/// </summary>
		/// <param name="logEntry">Cообщение</param>
		public void Error(object logEntry)
		{
			if (DebugLevel < EDebugLevel.Error) return;
			lock(lockLogging)
			{
				ConversionPattern = conversion.Error;
				ReConfigure();
				_logger.Error(logEntry + Environment.NewLine);
			}
		}
		/// <summary>
		/// Запись исключения с модификатором <see cref="EDebugLevel.Error"/>
		/// </summary>
		/// <param name="t">Исключение</param>
		/// <param name="logEntry">Cообщение</param>
		public void Error(Exception t, object logEntry)
		{
			if (DebugLevel < EDebugLevel.Error) return;
			lock(lockLogging)
			{
				ConversionPattern = conversion.Error;
				ReConfigure();
				_logger.Error(logEntry + Environment.NewLine, t);
			}
		}
		/// <summary>
		/// Запись сообщения с модификатором <see cref="EDebugLevel.Error"/>
		/// </summary>
		/// <param name="logEntry">Cообщение</param>
		public void Fatal(object logEntry)
		{
			// Fatal is written whenever Error is enabled, since there is no separate fatal level.
			if (DebugLevel < EDebugLevel.Error) return;
			lock(lockLogging)
			{
				ConversionPattern = conversion.Fatal;
				ReConfigure();
				_logger.Fatal(logEntry + Environment.NewLine);
			}
		}
		/// <summary>
		/// Запись исключения с модификатором <see cref="EDebugLevel.Error"/>
		/// </summary>
		/// <param name="t">Исключение</param>
		/// <param name="logEntry">Cообщение</param>
		public void Fatal(Exception t, object logEntry)
		{
			if (DebugLevel<EDebugLevel.Error) return;
			lock(lockLogging)
			{
				ConversionPattern = conversion.Fatal;
				ReConfigure();
				_logger.Fatal(logEntry + Environment.NewLine, t);
			}
		}
	}
}
