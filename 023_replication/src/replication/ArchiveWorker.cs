/*
 * Backs up hourly camera video and two database tables from a local archive to a drive, and
 * restores such a backup to another drive. Arch walks a job's hours and, for each one, Save1Time
 * writes the protocol and subtitles tables through SaveDatabase and saveOneTable, checks free
 * space, and copies video through the copy service, recording files and MD5s in a Log.Job. UnArch
 * reverses this: it checks every recorded MD5, checks free space, then StupidCopy copies video
 * back and restores each table from its XML and XSD pair. Both paths poll Sync.WanaStop or move
 * the GUI progress value once per hour, and both use the two finders opened in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using replication.Properties;
using System.Windows.Forms;
using System.IO;
using System.Collections;
using replication.interfaces;
using log4net;

namespace replication
{
    public class ArchiveWorker: IArchiveWorker
    {
        #region member

        /// <summary>
        /// Finds video archive parts for an hour and gives the archive count used by Arch.
        /// </summary>
        private IIntellectVideoFinder m_finder;
        private DrarerexAuthorization.IUserRights m_aut;
        private ISmartCopy m_copy;
        private ILogger m_log;
        private IGui m_gui;
        /// <summary>
        /// Table finder for the "protocol" table, opened on "data"; saveOneTable and StupidCopy
        /// both use it under that table name.
        /// </summary>
        private IIntellectProtocolFinder m_bdWorker;
        /// <summary>
        /// Table finder for the "subtitles" table, opened on "titles".
        /// </summary>
        private IIntellectProtocolFinder m_dbTitles;
        /// <summary>
        /// Drive letter alone, without colon, built in the constructor; paths add ":\" to it.
        /// </summary>
        private string LogicalDiskName = String.Empty;
        private int videoArchCount;

        #endregion
        public ArchiveWorker(char driveName,
            IIntellectVideoFinder in_finder, 
            DrarerexAuthorization.IUserRights in_aut,
            ISmartCopy in_copy,
            ILogger in_log,
            IGui in_gui,
            IIntellectProtocolFinder in_bdWorker,
            IIntellectProtocolFinder in_dbTitles)
        {
            // Appending the char to the empty string gives a one-letter name, e.g. 'E' becomes
            // "E", later used as "E:\PSIMBackup\...".
            LogicalDiskName += driveName;
            m_finder = in_finder;
            m_aut = in_aut;
            m_copy = in_copy;
            m_log = in_log;
            m_gui = in_gui;
            m_bdWorker = in_bdWorker;
            // Both finders are opened here, so an ArchiveWorker is ready for Arch and UnArch as
            // soon as it is built.
            m_bdWorker.Open("data");
            m_dbTitles = in_dbTitles;
            m_dbTitles.Open("titles");
            // Counted once per instance; Arch only reports a zero count and still walks every
            // hour.
            videoArchCount = m_finder.FindIntellectVideoArch();

        }
        
        /// <summary>
        /// Builds the multi-line job summary that Arch puts at the head of its log text; StopTime
        /// is left out when it is null.
        /// </summary>
        private string LogTheJob(JobEntity jobEntity)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("QueryId = " + jobEntity.JobId);
            sb.AppendLine("Station = " + jobEntity.StationName);
            sb.AppendLine("StartTime = " + jobEntity.StartTime);
            if (jobEntity.StopTime != null)
            {
                sb.AppendLine("StopTime = " + jobEntity.StopTime);
            }
            sb.AppendLine("Camera = " + jobEntity.Camera);
            sb.AppendLine("hddID = " + jobEntity.HddId);
            sb.AppendLine("UserName = " + jobEntity.User);
            return sb.ToString();

        }
        /// <summary>
        /// Processes one job hour by hour and returns the log text, which is also passed to m_log.
        /// Hours whose Save1Time recorded no video files are kept out of the job record, and the
        /// job record is written only if no stop was requested.
        /// </summary>
        public string Arch(JobEntity jobEntity)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine(" Starts the work on job ¹ " + jobEntity.JobId);            
            stringBuilder.Append(LogTheJob(jobEntity));
            Log.Job log = new Log.Job();
            log.UserName = jobEntity.User;
            log.QueryId = jobEntity.JobId;
            log.StationName = jobEntity.StationName;
            log.StartTime = jobEntity.StartTime.ToString("o");
            
            if(jobEntity.StopTime != null)
            {
                // Round-trip "o" format keeps the kind and offset, so UnArch-side parsing with
                // RoundtripKind can read the value back.
                log.StopTime = ((DateTime)jobEntity.StopTime).ToString("o");
            }
            if (videoArchCount == 0)
            {
                stringBuilder.AppendLine("there is no VideoArchivs on this PC");
            }
            foreach (DateTime time in jobEntity.Times)
            {
                
                // A stop request is checked before each hour, so the hour being copied finishes
                // and only later hours are skipped.
                if(Sync.WanaStop>0)
                {
                    break;
                }
                Log.Hour hour = new Log.Hour();
                // Hour name like "dd-MM-yy HH"; UnArch uses it as the video subfolder name, so
                // both sides must agree on it.
                hour.name = time.ToString("dd-MM-yy HH");

                try
                {

                    Save1Time(time, jobEntity.StationName, stringBuilder, hour, jobEntity.Camera);
                    // Save1Time returns early without throwing on a missing or unreadable archive,
                    // and clears the collections after a stop; in those cases the count is zero
                    // and the hour is not recorded.
                    if (hour.VideoFileCollection.Count > 0)
                    {
                        log.HourCollection.Add(hour);
                    }
                }
                catch (OutOfDiskSpaceException)
                {
                    // The exception leaves Arch here, so m_log.Log and the job log below are not
                    // reached for this job.
                    stringBuilder.AppendLine("*ERROR* LOW SPACE FOUND");
                    throw;
                }
                // Moves once per hour, whether or not the hour yielded any files.
                m_gui.ProgressValue += 1;
            }

            m_log.Log(stringBuilder.ToString());
            if(Sync.WanaStop==0)
            {
                m_log.JobLog(log);
            }
            return stringBuilder.ToString();
            
        }
        /// <summary>
        /// Backs up one hour: find the video parts, write the database tables, check space, copy
        /// the video. Finder errors and missing archives end the hour with a log line only; low
        /// space throws OutOfDiskSpaceException.
        /// </summary>
        private void Save1Time(DateTime time, string stationName, StringBuilder forLog, Log.Hour hour, string camera) 
        {
            VideoPart videoPart = null;
            try
            {
                videoPart = m_finder.FindArchParts(time, camera);
            }
            catch(Exception)
            {
                forLog.AppendLine("*ERROR* Wrong video arch. " + time.ToString("o") + ". You can copy it only manually");
                return;
            }
            if (videoPart == null)
            {
                forLog.AppendLine("*ERROR* Can`t find arch " + time.ToString("o"));
                return;
            }            
            // Database files are written before the space check, so the check compares only the
            // video bytes against space left after they were saved.
            string[] filesSaved = SaveDatabase(time, videoPart.DestDirectory, stationName, hour);
            // Size is worked out with the target drive's cluster size, so the estimate reflects
            // space taken on disk rather than raw file length.
            long bytesToCopy = SpaceCalculator.CalculateVideoPairs(videoPart, SpaceCalculator.GetClasterSize(LogicalDiskName));
            long drivelAvailableSpace = new DriveInfo(DrivePath.Local(LogicalDiskName + @":\")).AvailableFreeSpace;
            if (bytesToCopy > drivelAvailableSpace)
            {
                // Removes the four table files just written and clears the hour, so nothing
                // half-saved is recorded.
                Delete1Hour(hour, filesSaved);
                forLog.AppendLine("*ERROR* Not enough space on archive ¹" + videoPart.SrcDirectory[0]);
                throw new OutOfDiskSpaceException();
            }
            m_copy.Copy(videoPart, LogicalDiskName, stationName, hour, m_gui);
            // A stop seen after the copy discards this hour's table files and empties the hour, so
            // Arch leaves it out of the job record.
            if(Sync.WanaStop>0)
            {
                Delete1Hour(hour, filesSaved);
                forLog.AppendLine("User break operation.");
                    
            }
        }
        /// <summary>
        /// Empties both file lists of the hour and deletes each path in toDel, which here is the
        /// array returned by SaveDatabase.
        /// </summary>
        private void Delete1Hour(Log.Hour hour, string[] toDel)
        {
            hour.DBFileCollection.Clear();
            hour.VideoFileCollection.Clear();
            Array.ForEach(toDel, 
                t =>{File.Delete(t);});
        }
        /// <summary>
        /// Returns four paths in order: protocol data, protocol schema, subtitles data, subtitles
        /// schema.
        /// </summary>
        private string[] SaveDatabase(DateTime startTime, string directoryName, string stationName, Log.Hour hour)
        {
            ArrayList arrayList = new ArrayList();
            string[] protocolFiles = saveOneTable("protocol", m_bdWorker, startTime, directoryName, stationName, hour);
            arrayList.AddRange(protocolFiles);
            string[] titleFiles = saveOneTable("subtitles", m_dbTitles, startTime, directoryName, stationName, hour);
            arrayList.AddRange(titleFiles);
            return (String[])arrayList.ToArray(typeof(string));
        }
        private string[] saveOneTable(string tableName, IIntellectProtocolFinder finder, DateTime startTime, string directoryName, string stationName, Log.Hour hour)
        {
            // Both tables go to "<drive>:\PSIMBackup\<station>\"; CreateDirectory does nothing if
            // the folder already exists.
            string BasePath = DrivePath.Local(String.Format(@"{0}:\PSIMBackup\{1}\", LogicalDiskName,stationName));
            Directory.CreateDirectory(BasePath);
            Log.DBFile dataFile = new Log.DBFile();
            // Data file is named per hour, e.g. "protocol.<directoryName>.xml"; the schema file
            // "protocol.xsd" has one name per table and FileMode.Create overwrites it each hour.
            dataFile.name =  String.Format("{0}.{1}.xml",tableName, directoryName);
            Log.DBFile schemaFile = new Log.DBFile();
            schemaFile.name =  String.Format("{0}.xsd", tableName);
            string[] filePaths = new string[2] { BasePath + dataFile.name,    BasePath + schemaFile.name};
            using (Stream stream = new FileStream(filePaths[0], FileMode.Create, FileAccess.ReadWrite))
            {
                using (Stream schemeStream = new FileStream(filePaths[1], FileMode.Create, FileAccess.ReadWrite))
                {
                    // The backup covers one hour from startTime, filtered on the "time" column.
                    DateTime endTime = startTime.AddHours(1);
                    finder.BackupTable(stream, schemeStream, tableName, startTime, endTime, "time");
                }
            }
            // Hashes are taken after both using blocks have closed the streams, so the recorded
            // MD5s match what is on disk.
            dataFile.md5 = m_copy.GetMd5OfFile(filePaths[0]);
            schemaFile.md5 = m_copy.GetMd5OfFile(filePaths[1]);
            hour.DBFileCollection.Add(dataFile);
            hour.DBFileCollection.Add(schemaFile);
            return filePaths;

        }

        /// <summary>
        /// Checks the job in a fixed order: user and password, then the target drive's id against
        /// the job's HddId, then the station name against this computer's name. The first failure
        /// goes to the GUI and forLog and returns false; neither ref argument is reassigned.
        /// </summary>
        public bool Check(ref JobEntity jobEntity, ref StringBuilder forLog)
        {
            if (!m_aut.Check(jobEntity.User, jobEntity.Password))
            {
                string error = Resources.ErrorCaption + ": " + string.Format(Resources.AccessDenied, jobEntity.User);
                m_gui.TextInformation = error;
                forLog.AppendLine(error);

            }
            else
            {
                string hddId = new HddWorker().GetUniqInfo(LogicalDiskName);
                if (hddId != jobEntity.HddId)
                {
                    string error = Resources.ErrorCaption + ": " +  string.Format(Resources.WrongflashdriveID, hddId);
                    m_gui.TextInformation = error;
                    forLog.AppendLine(error);
                }
                else if (jobEntity.StationName != SystemInformation.ComputerName)
                {
                    string error = Resources.ErrorCaption + ": " + string.Format(Resources.WrongComputerName, SystemInformation.ComputerName, jobEntity.StationName);
                    m_gui.TextInformation = error;
                    forLog.AppendLine(error);
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Restores a job from the backup on the drive the application runs from. Any exception,
        /// including low space, is logged and turned into false.
        /// </summary>
        public bool UnArch(Log.Job job, string destDrive, HashSet<string> toIndexing)
        {
            // Only the first character of the startup path is used, e.g. a program in "F:\tool"
            // reads from "F:\PSIMBackup\".
            string BasePath = String.Concat(Application.StartupPath[0], @":\PSIMBackup\");
            m_log.Log("Start a job");
            m_log.Log("Query ID =" + job.QueryId);
            m_log.Log("Station = " + job.StationName);
            m_log.Log("Start time = " + job.StartTime);
            m_log.Log("Stop time = " + job.StopTime);

            try 
            {
                if(!CheckAllFilesMd5(job, BasePath))
                {
                    return false;
                }
                m_log.Log("Job CheckSumm = OK");
                // Uses >=, so a backup exactly equal to the free space is also refused.
                if(CalculateSize(job, BasePath) >= new DriveInfo(DrivePath.Local(destDrive + @":\")).AvailableFreeSpace)
                {
                    throw new OutOfDiskSpaceException();
                }
                StupidCopy(job, BasePath, destDrive, toIndexing);
            }
            catch (System.Exception e )
            {
                m_log.Log("ERROR! " + e.Message);                
                return false;
            }
            m_log.Log("Finished");
            return true;
        }

        /// <summary>
        /// Checks every recorded file instead of stopping at the first problem, so each missing or
        /// changed file gets its own message; returns true only if all pass.
        /// </summary>
        private bool CheckAllFilesMd5(Log.Job job, string BasePath)
        {
            bool ret = true; 
            foreach (Log.Hour hour in job.HourCollection)
            {
                foreach(Log.VideoFile file in hour.VideoFileCollection)
                {
                    // Video files sit under VIDEO\<hour name>\, while database files sit directly
                    // in the station folder.
                    string FullPath = DrivePath.Local(BasePath + job.StationName + @"\VIDEO\" + hour.name + @"\" + file.name);
                    if (!File.Exists(FullPath))
                    {
                        string error = Resources.ErrorCaption + "! " + string.Format(Resources.FileNotExist, FullPath);
                        m_log.Log(error);
                        m_gui.TextInformation = error;
                        ret = false;
                    }
                    else if (file.md5 != m_copy.GetMd5OfFile( FullPath)) 
                    {
                        string error = Resources.ErrorCaption + "! " + string.Format(Resources.FileCheckSummError, FullPath);
                        m_log.Log(error);
                        m_gui.TextInformation = error;
                        ret = false;
                    }
                }
                foreach (Log.DBFile file in hour.DBFileCollection)
                {
                    string FullPath = DrivePath.Local(BasePath + job.StationName + @"\" + file.name);
                    if (!File.Exists(FullPath))
                    {
                        string error = Resources.ErrorCaption + "! " + string.Format(Resources.FileNotExist , FullPath);
                        m_log.Log(error);
                        m_gui.TextInformation = error;
                        ret = false;                        
                    }
                    else if (file.md5 != m_copy.GetMd5OfFile(FullPath))
                    {
                        string error = Resources.ErrorCaption + "! " + string.Format(Resources.FileCheckSummError, FullPath);
                        m_log.Log(error);
                        m_gui.TextInformation = error;
                        ret = false;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Sums the lengths of the recorded files; runs after the MD5 check, so each file exists. A
        /// schema file listed in several hours is counted once per hour.
        /// </summary>
        private long CalculateSize(Log.Job job, string BasePath)
        {
            long retSize = 0;
            foreach (Log.Hour hour in job.HourCollection)
            {
                foreach (Log.VideoFile file in hour.VideoFileCollection)
                {
                    string FullPath = DrivePath.Local(BasePath + job.StationName + @"\VIDEO\" + hour.name + @"\" + file.name);
                    retSize += new FileInfo(FullPath).Length;
                }
                foreach (Log.DBFile file in hour.DBFileCollection)
                {
                    string FullPath = DrivePath.Local(BasePath + job.StationName + @"\" + file.name);
                    retSize += new FileInfo(FullPath).Length;
                }
            }
            return retSize;
        }

        /// <summary>
        /// For each hour: copies video into &lt;destDrive&gt;:\VIDEO\&lt;hour name&gt;, adds the
        /// hour name to toIndexing, restores its tables, and moves the progress once.
        /// </summary>
        private void StupidCopy(Log.Job job, string BasePath, string destDrive, HashSet<string> toIndexing)
        {
            foreach (Log.Hour hour in job.HourCollection)
            {
                // CombineInside keeps the hour name from leading outside the VIDEO folder.
                String DestPath = CombineInside(DrivePath.Local(String.Format(@"{0}:\{1}", destDrive, "VIDEO")), hour.name);
                if (!Directory.Exists(DestPath))
                {
                    Directory.CreateDirectory(DestPath);
                }
                toIndexing.Add(hour.name);
                foreach (Log.VideoFile file in hour.VideoFileCollection)
                {
                    string sourceFileName = DrivePath.Local(String.Format(@"{0}{1}\{2}\{3}\{4}", BasePath, job.StationName, "VIDEO", hour.name, file.name));
                    string destFilename = CombineInside(DestPath, file.name);
                    m_copy.FileCopy(sourceFileName, destFilename);
                    try
                    {
                        // Timestamps are restored from the recorded round-trip strings; a parse or
                        // set failure is logged, and the loop goes on with the next file.
                        File.SetCreationTimeUtc(destFilename, DateTime.Parse(file.creationTime, null, System.Globalization.DateTimeStyles.RoundtripKind));
                        File.SetLastAccessTimeUtc(destFilename, DateTime.Parse(file.lastAccessTime, null, System.Globalization.DateTimeStyles.RoundtripKind));
                        File.SetLastWriteTimeUtc(destFilename, DateTime.Parse(file.lastWriteTime, null, System.Globalization.DateTimeStyles.RoundtripKind));
                    }
                    catch (Exception e)
                    {
                        m_log.Log("ERROR! LastWrite = " + e.Message);
                        m_gui.TextInformation ="ERROR! LastWrite = " + e.Message;
                    }
                }
                //then we gonna find .xsd and .xml pairs in DBFileCollection
                Dictionary<System.Text.RegularExpressions.Regex, string> xsdRegex = new Dictionary<System.Text.RegularExpressions.Regex, string>();
                foreach (Log.DBFile file in hour.DBFileCollection)
                {

                    string filenem = file.name.ToLower();
                    if (filenem.IndexOf(".xsd", 0) != -1)
                    {
                        // Each schema name becomes a pattern for its data files, e.g.
                        // "protocol.xsd" gives "protocol.+.xml", which matches
                        // "protocol.<dir>.xml"; the pattern is unanchored and its dots match any
                        // character.
                        xsdRegex[new System.Text.RegularExpressions.Regex(String.Format(@"{0}.+.xml", Path.GetFileNameWithoutExtension(filenem)))] = filenem;
                    }
                }
                Dictionary<String, String> pairs = new Dictionary<String, String>();
                foreach (Log.DBFile file in hour.DBFileCollection)
                {
                    foreach (KeyValuePair<System.Text.RegularExpressions.Regex, string> reg in xsdRegex)
                    {
                        if (reg.Key.Match(file.name.ToLower()).Success)
                        {
                            // Maps each lowercased data file name to its schema name; data files
                            // that match no pattern are not restored.
                            pairs[file.name.ToLower()] = reg.Value;
                        }
                    }
                }
                Dictionary<string, IIntellectProtocolFinder> table2restor
                    = new Dictionary<string, IIntellectProtocolFinder>
                    {
                        { "protocol", m_bdWorker },
                        { "subtitles",m_dbTitles}
                    }
                    ;
                foreach (KeyValuePair<String, String> toRestore in pairs)
                {
                    string DatabaseFullPath = DrivePath.Local(BasePath + job.StationName + @"\" + toRestore.Key);
                    string schemeFullPath = DrivePath.Local(BasePath + job.StationName + @"\" + toRestore.Value);
                    using (Stream pFile = new FileStream(DatabaseFullPath, FileMode.Open, FileAccess.Read))
                    {
                        using (Stream sFile = new FileStream(schemeFullPath, FileMode.Open, FileAccess.Read))
                        {
                            // The table is chosen by the schema's base name, "protocol" or
                            // "subtitles"; any other name throws KeyNotFoundException, which
                            // UnArch reports as a failure.
                            table2restor[Path.GetFileNameWithoutExtension(toRestore.Value)].RestoreTable(pFile, sFile);
                        }
                    }
                }
                m_gui.ProgressValue += 1;
            }
        }

        /// <summary>
        /// Resolves relative under baseDir and throws IOException if the result leaves it. The
        /// trailing separator stops a sibling such as "E:\VIDEO2" from passing as inside
        /// "E:\VIDEO", and "..\x" resolves outside and is rejected.
        /// </summary>
        private static string CombineInside(string baseDir, string relative)
        {
            string root = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(Path.Combine(root, relative));
            if (!full.StartsWith(root, StringComparison.OrdinalIgnoreCase))
            {
                throw new IOException("Path is outside the target folder: " + relative);
            }
            return full;
        }
        
    }
}
