using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using log4net.Core;
using log4net.Appender;
using log4net.Layout;
using Microsoft.Win32;

namespace NorviVio.Framework.Utility.Logging
{
    /// <summary>
    /// Замена устаревшего ILogger
    /// Поддержка Log4Net 1.2.9.0
    /// log4net Library Documentation http://logging.apache.org/log4net/release/sdk/index.html
    /// </summary>
    internal class Log4NetRollingFile : ILogger
    {
        // Удачный пример настройки RollingFile в http://www.codeproject.com/KB/dotnet/mylog4net.aspx?msg=1197558

        #region Configure Debug

        private static readonly string DebugPath  = null;
        /// <summary>
        /// Starts Disabled, so if the static constructor finds no usable settings, every logging
        /// method returns early and no appender is ever configured.
        /// </summary>
        private static readonly EDebugLevel DebugLevel = EDebugLevel.Disabled;
        private static readonly uint DebugSize = 0;
        private static readonly String DebugExtension = null;

        /// <summary>
        /// Settings are read from the 32-bit registry view under HKLM. A value in the
        /// per-executable subkey (Debug\&lt;entry name&gt;) overrides the same value in Debug; a
        /// missing value falls back to the default passed to getValue.
        /// </summary>
        static Log4NetRollingFile()
        {
            string debugRoot = @"SOFTWARE\NorviVio\PSIM\Debug";

            string debugModuleRoot = string.Empty;
            // GetEntryAssembly returns null when the host is unmanaged, and this line would then
            // throw inside the type initializer.
            String entryLocation    = System.Reflection.Assembly.GetEntryAssembly().Location;
            String entryName        = Path.GetFileNameWithoutExtension(entryLocation);
            if (!string.IsNullOrEmpty(entryName))
            {
                debugModuleRoot = Path.Combine(debugRoot, entryName);
            }

            string debugFileOptions = string.Empty;
            string debugLevelOptions = string.Empty;
            string debugFileSize     = string.Empty;

            try
            {

                // OpenSubKey returns null for a missing key; getValue accepts null keys, so a
                // missing key just yields the defaults.
                using (RegistryKey registry = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                {
                    using (RegistryKey debugKeyGlobal = registry.OpenSubKey(debugRoot))
                    {
                        using (RegistryKey debugKeyModule = registry.OpenSubKey(debugModuleRoot))
                        {
                            // If no Path is configured, logs go next to the entry executable.
                            DebugPath = getValue(debugKeyGlobal, debugKeyModule, "Path", Path.GetDirectoryName(entryLocation));
                            DebugExtension = getValue(debugKeyGlobal, debugKeyModule, "DebugExtension", "log");

                            debugLevelOptions = getValue(debugKeyGlobal, debugKeyModule, "DebugLevel", EDebugLevel.Disabled.ToString());
                            debugFileSize = getValue(debugKeyGlobal, debugKeyModule, "DebugSize", 1.ToString());
                            debugFileOptions = getValue(debugKeyGlobal, debugKeyModule, "DebugOptions", string.Empty);


                        }
                    }
                }
            }
            catch (System.Security.SecurityException)
            {
                // Нет доступа к параметрам
            }
            catch (UnauthorizedAccessException )
            {
                // Нет доступа к параметрам
            }
            catch (Exception)
            {

            }

            // An empty DebugExtension value in the registry would otherwise produce file names
            // ending in a bare dot.
            if (string.IsNullOrEmpty(DebugExtension))
            {
                DebugExtension = "log";
            }


            // A non-numeric or negative DebugSize falls back to 1, which later becomes "1MB" per
            // file.
            if (!uint.TryParse(debugFileSize, out DebugSize))
            {
                DebugSize = 1;
            }

            uint debugFileOption = 0;
            // If DebugOptions is unparsable, the value stays 0, the low bit is clear, and logging
            // stays disabled whatever DebugLevel says.
            uint.TryParse(debugFileOptions, out debugFileOption);


            // Registry values map to severity thresholds. A message is written when DebugLevel is
            // at or above its level; for example, level "2" (Info) writes Error, Fatal and Info,
            // but not Warning or Debug.
            Dictionary<string, EDebugLevel> debugLevels = new Dictionary<string, EDebugLevel>();
                debugLevels.Add("0", EDebugLevel.Disabled);
                debugLevels.Add("1", EDebugLevel.Error);
                debugLevels.Add("2", EDebugLevel.Info);
                debugLevels.Add("3", EDebugLevel.Warning);
                debugLevels.Add("4", EDebugLevel.Debug);

            // Младший бит включает ведение логов
            if ((debugFileOption & 1u) == 0
                || !debugLevels.TryGetValue(debugLevelOptions, out DebugLevel))
            {
                DebugLevel = EDebugLevel.Disabled;
            }
        }

        /// <summary>
        /// Получить значение сначала из "комнатной" (ModuleKey) потом из "глобальной" (GlobalKey),
        /// или дать значение по умолчанию (DefaultValue)
        /// </summary>
        /// <param name="globalKey">"глобальной"</param>
        /// <param name="moduleKey">"комнатной"</param>
        /// <param name="keyName"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        private static string getValue(RegistryKey globalKey, RegistryKey moduleKey, string keyName, string defaultValue)
        {
            // The module value wins whenever it exists. The global key is read only when the
            // module key lacks the name.
            object moduleValue = moduleKey != null ? moduleKey.GetValue(keyName) : null;
            object globalValue = moduleValue ?? (globalKey != null ? globalKey.GetValue(keyName) : null);

            return globalValue == null ? defaultValue : globalValue.ToString();
        }


        #endregion Configure Debug

        #region Logging

        private String m_NameLogger = null;
        private log4net.ILog _logger;
        private object lockLogging = new object();
        /// <summary>
        /// The appender is created per instance but attached to the repository only on the first
        /// write, through ReConfigure.
        /// </summary>
        RollingFileAppender m_appender = new RollingFileAppender();

        private String m_ConfigFile = "itvlog.xml";

        /// <summary>
        /// Создание выделенного лога
        /// </summary>
        /// <param name="nameLogger">Идентификатор выделенного лога, совпадает с именем приложения</param>
        public Log4NetRollingFile(string nameLogger)
        {
            m_NameLogger = nameLogger;
            createLogging();
        }

        /// <summary>
        /// Файл конфигурации
        /// </summary>
        public String ConfigureFile
        {
            get { return m_ConfigFile; }
        }

        public ConversionLogPattern conversion = new ConversionLogPattern("[%t %d] %m");

        /// <summary>
        /// Включен/выключен отладочный лог (проверять перед записью)
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                return DebugLevel != EDebugLevel.Disabled;
            }
        }

