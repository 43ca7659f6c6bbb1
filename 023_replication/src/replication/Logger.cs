/*
 * Writes text messages to a rolling log file and appends serialized job records to an encrypted
 * XML job list. The log is optional: if it cannot be created, Log does nothing. JobLog decrypts
 * the whole job file, inserts the new Job element before the closing JobList tag, and writes the
 * whole file back, encrypted with the same DaltaDex.Key settings used to read it.
 */
using System;
using NorviVio.Framework.Utility.Logging;
using replication.interfaces;
using System.IO;
using System.Xml.Serialization;

namespace replication
{
    class Logger : replication.interfaces.ILogger
    {
        private readonly string _jobFile;
        private readonly Log4NetRollingFile _logger;

        public string GetSucsessLogPath()
        {
            return _jobFile;
        }
        /// <summary>
        /// Errors while creating the rolling log are swallowed, so construction succeeds even
        /// without a usable log. The job file path is still stored.
        /// </summary>
        public Logger(string logFile, string jobFile)
        {
            try
            {
                _logger = new Log4NetRollingFile(logFile);
                _logger.WriteInfo();
            }
            catch { }
            _jobFile = jobFile;
        }

        #region ILogger Members

        public void Log(string str)
        {
            if (_logger != null)
                _logger.Info(str);
        }

        public void JobLog(Log.Job jb)
        {
            string strJob = string.Empty;

            // The serialized text starts with an XML declaration, which is cut off before the job
            // is inserted.
            XmlSerializer xs = new XmlSerializer(typeof(Log.Job));
            StringWriter sw = new StringWriter();
            xs.Serialize(sw, jb);
            try
            {
                using (FileStream fs = new FileStream(_jobFile, FileMode.Open, FileAccess.Read))
                {
                    strJob = DaltaDex.RijndaelSimple.LoadFromStream(fs,
                                       DaltaDex.Key.passPhrase,
                                       DaltaDex.Key.saltValue,
                                       DaltaDex.Key.hashAlgorithm,
                                       DaltaDex.Key.passwordIterations,
                                       DaltaDex.Key.initVector,
                                       DaltaDex.Key.keySize);
                    // A non-empty file that decrypts to nothing counts as unreadable and goes to
                    // the error branch, so it is not overwritten.
                    if (strJob.Length == 0 && fs.Length > 0)
                        throw new InvalidDataException();
                }
            }
            catch (FileNotFoundException) { }
            catch { Log("!!!!!!!! ERROR!!!!!!!!! Cant read JOB file"); return; }
            // A missing or empty job file starts a fresh empty JobList; one that cannot be read or
            // decrypted is kept as it is and this job is not added to it.
            if (strJob.Length == 0)
                strJob = string.Format("<{0}></{0}>", "JobList");

            {
                // The Job element goes just before the last closing JobList tag, so earlier jobs
                // stay in order ahead of it.
                var At = strJob.LastIndexOf(string.Format("</{0}>", "JobList"));

                string ToInsert = sw.ToString();

                // Drops everything up to and including "?>", so only the Job element, without its
                // declaration, is placed inside the list.
                strJob = strJob.Insert(At, ToInsert.Substring(ToInsert.IndexOf("?>") + 2));

                try
                {
                    // FileMode.Create truncates the file, so the full list is rewritten on every
                    // call.
                    using (FileStream fs = new FileStream(_jobFile, FileMode.Create))
                    {
                        DaltaDex.RijndaelSimple.SaveToStream(fs, strJob,
                                           DaltaDex.Key.passPhrase,
                                           DaltaDex.Key.saltValue,
                                           DaltaDex.Key.hashAlgorithm,
                                           DaltaDex.Key.passwordIterations,
                                           DaltaDex.Key.initVector,
                                           DaltaDex.Key.keySize);
                    }
                }
                catch { Log("!!!!!!!! ERROR!!!!!!!!! Cant write JOB file"); }
            }
        }

        #endregion
    }
}
