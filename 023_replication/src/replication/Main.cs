/*
 * Runs one pack or unpack job from start to end. DoTheJob first loads the user key. For packing,
 * it reads the task file, counts the hours of every job set for this computer, and hands each job
 * to an ArchiveWorker. For unpacking, it reads the work result log from the backup folder on the
 * program's own drive, unarchives each logged job to the chosen drive, and then rebuilds the index
 * of every hour folder it touched. Progress and messages go to the IGui and text goes to the
 * ILogger, while one IntellectVideoFinder is scanned in the constructor and shared by both paths.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Xml;

using Log;
using  replication.Properties;
namespace replication
{
    public class Main
    {
        readonly replication.interfaces.IGui _gui;
        readonly replication.interfaces.IConfigLoader _cfgLoader;
        readonly replication.interfaces.ILogger _logger;

        /// <summary>
        /// Built and scanned once in the constructor; both Pack and UnPack hand this same instance
        /// to their ArchiveWorker.
        /// </summary>
        readonly IntellectVideoFinder _finder;
        #region значение из ком строки
        public EMode Mode { get; protected set; }
        #endregion
        public Main(replication.interfaces.IGui in_gui, replication.interfaces.IConfigLoader in_cfgLoader, replication.interfaces.ILogger in_log) {
            _gui = in_gui;
            _cfgLoader = in_cfgLoader;
            _logger = in_log;
            _finder = new IntellectVideoFinder(new VideoHardcode());
            _finder.FindIntellectVideoArch();
        }

        public void DoTheJob(string startDir, EMode eMode, string DriveToUnpack) {
            
            Mode = eMode;
            // A failed key load is only logged and the job still runs; the password part is loaded
            // only when unpacking.
            if (!_cfgLoader.LoadUserAndSetKey("userinfo.xml", eMode == EMode.Unpack)) {
                _logger.Log("Incorrect password");
            }

            switch (eMode)
            {
                // EMode.Upload has the same value as Pack, so it takes this branch too.
                case EMode.Pack:
                    {
                        string task = "drarerex_task.xml";
                        //загрузить drarerex_task.xml 
                        if (!_cfgLoader.LoadConfig(task, true)) {
                            string s = Properties.Resources.ErrorCaption + ": " + String.Format(Properties.Resources.NoReadDrarerexTask, task);
                            _gui.TextInformation = s;
                            _logger.Log(s);
                        } else {
                            _gui.StartTic();
                            Pack();
                            _gui.StartTic();
                        }
                        break;
                    }
                // Unpacking reads no task file; its work list comes from the work result log
                // instead.
                case EMode.Unpack:
                    {
                        _gui.StartTic();
                        UnPack(DriveToUnpack);
                        _gui.StartTic();
                        break;
                    }
            }
            
            _logger.Log("Job finished");   
        }

        /// <summary>
        /// Запаковывает архив
        /// </summary>
        void Pack()
        {
            #region все джобы
            int all_work = 0;
            // Only jobs set for this machine's name are packed.
            List<interfaces.JobEntity> jobEntityCollection = _cfgLoader.GetJobs(SystemInformation.ComputerName);
            
            if (jobEntityCollection.Count == 0)
            {
                _gui.TextInformation = Properties.Resources.NoTasks;
                _logger.Log(Properties.Resources.NoTasks);                
                return;
            }
            foreach (var item in jobEntityCollection)
            {
                try
                {
                    // With no stop time, or a stop time earlier than the start, the job falls back
                    // to every available time.
                    if(item.StopTime != null && item.StartTime <= item.StopTime)
                        item.Times = _finder.GiveAllTimes(item.StartTime, (DateTime) item.StopTime);
                    else
                        item.Times = _finder.GiveAllTimes();

                    // all_work counts hours over all jobs and becomes the progress maximum; a job
                    // whose times can't be read adds nothing here and the loop moves on.
                    all_work += item.Times.Length;
                }
                catch (Exception)
                {
                }
            }
            StringBuilder errStrings;
            _gui.ProgressMax = all_work;
            #endregion
            ArchiveWorker arch = null;
            try
            {
                // The first character of the startup path is its drive letter, e.g. "D" for a
                // program in D:\Replication.
                arch = new ArchiveWorker(Application.StartupPath[0], _finder, new ObriDex.UserRights(),new SmartCopy(),_logger,_gui, new IntellectProtocolFinder(), new IntellectProtocolFinder());
            }
            catch (Exception err)
            {
                _logger.Log(err.Message);
                _gui.TextInformation= err.Message;
                return;
            }
            
            {
                string s = string.Format(Properties.Resources.JobPackStarted, jobEntityCollection.Count, all_work);
                _gui.TextInformation = s;

                string sresult = Properties.Resources.JobCompleted;
                errStrings = new StringBuilder();
                var firstEntry = jobEntityCollection[0];
                // Only the first job is checked, and a failed check skips archiving for every job.
                if (arch.Check(ref firstEntry, ref errStrings))
                {
                    foreach (interfaces.JobEntity item in jobEntityCollection)
                    {
                        try
                        {
                            arch.Arch(item);
                        }
                        catch (OutOfDiskSpaceException)
                        {
                            // Running out of space ends the loop, so later jobs are not archived
                            // and NotSpace replaces the completed message.
                            sresult = Properties.Resources.NotSpace;
                            break;
                        }

                    }
                }
                _gui.TextInformation = sresult;
                // The progress bar is set to full whether or not every job ran.
                _gui.ProgressValue = all_work;
            }
           
        }

        void UnPack(string m_driveToUnpack) {
            // e.g. a program started from E:\tools gives E:\PSIMBackup\, where work_result.xml is
            // read.
            string strLogDir = DrivePath.Local(Application.StartupPath[0] + @":\" + Constants.ARCHIVE_PATH + @"\");
            #region загрузка лог файла из успешной работы задачи
            Log.JobList log = null;
            try {
                // XmlException and IOException must stay ahead of the general catch, which would
                // otherwise take them first.
                log = LogSHolder.GetLog(strLogDir + Constants.WORK_RESULT_LOG);
            }
            catch (XmlException) {
                _logger.Log("Nothing to do. Mostly - wrong password.");
                return;
            }
            catch (IOException) {
                _logger.Log("Nothing to do. Mostly - there is no sucsess log file");
                return;
            }
            catch (Exception err) {
                string s = string.Format("{0}: {1} {2}.{3}", Properties.Resources.ErrorCaption, Properties.Resources.InvalidJobFile, Constants.WORK_RESULT_LOG, err.Message);
                _logger.Log(s);
                _gui.TextInformation = s;
                return;
            }
            #endregion

            ArchiveWorker arch = null;

            // The worker writes unpack messages to its own log under the backup folder; its setup
            // error also goes there, not to _logger.
            Logger log2 = new Logger(strLogDir+"unpack", String.Empty);
            try {
                arch = new ArchiveWorker(Application.StartupPath[0], _finder, new ObriDex.UserRights(), new SmartCopy(), log2, _gui, new IntellectProtocolFinder(), new IntellectProtocolFinder());
            }
            catch (Exception err) {
                log2.Log(err.Message);
                _gui.TextInformation = err.Message;
                return;
            }
            int maxGauge = 0;
            // The progress maximum is the number of logged hours over all jobs.
            foreach (Job it in log) {
                maxGauge += it.HourCollection.Count;
            }
            _gui.ProgressMax = maxGauge;
            _gui.TextInformation = string.Format(Properties.Resources.JobUnpackStarted, log.Count, maxGauge);
                
            {
                // Filled by UnArch. A set is used so that each hour folder is reindexed once even
                // when several jobs share it.
                HashSet<string> foldersToRebuildIndex = new HashSet<string>();
                int doneJobs = 0;
                foreach (Job job in log) {
                    try {
                        // Only jobs for which UnArch returns true count as done.
                        if (arch.UnArch(job, m_driveToUnpack, foldersToRebuildIndex))
                            doneJobs++;
                    }
                    catch (OutOfDiskSpaceException) {
                        // Disk full stops further jobs, but folders gathered so far are still
                        // reindexed below.
                        string error = string.Format(Properties.Resources.NotEnougthSpace, doneJobs.ToString());
                        _gui.TextInformation = error;
                        break;
                    }
                }

                //еще и индекс перестроить надо После SmartCopy.Copy-я
                VideoHardcode vH = new VideoHardcode();
                // Reindexing runs only after all copying; a failure in one folder is reported and
                // the remaining folders still run.
                foreach (string hourname in foldersToRebuildIndex) {
                    try {
                        vH.RebuildIndex(m_driveToUnpack, hourname);
                    }
                    catch (Exception ) {
                        string s = Properties.Resources.ErrorCaption + " : " + String.Format(Properties.Resources.CreateIndexError, m_driveToUnpack, hourname);
                        _logger.Log(s);
                        _gui.TextInformation = s;
                    }

                }

                {
                    // This final count replaces any earlier message, including the disk-space one.
                    string s = string.Format(Properties.Resources.TaskCount, doneJobs.ToString());
                    _gui.TextInformation = s;
                }
            }
        }
    }
}