        /// <summary>
        /// Идентификатор выделенного лога, совпадает с именем
        /// приложения.
        /// </summary>
        public String NameLogger
        {
            get { return m_NameLogger; }
        }

        /// <summary>
        /// Файл записи протокола, для каждого лога свой файл
        /// </summary>
        public String LogFileName
        {
            get
            {
                // When logging is disabled, the appender was never set up, so its properties are
                // hidden behind empty defaults.
                return IsEnabled ? m_appender.File : string.Empty;
            }
            set
            {
                if (!IsEnabled)
                {
                    return;
                }

                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentException();
                }

                // The name is resolved to the first writable file, so two processes using the same
                // logger name write to separate files.
                m_appender.File = getAvailableLogFilePath(value);
                m_appender.ActivateOptions();
            }
        }

        /// <summary>
        /// Максимальный размер порции протокола. после чего начинается создание следующей порции.
        /// </summary>
        public long MaxFileSize
        {
            get
            {
                return IsEnabled ? m_appender.MaxFileSize : 0L;
            }
            set
            {
                if (!IsEnabled)
                {
                    return;
                }

                if (value < 0)
                {
                    throw new ArgumentException();
                }

                m_appender.MaxFileSize = value;
                m_appender.ActivateOptions();
            }
        }

        /// <summary>
        /// Запись информации о работающем модуле
        /// </summary>
        public void WriteInfo()
        {
            if (!IsEnabled)
            {
                return;
            }

            Assembly assembly = Assembly.GetExecutingAssembly();

            // The first module of this assembly, used only for its path in the header.
            Module module = assembly.GetModules()[0];


            string logEntry = string.Format(
                "Platform: [ {1} ({2}) ] Process Count: {3} WorkingSet: {4}{0}Computer: {5} User: {6}{0}Module: {7}{0}Info: {8}",
                Environment.NewLine,
                Environment.OSVersion.VersionString,
                Environment.OSVersion.Version,
                Environment.ProcessorCount,
                Environment.WorkingSet,

                Environment.MachineName,
                Environment.UserName,
                module.FullyQualifiedName,
                assembly.FullName
                );

            // Builds a line of '=' as long as the longest line of logEntry. For example, lines of
            // 12 and 30 characters give 30 '='.
            string dash = "";
            int maxLen = 0, len = 0;
            for (int i = 0; i < logEntry.Length; ++i)
            {
                len++;
                if (maxLen < len)
                {
                    dash += "=";
                    maxLen = len;
                }
                if (logEntry.Length > i + Environment.NewLine.Length && logEntry.IndexOf(Environment.NewLine, i, Environment.NewLine.Length) == i)
                {
                    len = 0;
                }
            }

            string tempInfo = conversion.Info;
            // The header is written with only "%m", without the thread and date prefix. The Info
            // pattern is restored afterwards.
            conversion.Info = "%m";
            Info(string.Format("{0}{1}{2}{1}{0}", dash, Environment.NewLine, logEntry));
            conversion.Info = tempInfo;
        }

        private static string getLogFileName(string nameLogger, uint index)
        {
            // Index 0 gives "name.ext"; later indices give "name1.ext", "name2.ext" and so on.
            string spIndex = index == 0 ? string.Empty : index.ToString();

            string fileName = string.Format("{0}{1}.{2}", nameLogger, spIndex, DebugExtension);

            return Path.Combine(DebugPath, fileName);
        }

        private string getAvailableLogFilePath(string name)
        {
            bool founded = false;
            string path = string.Empty;
            // Tries up to 1000 names. An IOException, such as a file locked by another process,
            // moves on to the next index; any other failure stops the search and keeps the last
            // candidate.
            for (uint i = 0; i < 1000 && !founded; ++i)
            {
                path = getLogFileName(name, i);

                try
                {
                    // Opening in Append mode creates the file if needed, confirming it can be
                    // written without truncating existing content.
                    File.Open(path, FileMode.Append, FileAccess.Write).Close();
                    founded = true;
                }
                catch (IOException)
                {

                }
                catch (Exception)
                {
                    break;
                }
            }

            return Path.Combine(DebugPath, path);
        }

        private void createLogging()
        {
            if (!IsEnabled)
            {
                return;
            }

            log4net.Repository.ILoggerRepository repository;
            try
            {
                // GetRepository throws LogException when the named repository does not exist yet,
                // so it is created on first use.
                repository = log4net.LogManager.GetRepository(NameLogger);
            }
            catch (LogException)
            {
                repository = log4net.LogManager.CreateRepository(this.NameLogger);
            }

            
            _logger = log4net.LogManager.GetLogger(
                repository.Name,
                this.NameLogger
                );



            // Последовательность действия при создании RollingFile
            // 1. Creation with new RollingFileAppender(), using properties or properties set from XML. (Or Something like that)
            // 2. Activation of options using ActivateOptions()
            // 3. Setting or Resetting of the file-handle to open. (refer property File)
            // 4. Activation of the logging process by BasicConfigurator.Configure().

            m_appender.AppendToFile = true; // Лог файла будет сохраняться
            // Appender properties set here take effect only on ActivateOptions, which ReConfigure
            // calls before attaching the appender.
            m_appender.File = getAvailableLogFilePath(this.NameLogger);
            m_appender.StaticLogFileName = true; // Фиксированные logfilenames

            // DebugSize is in megabytes. For example, 5 gives "5MB" before rolling to a single
            // backup.
            m_appender.MaximumFileSize = DebugSize + "MB"; // Maximum size that the output file is allowed to reach before being rolled over to backup files. 
            m_appender.MaxSizeRollBackups = 1; // Maximum number of backup files that are kept before the oldest is erased
            m_appender.CountDirection = -1; //Get or set whether to rollover with increasing file count
            // * CountDirection = 0 => Lowest numbered file is the most recent log file.
            // * CountDirection = +1 => Lowest numbered file is the oldest logfile of the current day.
            // * CountDirection = -1 => Lowest numbered file is the newest logfile of the current day.

            m_appender.RollingStyle = RollingFileAppender.RollingMode.Size;

            m_appender.Name = "RollingAppender";
            m_appender.Layout = new PatternLayout(conversion.Default);

            // Non-Info levels add the level name (%p); Info keeps the default pattern.
            conversion.Debug = conversion.Warning = conversion.Error = conversion.Fatal = "[%t %d] %p %m";
        }

        /// <summary>
        /// Перезагрузка параметров лога в случае, если были изменения
        /// </summary>
        public void ReConfigure()
        {
            if (!IsEnabled)
            {
                return;
            }

            lock(lockLogging)
            {
                // Once the repository is configured, later calls return at once, so the appender
                // is activated and attached only once per repository.
                if (_logger.Logger.Repository.Configured)
                {
                    return;
                }

                m_appender.ActivateOptions();

                log4net.Config.BasicConfigurator.Configure(_logger.Logger.Repository, m_appender);
            }
        }

        /// <summary>
        /// Конфигурирует лог по файлу конфигурации (itvlog.xml)
        /// </summary>
        /// <param name="configFile">Как альтернатива файла itvlog.xml можно сдлеть свой файл конфигурации лога. Укажите полный путь к нему.</param>
        public void Configure(string configFile)
        {
            if (!string.IsNullOrEmpty(configFile))
            {
                m_ConfigFile = configFile;
            }

            if (IsEnabled && !string.IsNullOrEmpty(m_ConfigFile) && File.Exists(m_ConfigFile))
            {
                FileInfo logFile = new FileInfo(m_ConfigFile);
                // Loads the Xml configuration file and sets the configuration.
                log4net.Config.XmlConfigurator.ConfigureAndWatch(_logger.Logger.Repository, logFile);
            }
        }
         
        /// <summary>
        /// Отладочная запись в лог, используйте ее там
        /// где не должно быть по умолчанию. Которую в случае
        /// необходимости можно включить.
        /// </summary>
        /// <param name="entry">Сообщение</param>
        public void Debug(Object logEntry)
        {
            // The level check comes before the lock, so disabled levels cost no locking.
            if (DebugLevel < EDebugLevel.Debug)
            {
                return;
            }

            lock (lockLogging)
            {
                // The shared layout pattern is switched per call. The lock keeps the pattern and
                // the write paired for this instance.
                ConversionPattern = conversion.Debug;

                ReConfigure();

                _logger.Debug(logEntry + Environment.NewLine);
            }
        }

        /// <summary>
        /// Отладочная запись в лог, используйте ее там
        /// где не должно быть по умолчанию. Которую в случае
        /// необходимости можно включить.
        /// </summary>
        /// <param name="myException">Исключение</param>
        /// <param name="entry">Сообщение</param>
        public void Debug(Exception myException, Object logEntry)
        {
            if (DebugLevel < EDebugLevel.Debug)
            {
                return;
            }

            lock (lockLogging)
            {
                ConversionPattern = conversion.Debug;

                ReConfigure();

                _logger.Debug(logEntry + Environment.NewLine, myException);
            }
        }

        /// <summary>
        /// Информационная запись в лог
        /// </summary>
        /// <param name="entry">Сообщение</param>
        public void Info(Object logEntry)
        {
            if (DebugLevel < EDebugLevel.Info)
            {
                return;
            }

            lock (lockLogging)
            {
                ConversionPattern = conversion.Info;

                ReConfigure();

                _logger.Info(logEntry + Environment.NewLine);
            }
        }

        /// <summary>
        /// Информационная запись в лог
        /// </summary>
        /// <param name="myException">Исключение</param>
        /// <param name="entry">Сообщение</param>
        public void Info(Exception myException, Object logEntry)
        {
            if (DebugLevel < EDebugLevel.Info)
            {
                return;
            }

            lock (lockLogging)
            {
                ConversionPattern = conversion.Info;

                ReConfigure();

                _logger.Info(logEntry + Environment.NewLine, myException);
            }
        }

        /// <summary>
        /// Предупреждение в лог
        /// </summary>
        /// <param name="entry">Сообщение</param>
        public void Warn(Object logEntry)
        {
            if (DebugLevel < EDebugLevel.Warning)
            {
                return;
            }

            lock (lockLogging)
            {
                ConversionPattern = conversion.Warning;

                ReConfigure();

                _logger.Warn(logEntry + Environment.NewLine);
            }
        }

        /// <summary>
        /// Предупреждение в лог
        /// </summary>
        /// <param name="myException">Исключение</param>
        /// <param name="entry">Сообщение</param>
        public void Warn(Exception myException, Object logEntry)
        {
            if (DebugLevel < EDebugLevel.Warning)
            {
                return;
            }

            lock (lockLogging)
            {
                ConversionPattern = conversion.Warning;

                ReConfigure();

                _logger.Warn(logEntry + Environment.NewLine, myException);
            }
        }

        /// <summary>
        /// Ошибка в лог
        /// </summary>
        /// <param name="entry">Сообщение</param>
        public void Error(Object logEntry)
        {
            if (DebugLevel < EDebugLevel.Error)
            {
                return;
            }

            lock (lockLogging)
            {
                ConversionPattern = conversion.Error;

                ReConfigure();

                _logger.Error(logEntry + Environment.NewLine);
            }
        }

        /// <summary>
        /// Ошибка в лог
        /// <param name="myException">Исключение</param>
        /// <param name="entry">Сообщение</param>
        /// </summary>
        public void Error(Exception myException, Object logEntry)
        {
            if (DebugLevel < EDebugLevel.Error)
            {
                return;
            }

            lock (lockLogging)
            {
                ConversionPattern = conversion.Error;

                ReConfigure();

                _logger.Error(logEntry + Environment.NewLine, myException);
            }
        }

        /// <summary>
        /// Критическая ошибка в лог
        /// </summary>
        /// <param name="entry">Сообщение</param>
        public void Fatal(Object logEntry)
        {
            // Fatal shares the Error threshold, because there is no separate Fatal level.
            if (DebugLevel < EDebugLevel.Error)
            {
                return;
            }

            lock (lockLogging)
            {
                ConversionPattern = conversion.Fatal;

                ReConfigure();

                _logger.Fatal(logEntry + Environment.NewLine);
            }
        }

        /// <summary>
        /// Критическая ошибка в лог
        /// <param name="myException">Исключение</param>
        /// <param name="entry">Сообщение</param>
        /// </summary>
        public void Fatal(Exception myException, Object logEntry)
        {
            if (DebugLevel < EDebugLevel.Error)
            {
                return;
            }

            lock (lockLogging)
            {
                ConversionPattern = conversion.Fatal;

                ReConfigure();

                _logger.Fatal(logEntry + Environment.NewLine, myException);
            }
        }

        /// <summary>
        /// Шаблон записи логов
        /// </summary>
        public string ConversionPattern
        {
            get
            {
                if (!IsEnabled || m_appender.Layout == null || m_appender.Layout.GetType() != typeof(PatternLayout))
                {
                    return string.Empty;
                }

                return (m_appender.Layout as PatternLayout).ConversionPattern;
            }
            set
            {
                if (!IsEnabled)
                {
                    return;
                }
                
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentException();
                }


                // Only an exact PatternLayout is accepted; a subclass or any other layout raises
                // ArgumentException.
                if (m_appender.Layout.GetType() == typeof(PatternLayout))
                {
                    (m_appender.Layout as PatternLayout).ConversionPattern = value;
                    (m_appender.Layout as PatternLayout).ActivateOptions();
                    return;
                }

                throw new ArgumentException();              
            }
        }

        #endregion Logging

        #region OldLogger
        
        /// <summary>
        /// The order matters: the level checks compare these values numerically.
        /// </summary>
        private enum EDebugLevel : int
        {
            Disabled    = 0,
            Error       = 1,
            Info        = 2,
            Warning     = 3,
            Debug       = 4
        }

        #endregion
    }

    /// <summary>
    /// Конфигурация лога, шаблоны записи в зависимости от приоритета
    /// </summary>
    internal class ConversionLogPattern
    {
        /// <summary>
        /// Шаблон записи логов
        /// </summary>
        public string Default;

        private Dictionary<string, string> ConversionPattern = new Dictionary<string, string>();

        /// <summary>
        /// Конфигурация лога, шаблоны записи в зависимости от приоритета
        /// </summary>
        /// <param name="DefaultConversion">Шаблон записи логов</param>
        public ConversionLogPattern(string DefaultConversion)
        {
            Default = DefaultConversion;
        }
       
        /// <summary>
        /// Шаблон записи логов с приоритетом Debug
        /// </summary>
        public string Debug
        {
            get
            {
                string logPattern = Default;

                if (ConversionPattern.ContainsKey("DEBUG"))
                {
                    // This condition is always true for a stored value; the setter already rejects
                    // null and empty values.
                    if (ConversionPattern["DEBUG"] != null || ConversionPattern["DEBUG"] != string.Empty)
                    {
                        return ConversionPattern["DEBUG"];
                    }
                }

                return logPattern;
            }
            set
            {
                if (value == null || value == string.Empty)
                {
                    throw new ArgumentException();
                }

                ConversionPattern["DEBUG"] = value;
            }
        }

        /// <summary>
        /// Шаблон записи логов с приоритетом Info
        /// </summary>
        public string Info
        {
            get
            {
                string logPattern = Default;

                if (ConversionPattern.ContainsKey("INFO"))
                {
                    if (ConversionPattern["INFO"] != null || ConversionPattern["INFO"] != string.Empty)
                    {
                        return ConversionPattern["INFO"];
                    }
                }

                return logPattern;
            }
            set
            {
                if (value == null || value == string.Empty)
                {
                    throw new ArgumentException();
                }
                
                ConversionPattern["INFO"] = value;
            }
        }

        /// <summary>
        /// Шаблон записи логов с приоритетом Warning
        /// </summary>
        public string Warning
        {
            get
            {
                string logPattern = Default;
                
                if (ConversionPattern.ContainsKey("WARN"))
                {
                    if (ConversionPattern["WARN"] != null || ConversionPattern["WARN"] != string.Empty)
                    {
                        return ConversionPattern["WARN"];
                    }
                }

                return logPattern;
            }
            set
            {
                 if (value == null || value == string.Empty)
                {
                    throw new ArgumentException();
                }                    

                ConversionPattern["WARN"] = value;
            }
        }

        /// <summary>
        /// Шаблон записи логов с приоритетом Error
        /// </summary>
        public string Error
        {
            get
            {
                string logPattern = Default;

                if (ConversionPattern.ContainsKey("ERROR"))
                {
                    if (ConversionPattern["ERROR"] != null || ConversionPattern["ERROR"] != string.Empty)
                    {
                        return ConversionPattern["ERROR"];
                    }
                }

                return logPattern;
            }
            set
            {
                if (value == null || value == string.Empty)
                {
                    throw new ArgumentException();
                }

                ConversionPattern["ERROR"] = value;
            }
        }

        /// <summary>
        /// Шаблон записи логов с приоритетом Fatal
        /// </summary>
        public string Fatal
        {
            get
            {
                string logPattern = Default;

                if (ConversionPattern.ContainsKey("FATAL"))
                {
                    if (ConversionPattern["FATAL"] != null || ConversionPattern["FATAL"] != string.Empty)
                    {
                        return ConversionPattern["FATAL"];
                    }
                }

                return logPattern;
            }
            set
            {
                if (value == null || value == string.Empty)
                {
                    throw new ArgumentException();
                }

                ConversionPattern["FATAL"] = value;
            }
        }

    }
}
