/*
 * Provides a log4net-based ILogger that writes to a size-rolled file, with its on/off switch and
 * verbosity read once per process from the registry. The static constructor reads path, extension,
 * size, level and options from a shared Debug key and a per-executable subkey, and the subkey's
 * values win. When the level resolves to Disabled, the writes and property setters do nothing.
 * Each instance gets or creates a repository named after the logger and prepares a
 * RollingFileAppender that is attached on the first write. Every write takes lockLogging, switches
 * the layout pattern to its level's pattern and then logs, so pattern and message stay paired
 * across threads.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;

using DRAREREX.Misc;

using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using log4net.Repository;
using log4net.Core;

using DRAREREX.Configurator;

using Microsoft.Win32;
using System.Collections.Generic;

using NorviVio.Detailization.Psim.Log4NetHelper;

namespace NorviVio.Framework.Utility.Logging {
    #region class Log4NetRollingFile
	/// <summary>
	/// This class implements ILogger interface and can be used as log service
	/// </summary>
    internal class Log4NetRollingFile : ILogger {
        #region type EDebugLevel
        /// <summary>
        /// A message is written when its level is at or below the configured level. For example,
        /// configured Info writes Error and Info but not Warning or Debug.
        /// </summary>
        private enum EDebugLevel {
            Disabled = 0,
            Error,
            Info,
            Warning,
            Debug,
        };
        #endregion

        #region static
        /// <summary>
        /// Looks in the module key first, then the global key, then falls back to defaultValue. A
        /// null key counts as having no value.
        /// </summary>
        private static string getValue(RegistryKey globalKey, RegistryKey moduleKey, string keyName, string defaultValue) {
            object valueObj = (null != moduleKey) ? moduleKey.GetValue(keyName) : null;
            valueObj = (null != valueObj) ? valueObj : ((null != globalKey) ? globalKey.GetValue(keyName) : null);
            return (null != valueObj) ? valueObj.ToString() : defaultValue;
        }
 
        private static readonly string DebugPath;
        private static readonly EDebugLevel DebugLevel;
        private static readonly uint DebugSize;
        private static readonly string DebugExtension;

        /// <summary>
        /// Runs once per process, before first use of the type.
        /// </summary>
        static Log4NetRollingFile() {
            string debugKeyPath = "SOFTWARE\\NorviVio\\PSIM\\Debug";
            string moduleKeyName = String.Empty;
            string assemblyLocation = Assembly.GetEntryAssembly().Location;
            // The entry executable's file name selects the module subkey: an entry assembly
            // app.exe reads SOFTWARE\NorviVio\PSIM\Debug\app.
            string moduleName = Path.GetFileNameWithoutExtension(assemblyLocation);
            if(!String.IsNullOrEmpty(moduleName)) {
                moduleKeyName = Path.Combine(debugKeyPath, moduleName);
            }
            string strDebugLevel = String.Empty;
            string strDebugSize = String.Empty;
            string strDebugOptions = String.Empty;
            try {
                // Reads the 32-bit view of HKLM. Any exception is swallowed, and the parsing below
                // falls back to its defaults.
                using(RegistryKey hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                using(RegistryKey debugKey = hklm.OpenSubKey(debugKeyPath))
                using(RegistryKey moduleKey = hklm.OpenSubKey(moduleKeyName)) {
                    DebugPath = getValue(debugKey, moduleKey, "Path", Path.GetDirectoryName(assemblyLocation));
                    DebugExtension = getValue(debugKey, moduleKey, "DebugExtension", "log");
                    strDebugLevel  = getValue(debugKey, moduleKey, "DebugLevel", EDebugLevel.Disabled.ToString());
                    strDebugSize = getValue(debugKey, moduleKey, "DebugSize", 1.ToString());
                    strDebugOptions = getValue(debugKey, moduleKey, "DebugOptions", String.Empty);
                }
            } catch(Exception) {
            }
            if(String.IsNullOrEmpty(DebugExtension)) {
                DebugExtension = "log";
            }

            // A missing or non-numeric size becomes 1, which createLogging uses as megabytes.
            if(!UInt32.TryParse(strDebugSize, out DebugSize)) {
                DebugSize = 1;
            }
            UInt32 debugOptions = 0;
            // Options that can't be parsed stay 0, which disables logging below.
            UInt32.TryParse(strDebugOptions, out debugOptions);
            {
                Dictionary<string, EDebugLevel>[] debugLevels = new Dictionary<string, EDebugLevel>[] { new Dictionary<string, EDebugLevel>() };
                debugLevels[0].Add("0", EDebugLevel.Disabled);
                debugLevels[0].Add("1", EDebugLevel.Error);
                debugLevels[0].Add("2", EDebugLevel.Info);
                debugLevels[0].Add("3", EDebugLevel.Warning);
                debugLevels[0].Add("4", EDebugLevel.Debug);
                // Logging is on only when bit 0 of DebugOptions is set and DebugLevel is one of
                // the digits 0 to 4. Options 1 with level 3 give Warning; options 2 give Disabled
                // whatever the level. The default level text is the enum name, which is not a key
                // here, so it also yields Disabled.
                if((debugOptions & 1) == 0 || !debugLevels[0].TryGetValue(strDebugLevel, out DebugLevel)) {
                    DebugLevel = EDebugLevel.Disabled;
                }
            }
        }
        #endregion

        #region Properties
        public bool IsEnabled {
            get {
                return EDebugLevel.Disabled != DebugLevel;
            }
        }

        public string ConfigureFile {
            get {
                return m_ConfigFile;
            }
        }

        public string NameLogger {
            get {
                return m_NameLogger;
            }
        }

        /// <summary>
        /// The getter returns empty while disabled. The setter does nothing while disabled, rejects
        /// an empty name, picks a writable numbered file for the name and reactivates the appender.
        /// </summary>
        public string LogFileName {
            get {
                return IsEnabled ? m_appender.File : String.Empty;
            }
            set {
                if(!IsEnabled) {
                    return; 
                }
                if(String.IsNullOrEmpty(value)) {
                    throw new ArgumentException();
                }
                m_appender.File = getAvailableLogFilePath(value);
                m_appender.ActivateOptions();
            }
        }

        /// <summary>
        /// Negative sizes are rejected, and a new size takes effect through ActivateOptions.
        /// </summary>
        public Int64 MaxFileSize {
            get {
                return IsEnabled ? m_appender.MaxFileSize : 0;
            }
            set {
                if(!IsEnabled) {
                    return;
                }
                if(value < 0) {
                    throw new ArgumentException();
                }
                m_appender.MaxFileSize = value;
                m_appender.ActivateOptions();
            }
        }

        /// <summary>
        /// Layout patterns per level. createLogging rewrites all but Info to add the level (%p),
        /// and WriteInfo swaps Info out for a moment.
        /// </summary>
        public ConversionLogPattern conversion = new ConversionLogPattern("[%t %d] %m");

        /// <summary>
        /// The setter works only with a PatternLayout and throws for any other layout. Every write
        /// method calls it to select its level's pattern.
        /// </summary>
        public string ConversionPattern {
            get {
                return IsEnabled && (m_appender.Layout != null) && (m_appender.Layout.GetType() == typeof(PatternLayout))
                                 ? (m_appender.Layout as PatternLayout).ConversionPattern
                                 : String.Empty;
            }
            set {
                if(!IsEnabled) {
                    return;
                }
                if(String.IsNullOrEmpty(value)) {
                    throw new ArgumentException();
                }
                if(m_appender.Layout.GetType() == typeof(PatternLayout)) {
                    (m_appender.Layout as PatternLayout).ConversionPattern = value;
                    (m_appender.Layout as PatternLayout).ActivateOptions();
                } else {
                    throw new ArgumentException();
                }
            }
        }
        #endregion Properties

        /// <summary>
        /// Writes a banner with OS, processor count, working set, machine, user and executing
        /// module, framed by lines of '=' as wide as its longest line. This method checks only
        /// IsEnabled, and Info then applies its own level check.
        /// </summary>
        public void WriteInfo() {
            if(!IsEnabled) {
                return;
            }

            Assembly assembler = Assembly.GetExecutingAssembly();
            Module assemblerModule = assembler.GetModules()[0];

            object[] Args = new object[] { 
                Environment.NewLine,
                Environment.OSVersion.VersionString, Environment.OSVersion.Version,
                Environment.ProcessorCount, Environment.WorkingSet,
                Environment.MachineName, Environment.UserName,
                assemblerModule.FullyQualifiedName,
                assembler.FullName };
            String Str = String.Format("Platform: [ {1} ({2}) ] Process Count: {3} WorkingSet: {4}{0}Computer: {5} User: {6}{0}Module: {7}{0}Info: {8}",
                                        Args);

            string separator = "";
            int maxLineLength = 0;
            int lineLength = 0;

            // lineLength counts characters since the last newline. separator gains one '=' each
            // time that count passes the longest so far, so it ends as long as the longest counted
            // line.
            for (int i = 0; i < Str.Length; i++ )
            {
                lineLength++;
                if (maxLineLength < lineLength)
                {
                    separator += "=";
                    maxLineLength = lineLength;
                }
                if (Str.Length > (i + Environment.NewLine.Length) && Str.IndexOf(Environment.NewLine, i, Environment.NewLine.Length) == i)
                {
                    lineLength = 0;
                }
            }
            var backup = conversion.Info;
            // Logs the banner with a bare message pattern so no thread or date prefix breaks the
            // frame, then restores the previous pattern.
            conversion.Info = "%m";
            this.Info(String.Format("{0}{1}{2}{1}{0}", separator, Environment.NewLine, Str));
            conversion.Info = backup;
        }
 
        /// <summary>
        /// Index 0 gives name.ext and other indexes append the number: name app, index 3 and
        /// extension log give app3.log under DebugPath.
        /// </summary>
        private static string getLogFileName(string nameLogger, uint index) {
            string indexStr = (index != 0) ? index.ToString() : String.Empty;
            string name = String.Format("{0}{1}.{2}", nameLogger, indexStr, DebugExtension);
            return Path.Combine(DebugPath, name);
        }

        /// <summary>
        /// Tries app.log, app1.log and so on up to index 999, opening each for append to check it
        /// can be written. An IOException, such as a file held by another process, moves on to the
        /// next index; any other exception ends the search. If nothing opens, the last name tried
        /// is returned.
        /// </summary>
        private string getAvailableLogFilePath(string name) {
            bool isAvailable = false;
            string logFile = String.Empty;
            for(uint i = 0; (1000 > i) && !isAvailable; ++i) {
                logFile = getLogFileName(name, i);
                try {
                    File.Open(logFile, FileMode.Append, FileAccess.Write).Close();
                    isAvailable = true;
                } catch(IOException) {
                } catch(Exception) {
                    break;
                }
            }
            return Path.Combine(DebugPath, logFile);
        }

        /// <summary>
        /// Sets up the appender without activating it; ReConfigure activates and attaches it on the
        /// first write.
        /// </summary>
        private void createLogging() {
            if(!IsEnabled) {
                return;
            }

            ILoggerRepository repository;
            try {
                // GetRepository throws LogException for an unknown name, and that exception
                // triggers creating the repository.
                repository = LogManager.GetRepository(NameLogger);
            } catch(LogException) {
                repository = LogManager.CreateRepository(NameLogger);
            }
            _logger = LogManager.GetLogger(repository.Name, NameLogger);

            m_appender.AppendToFile = true;
            m_appender.File = getAvailableLogFilePath(NameLogger);
            m_appender.StaticLogFileName = true;
            // Size-based rolling with a single backup. DebugSize 5 gives the limit "5MB".
            m_appender.MaximumFileSize = DebugSize + "MB";
            m_appender.MaxSizeRollBackups = 1;
            m_appender.CountDirection = -1;
            m_appender.RollingStyle = RollingFileAppender.RollingMode.Size;
            m_appender.Name = "RollingAppender";
            m_appender.Layout = new PatternLayout(conversion.Default);
            conversion.Debug = conversion.Warning = conversion.Error = conversion.Fatal = "[%t %d] %p %m";
        }

        private object lockLogging = new object();

        private RollingFileAppender m_appender = new RollingFileAppender();

        private string m_ConfigFile = "itvlog.xml";

        #region public methods
        /// <summary>
        /// Creates new instance
        /// </summary>
        /// <param name="nameLogger">name of the log entries source</param>
        public Log4NetRollingFile(string nameLogger) {
            // createLogging reads NameLogger, so the name has to be stored first.
            m_NameLogger = nameLogger;
            createLogging();
        }

        /// <summary>
        /// Activates the appender and configures the repository if it is not configured yet
        /// </summary>
        public void ReConfigure() {
            if(!IsEnabled) {
                return;
            }
            // Monitor locks are re-entrant, so the write methods can call this while already
            // holding lockLogging.
            lock(lockLogging) {
                // A repository that is already configured, including one set up through Configure,
                // is left as it is, and this appender is not attached to it.
                if(_logger.Logger.Repository.Configured) {
                    return;
                }
                m_appender.ActivateOptions();
                BasicConfigurator.Configure(_logger.Logger.Repository, m_appender);
            }
        }

        /// <summary>
        /// forse configure file to be read
        /// </summary>
        public void Configure(string configFile) {
            // An empty argument keeps the current file, which starts as itvlog.xml.
            // ConfigureAndWatch also reloads the file when it changes. This method has no
            // IsEnabled check; with no logger it configures the default repository.
            if(!String.IsNullOrEmpty(configFile)) {
                m_ConfigFile = configFile;
            }
            if(!String.IsNullOrEmpty(m_ConfigFile) && File.Exists(m_ConfigFile)) {
                XmlConfigurator.ConfigureAndWatch(_logger != null ? _logger.Logger.Repository : LogManager.GetRepository(), new FileInfo(m_ConfigFile));
            }                
        }

        /// <summary>
        /// write debug line without exception details
        /// </summary>
        /// <param name="logEntry">debug message</param>
        public void Debug(object logEntry) {
            // Debug is the highest level, so this passes only when the configured level is Debug.
            if(EDebugLevel.Debug > DebugLevel) {
                return;
            }
            lock(lockLogging) {
                // Pattern switch, configuration and write share one lock, so another thread can't
                // change the pattern in between.
                ConversionPattern = conversion.Debug;
                ReConfigure();
                // A newline is appended to every message; the exception overloads pass the
                // exception to log4net separately.
                _logger.Debug(logEntry + Environment.NewLine);
            }
        }

        /// <summary>
        /// write debug information about exception
        /// </summary>
        /// <param name="t">exception to be written to debug log</param>
        /// <param name="logEntry">debug message</param>
        public void Debug(Exception t, object logEntry) {
            if(EDebugLevel.Debug > DebugLevel) {
                return;
            }
            lock(lockLogging) {
                ConversionPattern = conversion.Debug;
                ReConfigure();
                _logger.Debug(logEntry + Environment.NewLine, t);
            }
        }

        /// <summary>
        /// prints message to information log
        /// </summary>
        /// <param name="logEntry">info message</param>
        public void Info(object logEntry) {
            // Passes for configured Info, Warning or Debug.
            if(EDebugLevel.Info > DebugLevel) {
                return;
            }
            lock(lockLogging) {
                ConversionPattern = conversion.Info;
                ReConfigure();
                _logger.Info(logEntry + Environment.NewLine);
            }
        }

        /// <summary>
        /// prints message and exception to information log
        /// </summary>
        /// <param name="t">exception to be written to info log</param>
        /// <param name="logEntry">info message</param>
        public void Info(Exception t, object logEntry) {
            if(EDebugLevel.Info > DebugLevel) {
                return;
            }
            lock(lockLogging) {
                ConversionPattern = conversion.Info;
                ReConfigure();
                _logger.Info(logEntry + Environment.NewLine, t);
            }
        }

        /// <summary>
        /// prints message to warning log
        /// </summary>
        /// <param name="logEntry">warn message</param>
        public void Warn(object logEntry) {
            // Passes only for configured Warning or Debug, because Warning ranks above Info here.
            if(EDebugLevel.Warning > DebugLevel) {
                return;
            }
            lock(lockLogging) {
                ConversionPattern = conversion.Warning;
                ReConfigure();
                _logger.Warn(logEntry + Environment.NewLine);
            }
        }

        /// <summary>
        /// prints warning message with exception to log
        /// </summary>
        /// <param name="t">exception to be written to warning log</param>
        /// <param name="logEntry">warning message</param>
        public void Warn(Exception t, object logEntry) {
            if(EDebugLevel.Warning > DebugLevel) {
                return;
            }
            lock(lockLogging) {
                ConversionPattern = conversion.Warning;
                ReConfigure();
                _logger.Warn(logEntry + Environment.NewLine, t);
            }
        }

        /// <summary>
        /// prints message to error log
        /// </summary>
        /// <param name="logEntry">error message</param>
        public void Error(object logEntry) {
            if(EDebugLevel.Error > DebugLevel) {
                return;
            }
            lock(lockLogging) {
                ConversionPattern = conversion.Error;
                ReConfigure();
                _logger.Error(logEntry + Environment.NewLine);
            }
        }

        /// <summary>
        /// prints message and exception to error log
        /// </summary>
        /// <param name="t">exception to be written to error log</param>
        /// <param name="logEntry">error message</param>
        public void Error(Exception t, object logEntry) {
            if(EDebugLevel.Error > DebugLevel) {
                return;
            }
            lock(lockLogging) {
                ConversionPattern = conversion.Error;
                ReConfigure();
                _logger.Error(logEntry + Environment.NewLine, t);
            }
        }

        /// <summary>
        /// prints message to fatal error log
        /// </summary>
        /// <param name="logEntry">error message</param>
        public void Fatal(object logEntry) {
            // Fatal uses the Error threshold; there is no separate fatal level.
            if(EDebugLevel.Error > DebugLevel) {
                return;
            }
            lock(lockLogging) {
                ConversionPattern = conversion.Fatal;
                ReConfigure();
                _logger.Fatal(logEntry + Environment.NewLine);
            }
        }

        /// <summary>
        /// prints message and exception to fatal error log
        /// </summary>
        /// <param name="t">exception to be written to error log</param>
        /// <param name="logEntry">error message</param>
        public void Fatal(Exception t, object logEntry) {
            if(EDebugLevel.Error > DebugLevel) {
                return;
            }
            lock(lockLogging) {
                ConversionPattern = conversion.Fatal;
                ReConfigure();
                _logger.Fatal(logEntry + Environment.NewLine, t);
            }
        }
        #endregion //public methods

        /// <summary>
        /// Stays null while logging is disabled, because createLogging returns early. The methods
        /// that use it either check IsEnabled first or, in Configure, test it for null.
        /// </summary>
        private log4net.ILog _logger;

        private string m_NameLogger;
    }
    #endregion //class Log4NetRollingFile
}
