/*
 * Moves subtitle data out of the TRANSACTIONS and SUBTITLES tables into TITLES on a background
 * thread. DoWork repeatedly reads the 100 earliest transactions. For each one it gathers the
 * subtitle rows for its camera and block, writes one TITLES row holding them as JSON, and deletes
 * the source rows, committing each batch as one SQL transaction. When a read returns nothing and
 * no cancellation is pending, both source tables are truncated. On completion a registry value
 * records success, and the worker then raises its own completed event; progress is forwarded as
 * its own progress event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data.SqlClient;
using Cam_title.Entities;
using Newtonsoft.Json;
using System.IO;
using File = System.IO.File;

namespace Cam_title_updater
{
    class UpdaterWorker
    {
        /// <summary>
        /// A time of 14:05:09 plus 7 ms is written as 14:05:09.007 after the date and the literal
        /// T.
        /// </summary>
        public const string SQL_DATE_FORMAT = "yyyy-MM-ddTHH:mm:ss.fff";

        public event ProgressChangedEventHandler UpdaterProgressChanged;
        public event RunWorkerCompletedEventHandler UpdaterRunWorkerCompleted;

        /// <summary>
        /// The value is static, so it is shared by all instances and fetched only while it is still
        /// null or empty.
        /// </summary>
        static string _connectionString;
        public static string ConnectionString
        {
            get { 
                if (string.IsNullOrEmpty(_connectionString)) 
                {
                    _connectionString = Iidk.Server.GetConnectionString("Titles"); 
                }
                return _connectionString; 
            }
        }

        BackgroundWorker _worker;

        /// <summary>
        /// Opens its own connection. Each truncate runs on its own, so a failure in the first is
        /// ignored and the second still runs. A CommandTimeout of 0 means no time limit.
        /// </summary>
        public static void ClearOldData()
        {
            using (SqlConnection con = new SqlConnection(ConnectionString))
            {
                con.Open();
                string[] queries = {
                    "TRUNCATE TABLE TRANSACTIONS",
                    "TRUNCATE TABLE SUBTITLES"
                };
                foreach (var query in queries)
                {
                    try
                    {
                        using (SqlCommand command = new SqlCommand(query, con))
                        {
                            command.CommandTimeout = 0;
                            command.ExecuteNonQuery();
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        public UpdaterWorker()
        {
            // ReportProgress and CancelAsync throw InvalidOperationException unless these two
            // flags are set.
            _worker = new BackgroundWorker()
            {
                WorkerReportsProgress = true,
                WorkerSupportsCancellation = true
            };
            _worker.DoWork += _worker_DoWork;
            _worker.ProgressChanged += _worker_ProgressChanged;
            _worker.RunWorkerCompleted += _worker_RunWorkerCompleted;
        }

        public void Run()
        {
            _worker.RunWorkerAsync();
        }

        /// <summary>
        /// Cancellation is cooperative: DoWork checks CancellationPending for each row it reads.
        /// After completion _worker is null, so Cancel does nothing.
        /// </summary>
        public void Cancel()
        {
            if (_worker != null)
            {
                _worker.CancelAsync();
            }
        }

        void _worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An instance runs only once, because Run would dereference the null field after this
            // point.
            _worker.Dispose();
            _worker = null;
            // The value counts as success only when DoWork neither threw nor was cancelled.
            saveRegistryValue(e.Error == null && !e.Cancelled);
            if (UpdaterRunWorkerCompleted != null)
            {
                UpdaterRunWorkerCompleted(this, e);
            }
        }

        private void saveRegistryValue(bool value)
        {
            try
            {
                // CreateSubKey opens the key, or creates it if it is missing. Failures are only
                // logged, so the completed event below is still raised.
                using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\NorviVio\PSIM\DB"))
                {
                    key.SetValue("titles_updated", value ? "1" : "0");
                    Program.Log.Info(string.Format(@"Set registry value {0}\titles_updated to {1}", key, value));
                }
            }
            catch (Exception ex)
            {
                Program.Log.Error(ex, "Failed to save registry value");
            }
        }

        void _worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (UpdaterProgressChanged != null)
            {
                UpdaterProgressChanged(this, e);
            }
        }

        void _worker_DoWork(object sender, DoWorkEventArgs e)
        {
            using (SqlConnection con = new SqlConnection(ConnectionString))
            {
                con.Open();
                
                Program.Log.Info(string.Format("Connection opened. Server: {0}, database: {1}", con.DataSource, con.Database));

                int totalCount;
                // The total is counted once, so progress is measured against the rows present when
                // work started.
                using (var cmdTotal = new SqlCommand("SELECT COUNT(*) FROM [TRANSACTIONS]", con))
                {
                    totalCount = (int)cmdTotal.ExecuteScalar();
                }

                int processedCount = 0;
                // Each committed batch deletes its transactions, so the next TOP 100 read returns
                // the following ones. The loop ends only on an empty read or an exception.
                while (true)
                {
                    List<Receipt> receipts = new List<Receipt>();
                    using (SqlCommand command = new SqlCommand("SELECT TOP 100 * FROM [TRANSACTIONS] WITH (NOLOCK) ORDER BY start_time", con))
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        // Read runs before the cancellation check. A batch partly read before
                        // cancellation is still processed and committed. The next pass then
                        // collects nothing and leaves through the cancellation branch.
                        while (reader.Read() && !_worker.CancellationPending)
                        {
                            string cam = reader["cam"].ToString();
                            // start_time plus start_fraction milliseconds is treated as local time
                            // and converted to UTC. For example, 10:00:00 with a fraction of 250
                            // becomes 10:00:00.250 local, then shifts by the machine's UTC offset.
                            DateTime begin = Convert.ToDateTime(reader["start_time"]);
                            // This unboxing cast works only if the column comes back as a 16-bit
                            // integer; any other type throws InvalidCastException.
                            short frac = (short)reader["start_fraction"];
                            begin = begin.AddMilliseconds(frac);
                            begin = begin.ToUniversalTime();
                            string id_block = reader["id_block"].ToString();
                            Guid guid = (Guid)reader["pk"];

                            Receipt receipt = new Receipt()
                            {
                                Id = guid,
                                TitleId = cam,
                                Number = Convert.ToInt32(id_block),
                                DateTimeBegin = begin,
                            };

                            receipts.Add(receipt);
                        }
                    }

                    // An empty read means either that cancellation stopped the row loop or that
                    // nothing is left. Only the second case clears the source tables.
                    if (!receipts.Any())
                    {
                        if (_worker.CancellationPending)
                        {
                            break;
                        }
                        else
                        {
                            ClearOldData();
                            break;
                        }
                    }

                    // If any command in the batch throws, disposing the uncommitted transaction
                    // rolls the whole batch back. The exception then surfaces to the completion
                    // handler as e.Error.
                    using (SqlTransaction trans = con.BeginTransaction())
                    {
                        foreach (var receipt in receipts)
                        {
                            //read all blocks
                            string select = "SELECT * FROM SUBTITLES WITH (NOLOCK) WHERE CAM = @cam AND ID_BLOCK = @idBlock ORDER BY ID_STRING";
                            List<TitleRow> rows = new List<TitleRow>();
                            using (SqlCommand command = new SqlCommand(select, con))
                            {
                                // While a transaction is open on the connection, SqlClient rejects
                                // commands that do not carry it.
                                command.Transaction = trans;
                                command.Parameters.AddWithValue("@cam", receipt.TitleId);
                                command.Parameters.AddWithValue("@idBlock", receipt.Number);
                                // The reader is closed before the next command runs. Without MARS,
                                // a connection allows only one open reader at a time.
                                using (var sqlReader = command.ExecuteReader())
                                {
                                    while (sqlReader.Read())
                                    {
                                        DateTime time = Convert.ToDateTime(sqlReader["time"]);
                                        short millisec = (short)sqlReader["millisec"];
                                        time = time.AddMilliseconds(millisec);
                                        time = time.ToUniversalTime();
                                        TitleRow row = new TitleRow()
                                        {
                                            Text = sqlReader["text"].ToString(),
                                            DateTime = Cam_title.Utils.FromDateTime(time)
                                        };
                                        rows.Add(row);
                                    }
                                }
                            }

                            if (rows.Count > 0)
                            {
                                // The end time comes from the last row in ID_STRING order,
                                // converted back with Utils.FromUInt64. With no rows, DateTimeEnd
                                // is left unset.
                                receipt.DateTimeEnd = Cam_title.Utils.FromUInt64(rows.Last().DateTime);
                            }
                            receipt.TitleRows = rows.ToArray();
                            receipt.JsonText = JsonConvert.SerializeObject(rows.ToArray());

                            //insert into titles
                            string insert = "IF NOT EXISTS (SELECT TOP 1 PK FROM TITLES WHERE PK = @pk) INSERT INTO TITLES(PK, TITLE, ID_BLOCK, DATETIME_BEGIN, DATETIME_END, TEXT) VALUES(@pk, @title, @idBlock, @begin, @end, @text)";
                            using (SqlCommand command = new SqlCommand(insert, con))
                            {
                                command.CommandTimeout = 0;
                                command.Transaction = trans;
                                command.Parameters.AddWithValue("@pk", receipt.Id);
                                command.Parameters.AddWithValue("@title", receipt.TitleId);
                                command.Parameters.AddWithValue("@idBlock", receipt.Number);
                                command.Parameters.AddWithValue("@begin", receipt.DateTimeBegin.ToString(SQL_DATE_FORMAT));
                                command.Parameters.AddWithValue("@end", receipt.DateTimeEnd.ToString(SQL_DATE_FORMAT));
                                command.Parameters.AddWithValue("@text", receipt.JsonText);
                                command.ExecuteNonQuery();
                            }

                            //delete from subtitles
                            string delete = "DELETE FROM SUBTITLES WHERE CAM = @cam AND ID_BLOCK = @idBlock";
                            using (SqlCommand command = new SqlCommand(delete, con))
                            {
                                command.CommandTimeout = 0;
                                command.Transaction = trans;
                                command.Parameters.AddWithValue("@cam", receipt.TitleId);
                                command.Parameters.AddWithValue("@idBlock", receipt.Number);
                                command.ExecuteNonQuery();
                            }

                            processedCount++;
                        }

                        //delete from transactions
                        string deleteT = string.Format("DELETE FROM TRANSACTIONS WHERE PK IN ('{0}')", string.Join("','", receipts.Select(o => o.Id).ToArray()));
                        using (SqlCommand command = new SqlCommand(deleteT, con))
                        {
                            command.CommandTimeout = 0;
                            command.Transaction = trans;
                            command.ExecuteNonQuery();
                        }

                        // The procedure below runs after the commit and outside the transaction,
                        // so its failure cannot undo this batch.
                        trans.Commit();

                        //free memory
                        using (SqlCommand command = new SqlCommand("EXEC [dbo].[spTruncateLog]", con))
                        {
                            command.CommandTimeout = 0;
                            command.ExecuteNonQuery();
                        }

                        string text = string.Format("{0} of {1}", processedCount, totalCount);
                        // The percentage uses integer division: 250 of 1000 gives 25. Progress is
                        // reported only after each committed batch.
                        _worker.ReportProgress(processedCount * 100 / totalCount, text);
                    }
                }
            }

            // Setting Cancel makes the completion handler see Cancelled, so the registry value is
            // written as "0".
            if (_worker.CancellationPending)
            {
                e.Cancel = true;
            }
        }
    }
}
