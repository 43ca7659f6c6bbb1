/*
 * Writes a named logger's entries through log4net to a size-rolling file, switched on or off per
 * process by registry values. The static constructor reads path, extension, size, options and
 * level from HKLM, where a subkey named after the executable overrides the global Debug key. Each
 * instance gets or creates a log4net repository named after the logger and prepares a
 * RollingFileAppender on the first free numbered file. Every logging call checks the level, sets
 * that level's pattern on the shared layout, attaches the appender on first use through
 * ReConfigure, and writes under an instance lock.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Core;
using log4net.Layout;
using log4net.Repository;
using Microsoft.Win32;
using System.Collections.Generic;

namespace NorviVio.Framework.Utility.Logging
{
    public class Log4NetRollingFile : ILogger
    {
        /// <summary>
        /// The numbers matter: each logging method compares DebugLevel against them as a threshold.
        /// </summary>
        private enum EDebugLevel
        {
            Disabled = 0,
            Error = 1,
            Info = 2,
            Warning = 3,
            Debug = 4
        }

        /// <summary>
        /// Set once in the static constructor and shared by every instance; DebugPath and
        /// DebugExtension decide where the files go.
        /// </summary>
        private static readonly string DebugPath;
        private static readonly EDebugLevel DebugLevel;
        private static readonly uint DebugSize;
        private static readonly string DebugExtension;

        /// <summary>
        /// Keeps the pattern switch and the write of one call together, since all levels of this
        /// instance share one layout.
        /// </summary>
        private object lockLogging = new object();
        private string m_NameLogger;
        private ILog _logger;
        /// <summary>
        /// Its settings are gathered in createLogging but take effect only after ActivateOptions,
        /// in ReConfigure or a property setter.
        /// </summary>
        private RollingFileAppender m_appender = new RollingFileAppender();
        private string m_ConfigFile = "itvlog.xml";

        public ConversionLogPattern conversion = new ConversionLogPattern("[%t %d] %m");

        /// <summary>
        /// The module key wins over the global key; a value missing from both, or a key that could
        /// not be opened and is null, falls back to defaultValue.
        /// </summary>
        private static string getValue(RegistryKey globalKey, RegistryKey moduleKey, string keyName, string defaultValue)
        {
            var value = moduleKey != null ? moduleKey.GetValue(keyName) : null;
            if (value == null)
                value = globalKey != null ? globalKey.GetValue(keyName) : null;
            return value != null ? value.ToString() : defaultValue;
        }

        /// <summary>
        /// Example: DebugOptions "1" with DebugLevel "3" gives Warning; DebugOptions "2" leaves bit
        /// 0 clear, so logging stays Disabled whatever the level.
        /// </summary>
        static Log4NetRollingFile()
        {
            const string DEBUG_REG_SOFTWARE = "SOFTWARE\\NorviVio\\PSIM\\Debug";
            string moduleReg = string.Empty;
            string modulePath = Assembly.GetEntryAssembly().Location;
            string moduleFileName = Path.GetFileNameWithoutExtension(modulePath);
            if (!string.IsNullOrEmpty(moduleFileName))
                moduleReg = Path.Combine(DEBUG_REG_SOFTWARE, moduleFileName);

            string debugLevel = string.Empty;
            string debugSize = string.Empty;
            string debugOptions = string.Empty;
            try
            {

                // Reads the 32-bit registry view, even in a 64-bit process.
                using (RegistryKey bhive = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                {
                    using (RegistryKey globalKey = bhive.OpenSubKey(DEBUG_REG_SOFTWARE))
                    using (RegistryKey moduleKey = bhive.OpenSubKey(moduleReg))
                    {
                        DebugPath = getValue(globalKey, moduleKey, "Path", Path.GetDirectoryName(modulePath));
                        DebugExtension = getValue(globalKey, moduleKey, "DebugExtension", "log");
                        debugLevel = getValue(globalKey, moduleKey, "DebugLevel", EDebugLevel.Disabled.ToString());
                        debugSize = getValue(globalKey, moduleKey, "DebugSize", 1.ToString());
                        debugOptions = getValue(globalKey, moduleKey, "DebugOptions", string.Empty);
                    }
                }
            }
            catch (Exception)
            {
            }

            // Also covers a registry failure: the catch skips the remaining reads, leaving
            // DebugExtension unassigned.
            if (String.IsNullOrEmpty(DebugExtension))
                DebugExtension = "log";

            // Non-numeric or out-of-range size text gives 1, which createLogging turns into 1MB.
            if (!UInt32.TryParse(debugSize, out DebugSize))
                DebugSize = 1;

            UInt32 options = 0;
            // Unparsable options stay 0, which disables logging below.
            UInt32.TryParse(debugOptions, out options);

            var debugLevels = new Dictionary<string, EDebugLevel>()
			{
				{"0", EDebugLevel.Disabled},
				{"1", EDebugLevel.Error},
				{"2", EDebugLevel.Info},
				{"3", EDebugLevel.Warning},
				{"4", EDebugLevel.Debug}
			};

            // Levels match only the exact strings "0" to "4"; the default text "Disabled" from
            // getValue is no key, so a missing DebugLevel also yields Disabled.
            if ((options & 0x1) == 0 || !debugLevels.TryGetValue(debugLevel, out DebugLevel))
                DebugLevel = EDebugLevel.Disabled;
        }

        public bool IsEnabled
        {
            get { return DebugLevel != EDebugLevel.Disabled; }
        }

        public string ConfigureFile
        {
            get
            {
                return m_ConfigFile;
            }
        }

        public string NameLogger
        {
            get
            {
                return m_NameLogger;
            }
        }

        public string LogFileName
        {
            get
            {
                // When disabled no appender is set up, so the getters report empty values and the
                // setters do nothing.
                if (!IsEnabled)
                    return string.Empty;
                return m_appender.File;
            }
            set
            {
                if (!IsEnabled)
                    return;
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentException();
                // Chooses the first free numbered file for the new name and reopens the appender
                // on it.
                m_appender.File = getAvailableLogFilePath(value);
                m_appender.ActivateOptions();
            }
        }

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

        public string ConversionPattern
        {
            get
            {
                // Only an exact PatternLayout counts; a subclass of it also yields an empty
                // string.
                if (!IsEnabled || m_appender.Layout == null || m_appender.Layout.GetType() != typeof(PatternLayout))
                    return string.Empty;
                return (m_appender.Layout as PatternLayout).ConversionPattern;
            }
            set
            {
                if (!IsEnabled)
                    return;
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentException();

                // Every logging call goes through this setter, so any other layout type makes
                // those calls throw.
                if (m_appender.Layout.GetType() == typeof(PatternLayout))
                {
                    (m_appender.Layout as PatternLayout).ConversionPattern = value;
                    (m_appender.Layout as PatternLayout).ActivateOptions();
                }
                else
                    throw new ArgumentException();
            }
        }

        public void WriteInfo()
        {
            if (!IsEnabled)
                return;
            // Describes the module of this assembly, not the entry executable.
            Assembly ea = Assembly.GetExecutingAssembly();
            Module em = ea.GetModules()[0];
            object[] args = {
								Environment.NewLine,
								Environment.OSVersion.VersionString,
								Environment.OSVersion.Version,
								Environment.ProcessorCount,
								Environment.WorkingSet,
								Environment.MachineName,
								Environment.UserName,
								em.FullyQualifiedName,
								ea.FullName
							};

            // Argument 0 is the newline, so the text has three lines: platform, computer and user,
            // then module and assembly name.
            string formatString = "Platform: [ {1} ({2}) ] Process Count: {3} WorkingSet: {4}{0}Computer: {5} User: {6}{0}Module: {7}{0}Info: {8}";
            string logEntry = string.Format(formatString, args);

            string hline = "";
            int maxWidth = 0;
            int lineWidth = 0;
            // lineWidth counts characters since the last newline and maxWidth keeps the widest line
            // seen, so hline ends up as long as the longest line (the newline characters add one
            // or two to it).
            for (int i = 0; i < logEntry.Length; i++)
            {
                lineWidth++;
                if (maxWidth < lineWidth)
                {
                    hline += "=";
                    maxWidth = lineWidth;
                }
                if (logEntry.Length > i + Environment.NewLine.Length)
                {
                    // IndexOf limited to NewLine.Length characters from i returns i only when a
                    // newline starts exactly there; the length check above keeps that range inside
                    // the string.
                    if (logEntry.IndexOf(Environment.NewLine, i, Environment.NewLine.Length) == i)
                    {
                        lineWidth = 0;
                    }
                }
            }

            // Switches Info to a bare message pattern so the banner prints without thread and
            // date, then restores it; Info still checks the level, so below Info the banner is
            // built but not written.
            string oldPattern = conversion.Info;
            conversion.Info = "%m";

            Info(string.Format("{0}{1}{2}{1}{0}", hline, Environment.NewLine, logEntry));

            conversion.Info = oldPattern;
        }

        private static string getLogFileName(string nameLogger, uint index)
        {
            // Index 0 adds no suffix: logger "app" gives app.log and index 2 gives app2.log, both
            // in DebugPath.
            string s = index != 0 ? index.ToString() : string.Empty;
            string fileName = string.Format("{0}{1}.{2}", nameLogger, s, DebugExtension);
            return Path.Combine(DebugPath, fileName);
        }

        private string getAvailableLogFilePath(string name)
        {
            bool ok = false;
            string ret = string.Empty;
            // Tries at most 1000 names; an IOException, such as the file being held open
            // elsewhere, moves on to the next index.
            for (uint counter = 0; counter < 1000 && !ok; ++counter)
            {
                ret = getLogFileName(name, counter);
                try
                {
                    // Opening in append mode creates the file if needed and proves it writable
                    // without truncating it.
                    File.Open(ret, FileMode.Append, FileAccess.Write).Close();
                    ok = true;
                }
                catch (IOException)
                {
                }
                catch (Exception)
                {
                    // Any other error, such as missing access rights, stops the search and keeps
                    // the current name.
                    break;
                }
            }

            // If nothing opened, the last name tried is returned; ret already contains DebugPath,
            // so for an absolute DebugPath Combine returns ret unchanged.
            return Path.Combine(DebugPath, ret);
        }

        private void createLogging()
        {
            if (!IsEnabled)
                return;
            ILoggerRepository repository;
            try
            {
                // GetRepository throws LogException for an unknown name, so the first logger of a
                // name creates its repository and later ones reuse it.
                repository = LogManager.GetRepository(NameLogger);
            }
            catch (LogException)
            {
                repository = LogManager.CreateRepository(NameLogger);
            }

            _logger = LogManager.GetLogger(repository.Name, NameLogger);

            m_appender.AppendToFile = true;
            m_appender.File = getAvailableLogFilePath(NameLogger);
            m_appender.StaticLogFileName = true;
            // Rolls by size at DebugSize megabytes, keeps one backup, and always writes to the
            // same file name.
            m_appender.MaximumFileSize = DebugSize + "MB";
            m_appender.MaxSizeRollBackups = 1;
            m_appender.CountDirection = -1;
            m_appender.RollingStyle = RollingFileAppender.RollingMode.Size;
            m_appender.Name = "RollingAppender";
            // The appender starts with the default pattern; each logging call then swaps in its
            // level's pattern through ConversionPattern.
            m_appender.Layout = new PatternLayout(conversion.Default);

            // Every level except Info gets the level name (%p) in its prefix.
            conversion.Debug = conversion.Warning = conversion.Error = conversion.Fatal = "[%t %d] %p %m";
        }

        public Log4NetRollingFile(string nameLogger)
        {
            m_NameLogger = nameLogger;
            createLogging();
        }

        public void ReConfigure()
        {
            if (!IsEnabled)
                return;
            lock (lockLogging)
            {
                // Runs on every logging call but attaches the appender only once per repository;
                // once the repository counts as configured, here or through Configure, it is left
                // alone.
                if (_logger.Logger.Repository.Configured)
                    return;
                m_appender.ActivateOptions();
                // Activating options opens the file before BasicConfigurator attaches the appender
                // to the repository.
                BasicConfigurator.Configure(_logger.Logger.Repository, m_appender);
            }
        }

        public void Configure(string configFile)
        {
            if (!string.IsNullOrEmpty(configFile))
                m_ConfigFile = configFile;
            // An empty argument keeps the previous file, itvlog.xml at first; ConfigureAndWatch
            // reloads the file whenever it changes.
            if (IsEnabled && !string.IsNullOrEmpty(m_ConfigFile) && File.Exists(m_ConfigFile))
                XmlConfigurator.ConfigureAndWatch(_logger.Logger.Repository, new FileInfo(m_ConfigFile));
        }

        public void Debug(object logEntry)
        {
            // Debug needs level 4; since Info (2) sits below Warning (3), a Warning setting also
            // lets Info entries through.
            if (DebugLevel < EDebugLevel.Debug)
                return;
            lock (lockLogging)
            {
                ConversionPattern = conversion.Debug;
                ReConfigure();
                // The patterns set here end in %m with no line terminator, so each entry appends
                // its own newline.
                _logger.Debug(logEntry + Environment.NewLine);
            }
        }

        public void Debug(Exception t, object logEntry)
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

        public void Info(object logEntry)
        {
            // Writes at level Info (2) and above.
            if (DebugLevel < EDebugLevel.Info)
                return;
            lock (lockLogging)
            {
                ConversionPattern = conversion.Info;
                ReConfigure();
                _logger.Info(logEntry + Environment.NewLine);
            }
        }

        public void Info(Exception t, object logEntry)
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

        public void Warn(object logEntry)
        {
            // Writes only at Warning (3) and Debug; an Info setting skips warnings.
            if (DebugLevel < EDebugLevel.Warning)
                return;
            lock (lockLogging)
            {
                ConversionPattern = conversion.Warning;
                ReConfigure();
                _logger.Warn(logEntry + Environment.NewLine);
            }
        }

        public void Warn(Exception t, object logEntry)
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

        public void Error(object logEntry)
        {
            // Error and Fatal write at every level except Disabled.
            if (DebugLevel < EDebugLevel.Error)
                return;
            lock (lockLogging)
            {
                ConversionPattern = conversion.Error;
                ReConfigure();
                _logger.Error(logEntry + Environment.NewLine);
            }
        }

        public void Error(Exception t, object logEntry)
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

        public void Fatal(object logEntry)
        {
            // Fatal uses the Error threshold, as the enum has no Fatal value.
            if (DebugLevel < EDebugLevel.Error)
                return;
            lock (lockLogging)
            {
                ConversionPattern = conversion.Fatal;
                ReConfigure();
                _logger.Fatal(logEntry + Environment.NewLine);
            }
        }

        public void Fatal(Exception t, object logEntry)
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
    }
}
