/*
 * Writes leveled log entries to a size-rolled file through log4net, with level, folder, extension
 * and size read once per process from the registry. The static constructor merges a per-executable
 * registry key over a global one, and every instance shares the resulting level; at Disabled an
 * instance builds no logger and writes nothing. Each instance owns a log4net repository named
 * after the logger and a RollingFileAppender. Each write takes a lock, swaps the layout pattern
 * for the entry's level, configures the repository on first use and then logs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace NorviVio.Framework.Utility.Logging
{
    using global::log4net;
    using global::log4net.Appender;
    using global::log4net.Core;
    using global::log4net.Repository;
    using global::Microsoft.Win32;

    internal class Log4NetRollingFile : ILogger
    {
        #region Const, enumerators

        /// <summary>
        /// Numeric order is the filter: an entry is written when DebugLevel is at least its level.
        /// Info sits below Warning, so with DebugLevel Info (2), Error, Fatal and Info entries are
        /// written while Warn (3) and Debug (4) are skipped.
        /// </summary>
        private enum EDebugLevel
        {
            Disabled = 0,
            
            Error = 1,   // Error exceptions to log
            Info = 2,    // Info to log

            Warning = 3, // Warning exceptions to log
            
            Debug = 4, // Debug exceptions to log
        }

        #endregion

        #region Static variables

        /// <summary>
        /// Set only in the static constructor, so every instance in the process shares the same
        /// path, level, size in megabytes and extension.
        /// </summary>
        private static readonly String DebugPath;
        private static readonly EDebugLevel DebugLevel;
        private static readonly uint DebugSize;
        private static readonly String DebugExtension;

        #endregion

        #region Private Fieds

        private String m_NameLogger;
        private ILog _logger;

        #endregion

        #region Private methods

        /// <summary>
        /// Looks in the module key first, then the global key, then falls back to the default;
        /// either key may be null when it is missing. Example: Path set only under the global key
        /// returns that value, and when it is set under both keys the module value wins.
        /// </summary>
        private static String getValue(RegistryKey globalKey, RegistryKey moduleKey, String keyName, String defaultValue)
        {
            var val = moduleKey != null ? moduleKey.GetValue(keyName) : null;
            val = val ?? (globalKey != null ? globalKey.GetValue(keyName) : null);

            if (val == null)
                return defaultValue;

            return val.ToString();
        }

        static Log4NetRollingFile()
        {
            const string globalRegistryPath = @"SOFTWARE\NorviVio\PSIM\Debug";

            string moduleName = String.Empty;
            
            string assemblyLocation = Assembly.GetEntryAssembly().Location;
            string fileName = Path.GetFileNameWithoutExtension(assemblyLocation);

            // moduleName becomes the global path plus the executable's file name without
            // extension, which gives a per-program subkey whose values override the global ones.
            if (!String.IsNullOrEmpty(fileName))
                moduleName = Path.Combine(globalRegistryPath, fileName);

            String debugLevel = String.Empty;
            String debugSize = String.Empty;
            String debugOptions = String.Empty;

            try
            {
                // The 32-bit registry view is opened explicitly, so a 64-bit process reads the
                // same keys as a 32-bit one.
                using (var localMachineKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                {
                    using (var globalKey = localMachineKey.OpenSubKey(globalRegistryPath))
                    {
                        using (var moduleKey = localMachineKey.OpenSubKey(moduleName))
                        {
                            DebugPath = getValue(globalKey, moduleKey, "Path", Path.GetDirectoryName(assemblyLocation));
                            DebugExtension = getValue(globalKey, moduleKey, "DebugExtension", "log");
                            debugLevel = getValue(globalKey, moduleKey, "DebugLevel", EDebugLevel.Disabled.ToString());
                            debugSize = getValue(globalKey, moduleKey, "DebugSize", 1u.ToString());
                            debugOptions = getValue(globalKey, moduleKey, "DebugOptions", String.Empty);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Что-то мы не справились
            }

            // The fallbacks below apply both when a value is absent and when the registry read
            // threw, since the catch block swallows every exception.
            if (String.IsNullOrEmpty(DebugExtension))
                DebugExtension = "log";

            // DebugSize counts megabytes; a missing or non-numeric value gives 1, which is later
            // handed to the appender as "1MB".
            if (!uint.TryParse(debugSize, out DebugSize))
                DebugSize = 1;
            
            uint dOptions;
            // Bit 0x01 of DebugOptions switches logging on; without it the DebugLevel value is
            // ignored. Example: DebugOptions 1 with DebugLevel 3 gives Warning, and DebugOptions 2
            // with DebugLevel 3 gives Disabled.
            if (!uint.TryParse(debugOptions, out dOptions)) dOptions = 0u;            
            if ((dOptions & 0x01) != 0)
            {
                // Only the digit strings 0 to 4 are accepted; anything else maps to Disabled,
                // including the text "Disabled" passed as the default when DebugLevel is absent.
                var DebugLevelMap = new Dictionary<String, EDebugLevel> {
                    { "0", EDebugLevel.Disabled },
                    { "1", EDebugLevel.Error },
                    { "2", EDebugLevel.Info },
                    { "3", EDebugLevel.Warning },
                    { "4", EDebugLevel.Debug },
                };
                if (!DebugLevelMap.TryGetValue(debugLevel, out DebugLevel)) 
                    DebugLevel = EDebugLevel.Disabled;
            }
            else
            {
                DebugLevel = EDebugLevel.Disabled;
            }
        }
       
        #endregion

        #region Constructors

        /// <summary>
        /// Instance field initializers, declared further down, run before this body, so m_appender
        /// and conversion already exist when createLogging uses them.
        /// </summary>
        public Log4NetRollingFile(String nameLogger)
        {
            m_NameLogger = nameLogger;
            createLogging();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Depends only on the static DebugLevel, so it is the same for every instance. At
        /// Disabled, _logger is never created and each write method returns before touching it.
        /// </summary>
        public bool IsEnabled
        {
            get { return DebugLevel != EDebugLevel.Disabled; }
        }

        public String ConfigureFile { 
            get { return m_ConfigFile; }
        }

        public String NameLogger
        {
            get { 
                return m_NameLogger; 
            }
        }

        /// <summary>
        /// The setter picks the first writable numbered variant of the given base name in DebugPath
        /// and reopens the appender on it; at Disabled the getter returns an empty string and the
        /// setter does nothing.
        /// </summary>
        public String LogFileName
        {
            get
            {
                if (!IsEnabled)
                    return String.Empty;

                return m_appender.File;
            }
            set
            {
                if (!IsEnabled)
                    return;
                
                if (String.IsNullOrEmpty(value))
                    throw new ArgumentException();

                m_appender.File = getAvailableLogFilePath(value);
                m_appender.ActivateOptions();
            }
        }

        /// <summary>
        /// Negative values throw; ActivateOptions applies the new limit to the running appender.
        /// </summary>
        public long MaxFileSize
        {
            get {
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
        /// Reads and writes the pattern of the appender's PatternLayout, and setting it
        /// re-activates the layout so the next entry uses it. A layout of any other type makes the
        /// setter throw and the getter return an empty string.
        /// </summary>
        public String ConversionPattern
        {
            get {
                if (!IsEnabled || m_appender.Layout.GetType() != typeof(log4net.Layout.PatternLayout))
                    return String.Empty;

                return ((log4net.Layout.PatternLayout)m_appender.Layout).ConversionPattern;
            }
            set
            {
                if (!IsEnabled)
                    return;
                
                if (String.IsNullOrEmpty(value))
                    throw new ArgumentException();

                if (m_appender.Layout.GetType() == typeof(log4net.Layout.PatternLayout))
                {
                    ((log4net.Layout.PatternLayout)m_appender.Layout).ConversionPattern = value;                
                    ((log4net.Layout.PatternLayout)m_appender.Layout).ActivateOptions();
                }
                else
                    throw new ArgumentException();
            }
        }

        #endregion
        
        #region Public method

        /// <summary>
        /// Writes a banner with platform, processor count, working set, machine, user, module path
        /// and assembly name, framed above and below by lines of '='. It goes out as an Info entry,
        /// so it appears only at DebugLevel Info or higher.
        /// </summary>
        public void WriteInfo()
        {
            if (!IsEnabled)
                return;

            Assembly curAssembly = Assembly.GetExecutingAssembly();

            Module[] Modules = curAssembly.GetModules();
            Module module = Modules[0];

            String strValue = String.Format(
                "Platform: [ {1} ({2}) ] Process Count: {3} WorkingSet: {4}{0}" + 
                "Computer: {5} User: {6}{0}" +
                "Module: {7}{0}" + 
                "Info: {8}",
                Environment.NewLine,
                Environment.OSVersion.VersionString,
                Environment.OSVersion.Version,
                Environment.ProcessorCount,
                Environment.WorkingSet,
                Environment.MachineName,
                Environment.UserName,
                module.FullyQualifiedName,
                curAssembly.FullName);

            string underLine = "";
            int maxCount = 0;
            int curCount = 0;

            // Measures the widest line: curCount counts characters since the last newline match
            // and resets at each match. A '=' is appended each time the count passes the previous
            // maximum, so the bar is as long as the largest count reached.
            for (int i = 0; i < strValue.Length; i++)
            {
                curCount++;

                if (maxCount < curCount)
                {
                    underLine += '=';
                    maxCount = curCount;
                }

                if (
                    strValue.Length > (i + Environment.NewLine.Length) &&
                    strValue.IndexOf(Environment.NewLine, i, Environment.NewLine.Length) == i
                    )
                    curCount = 0;
            }

            // The Info pattern is switched to the bare message for this one entry, dropping the
            // thread and date prefix, and is restored afterwards.
            var curConvert = conversion.Info;
            conversion.Info = "%m";
            Info(String.Format("{0}{1}{2}{1}{0}", underLine, Environment.NewLine, strValue));
            conversion.Info = curConvert;
        }

        #endregion
        
        #region Private(s) method(s)

        /// <summary>
        /// Index 0 adds no suffix. For logger "Svc" and extension "log", index 0 gives Svc.log and
        /// index 3 gives Svc3.log, both inside DebugPath.
        /// </summary>
        private static String getLogFileName(String nameLogger, uint index)
        {
            String indexString = (index != 0) ? index.ToString() : String.Empty;
            
            String logFileName = String.Format("{0}{1}.{2}", nameLogger, indexString, DebugExtension);
            return Path.Combine(DebugPath, logFileName);
        }

        /// <summary>
        /// Tries indexes 0 to 999 in order and takes the first file that can be opened for
        /// appending, which also creates it if absent. An IOException, for example from a file held
        /// by another appender, moves on to the next index. Any other exception stops the search,
        /// and the last name tried is used.
        /// </summary>
        private String getAvailableLogFilePath(String name)
        {
            bool success = false;

            string logFileName = String.Empty;

            for (uint index = 0; index < 1000 && !success; index++)
            {
                logFileName = getLogFileName(name, index);
                try
                {
                    File.Open(logFileName, FileMode.Append, FileAccess.Write).Close();
                    success = true;
                }
                catch (System.IO.IOException) {/* Нет доступа к файлу, т.к. он занят appenderом скорее всего */}
                catch (System.Exception) {
                    break;
                }
            }

            return Path.Combine(DebugPath, logFileName);
        }

        #endregion

        #region LogEntries
        
        /// <summary>
        /// Serializes writes, since every entry changes the shared appender's layout pattern before
        /// logging; the lock taken inside ReConfigure is re-entered by the same thread.
        /// </summary>
        private object lockLogging = new object();

        private RollingFileAppender m_appender = new RollingFileAppender();

        private String m_ConfigFile = "itvlog.xml";

        /// <summary>
        /// Info keeps this default pattern, which has no level; createLogging gives the other four
        /// levels a pattern that adds %p.
        /// </summary>
        public ConversionLogPattern conversion = new ConversionLogPattern("[%t %d] %m");

        /// <summary>
        /// Only prepares the appender. ReConfigure activates it and attaches it to the repository
        /// on the first write, unless Configure has already set the repository up from an XML file.
        /// </summary>
        private void createLogging()
        {
            if (!IsEnabled)
                return;

            ILoggerRepository logRepoName;

            try
            {
                // GetRepository throws LogException when no repository has that name, so the
                // repository is created on first use and reused by later instances with the same
                // name.
                logRepoName = log4net.LogManager.GetRepository(NameLogger);
            }
            catch (LogException)
            {
                logRepoName = log4net.LogManager.CreateRepository(NameLogger);
            }

            _logger = log4net.LogManager.GetLogger(logRepoName.Name, NameLogger);

            m_appender.AppendToFile = true;
            
            m_appender.File = getAvailableLogFilePath(NameLogger);

            m_appender.StaticLogFileName = true;
            // Size-based rolling keeps one backup; MaximumFileSize takes a string, so DebugSize 5
            // gives "5MB".
            m_appender.MaximumFileSize = DebugSize + "MB";
            m_appender.MaxSizeRollBackups = 1;
            m_appender.CountDirection = -1;
            m_appender.RollingStyle = RollingFileAppender.RollingMode.Size;
            m_appender.Name = "RollingAppender";
            m_appender.Layout = new log4net.Layout.PatternLayout(conversion.Default);

            conversion.Debug = conversion.Warning = conversion.Error = conversion.Fatal = "[%t %d] %p %m";
        }

        /// <summary>
        /// Returns at once when the repository reports itself configured, whether by an earlier
        /// call or by Configure; otherwise it activates the appender and attaches it to the
        /// repository.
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
        /// A null or empty argument keeps the previous file name, which starts as itvlog.xml. The
        /// file is applied and then watched for changes only when logging is enabled and the file
        /// exists.
        /// </summary>
        public void Configure(String configFile)
        {
            if (!String.IsNullOrEmpty(configFile))
            {
                m_ConfigFile = configFile;
            }

            if (IsEnabled && !String.IsNullOrEmpty(m_ConfigFile) && File.Exists(m_ConfigFile))
            {
                log4net.Config.XmlConfigurator.ConfigureAndWatch(_logger.Logger.Repository, new FileInfo(m_ConfigFile));
            }
        }
        
        #endregion
        
        #region Log entries

        #region Debug
        
        /// <summary>
        /// Debug Log Entry
        /// </summary>
        /// <param name="logEntry">Text to log</param>
        public void Debug(Object logEntry)
        {
            // Each write sets the level's pattern, makes sure the repository is configured, then
            // logs the entry with a newline appended; the lock keeps another thread from changing
            // the pattern in between.
            if (DebugLevel < EDebugLevel.Debug)
                return;

            lock (lockLogging)
            {
                ConversionPattern = conversion.Debug;
                ReConfigure();
                _logger.Debug(logEntry + Environment.NewLine);
            }
        }

        /// <summary>
        /// Debug Log Entry
        /// </summary>
        /// <param name="t">Exception object of the exception to log</param>
        /// <param name="logEntry">Text to log</param>
        public void Debug(System.Exception t, Object logEntry)
        {
            if (DebugLevel < EDebugLevel.Debug)
                return;

            lock (lockLogging)
            {
                ConversionPattern = conversion.Debug;
                ReConfigure();
                _logger.Debug(logEntry + Environment.NewLine, t);
            }
        }

        #endregion

        #region Info
        
        /// <summary>
        /// Info Log Entry
        /// </summary>
        /// <param name="logEntry">Text to log</param>
        public void Info(Object logEntry)
        {
            // The check runs before the lock, so entries below the configured level cost no
            // locking.
            if (DebugLevel < EDebugLevel.Info)
                return;
            
            lock (lockLogging)
            {
                ConversionPattern = conversion.Info;
                ReConfigure();
                _logger.Info(logEntry + Environment.NewLine);
            }
        }

        /// <summary>
        /// Info Log Entry
        /// </summary>
        /// <param name="t">Exception object of the exception to log</param>
        /// <param name="logEntry">Text to log</param>
        public void Info(System.Exception t, Object logEntry)
        {
            if (DebugLevel < EDebugLevel.Info)
                return;
                
            lock (lockLogging)
            {
                ConversionPattern = conversion.Info;
                ReConfigure();
                _logger.Info(logEntry + Environment.NewLine, t);
            }
        }

        #endregion

        #region Warn

        /// <summary>
        /// Warning Log Entry
        /// </summary>
        /// <param name="logEntry">Text to log</param>
        public void Warn(Object logEntry)
        {
            if (DebugLevel < EDebugLevel.Warning)
                return;
            
            lock (lockLogging)
            {
                ConversionPattern = conversion.Warning;
                ReConfigure();
                _logger.Warn(logEntry + Environment.NewLine);
            }
        }

        /// <summary>
        /// Warning Log Entry
        /// </summary>
        /// <param name="t">Exception object of the exception to log</param>
        /// <param name="logEntry">Text to log</param>
        public void Warn(System.Exception t, Object logEntry)
        {
            if (DebugLevel < EDebugLevel.Warning)
                return;
            
            lock (lockLogging)
            {
                ConversionPattern = conversion.Warning;
                ReConfigure();
                _logger.Warn(logEntry + Environment.NewLine, t);
            }
        }

        #endregion

        #region Error
        
        /// <summary>
        /// Error Log Entry
        /// </summary>
        /// <param name="logEntry">Text to log</param>
        public void Error(Object logEntry)
        {
            if (DebugLevel < EDebugLevel.Error)
                return;
            
            lock (lockLogging)
            {
                ConversionPattern = conversion.Error;
                ReConfigure();
                _logger.Error(logEntry + Environment.NewLine);
            }
        }

        /// <summary>
        /// Error Log Entry
        /// </summary>
        /// <param name="t">Exception object of the exception to log</param>
        /// <param name="logEntry">Text to log</param>
        public void Error(System.Exception t, Object logEntry)
        {
            if (DebugLevel < EDebugLevel.Error)
                return;
            
            lock (lockLogging)
            {
                ConversionPattern = conversion.Error;
                ReConfigure();
                _logger.Error(logEntry + Environment.NewLine, t);
            }
        }

        #endregion

        #region Fatal
        
        /// <summary>
        /// Fatal Log Entry
        /// </summary>
        /// <param name="logEntry">Text to log</param>
        public void Fatal(Object logEntry)
        {
            // Fatal entries use the Error threshold, so they are written whenever Error entries
            // are.
            if (DebugLevel < EDebugLevel.Error)
                return;
            
            lock (lockLogging)
            {
                ConversionPattern = conversion.Fatal;
                ReConfigure();
                _logger.Fatal(logEntry + Environment.NewLine);
            }
        }

        /// <summary>
        /// Fatal Log Entry
        /// </summary>
        /// <param name="t">Exception object of the exception to log</param>
        /// <param name="logEntry">Text to log</param>
        public void Fatal(System.Exception t, Object logEntry)
        {
            if (DebugLevel < EDebugLevel.Error)
                return;
            
            lock (lockLogging)
            {
                ConversionPattern = conversion.Fatal;
                ReConfigure();
                _logger.Fatal(logEntry + Environment.NewLine, t);
            }
        }

        #endregion
        #endregion

    } // end of class Log4NetRollingFile

        
    /// <summary>
    /// Holds per-level layout patterns under the keys DEBUG, INFO, WARN, ERROR and FATAL; a level
    /// with no stored value falls back to Default.
    /// </summary>
    internal class ConversionLogPattern
    {
        public String Default;

        private Dictionary<String, String> ConversionPattern = new Dictionary<String, String>();

        public ConversionLogPattern(String DefaultConversion)
        {
            Default = DefaultConversion;
        }

        public String Debug
        {
            get
            {
                String curValue = Default;
                // A stored value is returned whenever its key exists; Default is used only until
                // the setter has been called.
                if (ConversionPattern.ContainsKey("DEBUG"))
                    if (ConversionPattern["DEBUG"] != null || ConversionPattern["DEBUG"] != String.Empty)
                        return ConversionPattern["DEBUG"];

                return curValue;
            }
            // Null or empty patterns are refused, so a stored value is never empty.
            set {
                if (value == null || value == String.Empty)
                    throw new ArgumentException();

                ConversionPattern["DEBUG"] = value;
            }

        }

        public String Info
        {
            get {
                String curValue = Default;
                if (ConversionPattern.ContainsKey("INFO"))
                    if (ConversionPattern["INFO"] != null || ConversionPattern["INFO"] != String.Empty)
                        return ConversionPattern["INFO"];

                return curValue;
            }
            set {
                if (value == null || value == String.Empty)
                    throw new ArgumentException();

                ConversionPattern["INFO"] = value;
            }
        }

        public String Warning
        {
            get
            {
                String curValue = Default;
                if (ConversionPattern.ContainsKey("WARN"))
                    if (ConversionPattern["WARN"] != null || ConversionPattern["WARN"] != String.Empty)
                        return ConversionPattern["WARN"];

                return curValue;
            }
            set {
                if (value == null || value == String.Empty)
                    throw new ArgumentException();

                ConversionPattern["WARN"] = value;
            }
        }

        public String Error
        {
            get
            {
                String curValue = Default;
                if (ConversionPattern.ContainsKey("ERROR"))
                    if (ConversionPattern["ERROR"] != null || ConversionPattern["ERROR"] != String.Empty)
                        return ConversionPattern["ERROR"];

                return curValue;
            }
            set {
                if (value == null || value == String.Empty)
                    throw new ArgumentException();

                ConversionPattern["ERROR"] = value;
            }
        }

        public String Fatal
        {
            get
            {
                String curValue = Default;
                if (ConversionPattern.ContainsKey("FATAL"))
                    if (ConversionPattern["FATAL"] != null || ConversionPattern["FATAL"] != String.Empty)
                        return ConversionPattern["FATAL"];

                return curValue;
            }
            set {
                if (value == null || value == String.Empty)
                    throw new ArgumentException();

                ConversionPattern["FATAL"] = value;
            }
        }
        
    } // end of class ConversionLogPattern


} // end of namespace NorviVio.Framework.Utility.Logging
