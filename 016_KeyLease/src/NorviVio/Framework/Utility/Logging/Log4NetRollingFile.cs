/*
 * Writes levelled log entries to a size-rolled file through log4net. The level, output folder,
 * extension and size limit are read once from the 32-bit HKLM registry view in the static
 * constructor. A per-module registry value overrides the global one, and logging stays disabled
 * unless the lowest DebugOptions bit is set and DebugLevel maps to a known level. Each instance
 * uses a log4net repository and logger named after it and prepares one RollingFileAppender, which
 * ReConfigure attaches on the first write. Every write takes the instance lock, switches the
 * appender's layout to that level's pattern from ConversionLogPattern, and then logs.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using Microsoft.Win32;
using System.Diagnostics;

namespace NorviVio.Framework.Utility.Logging
{
    /// <summary>
    /// Keeps one conversion pattern per log level, keyed by log4net level names, and falls back to
    /// Default for any level that was never set.
    /// </summary>
    internal class ConversionLogPattern
    {
        public string Default;
        private Dictionary<string, string> ConversionPattern =  new Dictionary<string, string>();

        public ConversionLogPattern(string DefaultConversion)
        {
            this.Default = DefaultConversion;
        }
        
        /// <summary>
        /// Returns the stored DEBUG pattern if there is one, else Default. The setters never store
        /// null or empty values, so any stored entry is the one returned.
        /// </summary>
        public string Debug
        {
            get 
            {
                string Conversion = this.Default;
                if (ConversionPattern.ContainsKey("DEBUG"))
                {
                    if (ConversionPattern["DEBUG"] != null || ConversionPattern["DEBUG"] != string.Empty)
                    {
                        return ConversionPattern["DEBUG"];
                    }
                }
                return Conversion; 
            }
            set
            {
                // Null or empty patterns are rejected with ArgumentException, so the getter falls
                // back to Default only for levels that were never set.
                if (value == null || value == string.Empty)
                {
                    throw new ArgumentException();
                }
                ConversionPattern["DEBUG"] = value;
            }
        }

        /// <summary>
        /// Uses the same lookup as Debug, under the INFO key. createLogging leaves this level
        /// unset, so Info entries use Default unless something assigns it.
        /// </summary>
        public string Info
        {
            get 
            {
                string Conversion = this.Default;
                if (ConversionPattern.ContainsKey("INFO"))
                {
                    if (ConversionPattern["INFO"] != null || ConversionPattern["INFO"] != string.Empty)
                    {
                        return ConversionPattern["INFO"];
                    }
                }
                return Conversion;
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
        /// The pattern is stored under WARN, the log4net level name, not WARNING.
        /// </summary>
        public string Warning
        {
            get
            {
                string Conversion = this.Default;
                if (ConversionPattern.ContainsKey("WARN"))
                {
                    if (ConversionPattern["WARN"] != null || ConversionPattern["WARN"] != string.Empty)
                    {
                        return ConversionPattern["WARN"];
                    }
                }
                return Conversion;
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

        public string Error
        {
            get
            {
                string Conversion = this.Default;
                if (ConversionPattern.ContainsKey("ERROR"))
                {
                    if (ConversionPattern["ERROR"] != null || ConversionPattern["ERROR"] != string.Empty)
                    {
                        return ConversionPattern["ERROR"];
                    }
                }
                return Conversion;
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

        public string Fatal
        {
            get
            {
                string Conversion = this.Default;
                if (ConversionPattern.ContainsKey("FATAL"))
                {
                    if (ConversionPattern["FATAL"] != null || ConversionPattern["FATAL"] != string.Empty)
                    {
                        return ConversionPattern["FATAL"];
                    }
                }
                return Conversion;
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

    internal class Log4NetRollingFile : ILogger
    {
        /// <summary>
        /// These static settings are filled once by the static constructor and shared by all
        /// instances. DebugPath is the folder for log files.
        /// </summary>
        private static readonly string DebugPath;
        private static readonly EDebugLevel DebugLevel;
        /// <summary>
        /// Maximum log size in megabytes. A value that cannot be parsed falls back to 1.
        /// </summary>
        private static readonly uint DebugSize;
        private static readonly string DebugExtension;

        private string m_NameLogger;
        private ILog _logger;

        /// <summary>
        /// Per-instance lock that keeps each entry's layout switch and its write together.
        /// </summary>
        private object lockLogging = new object();
        /// <summary>
        /// Each instance owns one appender. createLogging sets it up and ReConfigure attaches it to
        /// the repository.
        /// </summary>
        private RollingFileAppender m_appender = new RollingFileAppender();
        /// <summary>
        /// A relative name, so File.Exists in Configure resolves it against the process's current
        /// directory.
        /// </summary>
        private string m_ConfigFile = "itvlog.xml";
        /// <summary>
        /// The default pattern prints the thread and date before the message. createLogging adds %p
        /// for every level except Info.
        /// </summary>
        public ConversionLogPattern conversion = new ConversionLogPattern("[%t %d] %m");

        /// <summary>
        /// Looks in the module key first, then the global key, then returns defaultValue; either
        /// key may be null when it does not exist. Values go through ToString, so a DWORD of 3
        /// becomes "3".
        /// </summary>
        private static string getValue(RegistryKey globalKey, RegistryKey moduleKey, string keyName, string defaultValue)
        {
            object value = moduleKey != null ? moduleKey.GetValue(keyName) : null;
            if (value == null)
            {
                value = globalKey != null ? globalKey.GetValue(keyName) : null;
            }
            if (value == null)
            {
                return defaultValue;
            }
            return value.ToString();
        }

        /// <summary>
        /// Runs once before first use. Example: DebugLevel "3" with DebugOptions "1" gives Warning,
        /// while the same level with DebugOptions "2" gives Disabled because the lowest bit is
        /// clear.
        /// </summary>
        static Log4NetRollingFile()
        {
            string globalKeyPath = "SOFTWARE\\NorviVio\\PSIM\\Debug";
            string moduleKeyPath = string.Empty;
            // The module subkey is named after the entry executable's file name without its
            // extension, so App.exe reads Debug\App.
            string location = Assembly.GetEntryAssembly().Location;
            string moduleName = Path.GetFileNameWithoutExtension(location);
            if (!string.IsNullOrEmpty(moduleName))
            {
                moduleKeyPath = Path.Combine(globalKeyPath, moduleName);
            }

            string level = string.Empty;
            string size = string.Empty;
            string options = string.Empty;
            // Any registry failure is discarded. The level and size then stay empty, and the
            // checks below turn them into Disabled and 1.
            try
            {
                using (RegistryKey baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                using (RegistryKey globalKey = baseKey.OpenSubKey(globalKeyPath))
                using (RegistryKey moduleKey = baseKey.OpenSubKey(moduleKeyPath))
                {
                    DebugPath = getValue(globalKey, moduleKey, "Path", Path.GetDirectoryName(location));
                    DebugExtension = getValue(globalKey, moduleKey, "DebugExtension", "log");
                    level = getValue(globalKey, moduleKey, "DebugLevel", EDebugLevel.Disabled.ToString());
                    size = getValue(globalKey, moduleKey, "DebugSize", 1u.ToString());
                    options = getValue(globalKey, moduleKey, "DebugOptions", string.Empty);
                }
            }
            catch (Exception)
            {
            }

            // This also covers a registry read that threw before DebugExtension was assigned.
            if (string.IsNullOrEmpty(DebugExtension))
            {
                DebugExtension = "log";
            }
            if (!uint.TryParse(size, out DebugSize))
            {
                DebugSize = 1u;
            }

            // When parsing fails TryParse leaves 0, and 0 disables logging.
            uint optionFlags = 0u;
            uint.TryParse(options, out optionFlags);

            // Registry numbers map to levels, and 2 is Info while 3 is Warning. Under the < checks
            // in the write methods, Warning therefore also lets Info entries through.
            Dictionary<string, EDebugLevel> levels = new Dictionary<string, EDebugLevel>();
            levels.Add("0", EDebugLevel.Disabled);
            levels.Add("1", EDebugLevel.Error);
            levels.Add("2", EDebugLevel.Info);
            levels.Add("3", EDebugLevel.Warning);
            levels.Add("4", EDebugLevel.Debug);

            // Logging needs both the lowest option bit and a level string from "0" to "4".
            // Anything else, such as "5" or the "Disabled" default, gives Disabled.
            if ((optionFlags & 1u) == 0u || !levels.TryGetValue(level, out DebugLevel))
            {
                DebugLevel = EDebugLevel.Disabled;
            }
        }

        /// <summary>
        /// Builds the logger right away. When logging is disabled nothing is created and _logger
        /// stays null, and the level guards in the write methods keep it from being used.
        /// </summary>
        public Log4NetRollingFile(string nameLogger)
        {
            m_NameLogger = nameLogger;
            createLogging();
        }

        /// <summary>
        /// Depends only on the static level, so it is the same for every instance.
        /// </summary>
        public bool IsEnabled
        {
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
        /// Setting this picks the first openable numbered file for the given name and reopens the
        /// appender on it. The setter is ignored while logging is disabled.
        /// </summary>
        public string LogFileName
        {
            get
            {
                if (!IsEnabled)
                {
                    return string.Empty;
                }
                return m_appender.File;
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
                m_appender.File = getAvailableLogFilePath(value);
                m_appender.ActivateOptions();
            }
        }

        /// <summary>
        /// The size in bytes as log4net stores it. Its first value comes from the "MB" string set
        /// in createLogging.
        /// </summary>
        public long MaxFileSize
        {
            get
            {
                if (!IsEnabled)
                {
                    return 0L;
                }
                return m_appender.MaxFileSize;
            }
            set
            {
                if (!IsEnabled)
                {
                    return;
                }
                if (value < 0L)
                {
                    throw new ArgumentException();
                }
                m_appender.MaxFileSize = value;
                m_appender.ActivateOptions();
            }
        }

        /// <summary>
        /// Only an exact PatternLayout counts: a subclass reads as empty and the setter rejects it.
        /// Setting this re-activates the layout, and every write method does so before logging.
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
                if (m_appender.Layout.GetType() == typeof(PatternLayout))
                {
                    PatternLayout layout = m_appender.Layout as PatternLayout;
                    layout.ConversionPattern = value;
                    layout.ActivateOptions();
                    return;
                }
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Writes a framed block with the OS, processor count, working set, machine, user, module
        /// path and assembly name. It is written at Info level, so nothing appears when the level
        /// is Error.
        /// </summary>
        public void WriteInfo()
        {
            if (!IsEnabled)
            {
                return;
            }

            Assembly assembly = Assembly.GetExecutingAssembly();
            Module module = assembly.GetModules()[0];
            string info = string.Format("Platform: [ {1} ({2}) ] Process Count: {3} WorkingSet: {4}{0}Computer: {5} User: {6}{0}Module: {7}{0}Info: {8}",
                Environment.NewLine,
                Environment.OSVersion.VersionString,
                Environment.OSVersion.Version,
                Environment.ProcessorCount,
                Environment.WorkingSet,
                Environment.MachineName,
                Environment.UserName,
                module.FullyQualifiedName,
                assembly.FullName);

            // Separator as long as the longest line of the info block
            string separator = "";
            // The separator grows by one '=' each time the current line becomes longer than any
            // earlier line. The first newline character counts toward the line that ends, and the
            // second starts the next line. With CRLF newlines, "ab\r\ncd" gives "===".
            int maxLength = 0;
            int lineLength = 0;
            for (int i = 0; i < info.Length; i++)
            {
                lineLength++;
                if (maxLength < lineLength)
                {
                    separator += "=";
                    maxLength = lineLength;
                }
                if (info.Length > i + Environment.NewLine.Length && info.IndexOf(Environment.NewLine, i, Environment.NewLine.Length) == i)
                {
                    lineLength = 0;
                }
            }

            // The Info pattern is swapped to bare %m so the block gets no thread or date prefix,
            // and the old pattern is restored afterwards.
            string previousPattern = conversion.Info;
            conversion.Info = "%m";
            Info(string.Format("{0}{1}{2}{1}{0}", separator, Environment.NewLine, info));
            conversion.Info = previousPattern;
        }

        /// <summary>
        /// Index 0 gives DebugPath\name.log and index 3 gives DebugPath\name3.log, assuming the
        /// default extension.
        /// </summary>
        private static string getLogFileName(string nameLogger, uint index)
        {
            string suffix = index != 0u ? index.ToString() : string.Empty;
            string fileName = string.Format("{0}{1}.{2}", nameLogger, suffix, DebugExtension);
            return Path.Combine(DebugPath, fileName);
        }

        /// <summary>
        /// Opening in Append mode creates a missing file. An IOException, such as another process
        /// holding the file, moves the search to the next index, while any other exception ends it.
        /// If no file succeeds, the last path tried is used.
        /// </summary>
        private string getAvailableLogFilePath(string name)
        {
            bool found = false;
            string path = string.Empty;
            for (uint index = 0u; index < 1000u && !found; index++)
            {
                path = getLogFileName(name, index);
                try
                {
                    File.Open(path, FileMode.Append, FileAccess.Write).Close();
                    found = true;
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

        /// <summary>
        /// GetRepository throws LogException for an unknown name, so the first instance with a
        /// given name creates the repository and later instances reuse it.
        /// </summary>
        private void createLogging()
        {
            if (!IsEnabled)
            {
                return;
            }

            log4net.Repository.ILoggerRepository repository;
            try
            {
                repository = LogManager.GetRepository(NameLogger);
            }
            catch (log4net.Core.LogException)
            {
                repository = LogManager.CreateRepository(NameLogger);
            }
            _logger = LogManager.GetLogger(repository.Name, NameLogger);

            // The appender is only set up here; the file opens when ReConfigure calls
            // ActivateOptions on the first write. Size rolling with one backup keeps at most the
            // live file plus one older file.
            m_appender.AppendToFile = true;
            m_appender.File = getAvailableLogFilePath(NameLogger);
            m_appender.StaticLogFileName = true;
            m_appender.MaximumFileSize = DebugSize + "MB";
            m_appender.MaxSizeRollBackups = 1;
            m_appender.CountDirection = -1;
            m_appender.RollingStyle = RollingFileAppender.RollingMode.Size;
            m_appender.Name = "RollingAppender";
            m_appender.Layout = new PatternLayout(conversion.Default);

            // Every level except Info gets the level name (%p) after the thread and date. Info
            // keeps Default.
            conversion.Debug = conversion.Warning = conversion.Error = conversion.Fatal = "[%t %d] %p %m";
        }

        /// <summary>
        /// Attaches the appender once per repository. After BasicConfigurator marks the repository
        /// as configured, later calls return immediately. The lock is reentrant, so a call from
        /// inside a write method's lock does not block.
        /// </summary>
        public void ReConfigure()
        {
            if (!IsEnabled)
            {
                return;
            }
            lock (lockLogging)
            {
                if (_logger.Logger.Repository.Configured)
                {
                    return;
                }
                m_appender.ActivateOptions();
                BasicConfigurator.Configure(_logger.Logger.Repository, m_appender);
            }
        }

        /// <summary>
        /// A non-empty argument replaces the stored file name. If the XML file exists it is loaded
        /// and then watched for changes. With no logger, as when logging is disabled, the default
        /// repository is configured instead.
        /// </summary>
        public void Configure(string configFile)
        {
            if (!string.IsNullOrEmpty(configFile))
            {
                m_ConfigFile = configFile;
            }
            if (!string.IsNullOrEmpty(m_ConfigFile) && File.Exists(m_ConfigFile))
            {
                XmlConfigurator.ConfigureAndWatch(_logger != null ? _logger.Logger.Repository : LogManager.GetRepository(), new FileInfo(m_ConfigFile));
            }
        }

        /// <summary>
        /// Every write method follows the same steps: skip below the level threshold, then under
        /// the lock set the layout to this level's pattern, make sure the appender is attached, and
        /// log the entry. A newline is appended to the entry because none of the patterns contain
        /// %n.
        /// </summary>
        public void Debug(object logEntry)
        {
            if (DebugLevel < EDebugLevel.Debug)
            {
                return;
            }
            lock (lockLogging)
            {
                ConversionPattern = conversion.Debug;
                ReConfigure();
                _logger.Debug(string.Concat(logEntry, Environment.NewLine));
            }
        }

        /// <summary>
        /// log4net writes the exception after the message.
        /// </summary>
        public void Debug(Exception exception, object logEntry)
        {
            if (DebugLevel < EDebugLevel.Debug)
            {
                return;
            }
            lock (lockLogging)
            {
                ConversionPattern = conversion.Debug;
                ReConfigure();
                _logger.Debug(string.Concat(logEntry, Environment.NewLine), exception);
            }
        }

        /// <summary>
        /// Info uses conversion.Info, which is "[%t %d] %m" unless it has been changed, so Info
        /// entries carry no level name.
        /// </summary>
        public void Info(object logEntry)
        {
            if (DebugLevel < EDebugLevel.Info)
            {
                return;
            }
            lock (lockLogging)
            {
                ConversionPattern = conversion.Info;
                ReConfigure();
                _logger.Info(string.Concat(logEntry, Environment.NewLine));
            }
        }

        public void Info(Exception exception, object logEntry)
        {
            if (DebugLevel < EDebugLevel.Info)
            {
                return;
            }
            lock (lockLogging)
            {
                ConversionPattern = conversion.Info;
                ReConfigure();
                _logger.Info(string.Concat(logEntry, Environment.NewLine), exception);
            }
        }

        public void Warn(object logEntry)
        {
            if (DebugLevel < EDebugLevel.Warning)
            {
                return;
            }
            lock (lockLogging)
            {
                ConversionPattern = conversion.Warning;
                ReConfigure();
                _logger.Warn(string.Concat(logEntry, Environment.NewLine));
            }
        }

        public void Warn(Exception exception, object logEntry)
        {
            if (DebugLevel < EDebugLevel.Warning)
            {
                return;
            }
            lock (lockLogging)
            {
                ConversionPattern = conversion.Warning;
                ReConfigure();
                _logger.Warn(string.Concat(logEntry, Environment.NewLine), exception);
            }
        }

        public void Error(object logEntry)
        {
            if (DebugLevel < EDebugLevel.Error)
            {
                return;
            }
            lock (lockLogging)
            {
                ConversionPattern = conversion.Error;
                ReConfigure();
                _logger.Error(string.Concat(logEntry, Environment.NewLine));
            }
        }

        public void Error(Exception exception, object logEntry)
        {
            if (DebugLevel < EDebugLevel.Error)
            {
                return;
            }
            lock (lockLogging)
            {
                ConversionPattern = conversion.Error;
                ReConfigure();
                _logger.Error(string.Concat(logEntry, Environment.NewLine), exception);
            }
        }

        /// <summary>
        /// Fatal shares the Error threshold, so Fatal entries are written whenever Error entries
        /// are.
        /// </summary>
        public void Fatal(object logEntry)
        {
            if (DebugLevel < EDebugLevel.Error)
            {
                return;
            }
            lock (lockLogging)
            {
                ConversionPattern = conversion.Fatal;
                ReConfigure();
                _logger.Fatal(string.Concat(logEntry, Environment.NewLine));
            }
        }

        public void Fatal(Exception exception, object logEntry)
        {
            if (DebugLevel < EDebugLevel.Error)
            {
                return;
            }
            lock (lockLogging)
            {
                ConversionPattern = conversion.Fatal;
                ReConfigure();
                _logger.Fatal(string.Concat(logEntry, Environment.NewLine), exception);
            }
        }

        /// <summary>
        /// The declaration order sets the numeric order that the &lt; checks rely on: Disabled lets
        /// nothing through and Debug lets every level through.
        /// </summary>
        private enum EDebugLevel
        {
            Disabled = 0,
            Error = 1,
            Info = 2,
            Warning = 3,
            Debug = 4,
        }
    }
}
