/*
 * Copies pending title changes from SQL Server into an Elasticsearch index named "titles": rows
 * marked for deletion are removed, and all other rows are upserted. Start runs a BackgroundWorker
 * loop. The loop first ensures the index exists, then keeps calling getChanges with updateIndexes
 * as its callback. Each batch read, its Elasticsearch writes and the final commit share one SQL
 * transaction. Stop cancels the loop and wakes it, and any callback passed to Stop runs on the
 * worker thread once the loop ends. Progress goes out through OnLog and OnLeftIndex, and GetInfo
 * compares the table's row count with the index's document count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Cam_title.Entities;
using DRAREREX.Misc;
using Newtonsoft.Json;

namespace Cam_title
{
    public class IndexingService
    {
        public string ConnectionString { get; private set; }
        /// <summary>
        /// Serves as a sleep between polls that can be cut short. Stop sets it so the worker's
        /// WaitOne returns at once. Because it auto-resets, one Set releases one wait, and a Set
        /// made while no wait is pending makes the next wait return immediately.
        /// </summary>
        private readonly AutoResetEvent _waitEvent = new AutoResetEvent(false);
        private BackgroundWorker _worker;
        /// <summary>
        /// Callback stored by Stop and read by the worker after its loop ends. Both threads touch
        /// it, so every access goes through _actionStoppedLock.
        /// </summary>
        private Action _actionStopped;
        private object _actionStoppedLock = new object();

        /// <summary>
        /// Counts successful update requests, but only while the LogRequest setting is on. Start
        /// resets it to zero.
        /// </summary>
        private int _requestNumber;

        public event EventHandler<LogEventArgs> OnLog;
        public event EventHandler<CountEventArgs> OnLeftIndex;

        public IndexingService(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// Prefixes the service name and level. For example, log(LogType.Info, "x") raises OnLog
        /// with "IndexingService - Info - x".
        /// </summary>
        private void log(LogType logType, string message)
        {
            var fullMessage = string.Format("IndexingService - {0} - {1}", logType, message);
            CSU.Call(this, OnLog, new LogEventArgs { LogType = logType, Message = fullMessage });
        }

        public void Start()
        {
            if (Properties.Settings.Default.LogRequest)
            {
                try
                {
                    _requestNumber = 0;
                    // Clears earlier request logs recursively. Any failure, such as the directory
                    // not existing, is swallowed so that startup continues.
                    Directory.Delete(LogDirectory, true);
                }
                catch (Exception)
                {
                }                
            }

            // WorkerSupportsCancellation lets Stop's CancelAsync set CancellationPending, which
            // the DoWork loop checks on each pass.
            _worker = new BackgroundWorker { WorkerSupportsCancellation = true };
            _worker.DoWork += _worker_DoWork;
            _worker.RunWorkerAsync();
        }

        /// <summary>
        /// Returns without waiting for the worker. The callback runs later on the worker thread. If
        /// no worker exists, only the callback is stored and the event is set.
        /// </summary>
        public void Stop(Action actionStopped = null, bool sync = false)
        {
            lock (_actionStoppedLock)
            {
                _actionStopped = actionStopped;
            }
            if (_worker != null)
                _worker.CancelAsync();
            // Ends the current wait of up to 10 s so the loop sees the cancellation without delay.
            _waitEvent.Set();
        }

        /// <summary>
        /// Pairs a document with a delete flag. For deletes, only Index.Id is filled.
        /// </summary>
        public class IndexTask
        {
            public ReceiptIndex Index { get; set; }
            public bool IsDelete { get; set; }
        }

        /// <summary>
        /// Creates "titles" when it is absent, otherwise logs its version and store size.
        /// SetSettings runs on every call. Errors are only logged, so the worker loop still starts.
        /// </summary>
        private void createIndexIfNeeded()
        {
            try
            {
                var version = ElasticsearchApi.GetVersion();
                var index = ElasticsearchApi.GetAllIndexes().FirstOrDefault(o => o.index == "titles");
                if (index == null)
                {
                    log(LogType.Info, string.Format("Creating index '{0}' begin ...", "titles"));
                    ElasticsearchApi.CreateIndex("titles");
                    log(LogType.Info, string.Format("Creating index '{0}' complete!", "titles"));
                }
                else
                {
                    log(LogType.Info, string.Format("Index '{0}' exists! Version {1}, storage size : {2}", "titles", version != null ? version.ToString() : "unknown", index.store_size));
                }

                ElasticsearchApi.SetSettings();
            }
            catch (Exception ex)
            {
                log(LogType.Error, ex.Message);
            }
        }

        /// <summary>
        /// Logs errors instead of throwing, so callers get no failure signal.
        /// </summary>
        public void DeleteIndex()
        {
            log(LogType.Info, string.Format("Deleting index '{0}' begin ...", "titles"));
            try
            {
                ElasticsearchApi.DeleteIndex("titles");
                log(LogType.Info, string.Format("Deleting index '{0}' complete!", "titles"));
            }
            catch (Exception ex)
            {
                log(LogType.Error, ex.Message);
            }
        }

        /// <summary>
        /// Must run on the same connection and transaction as the batch read, because ADO.NET
        /// rejects a command without its Transaction set while the connection has a local
        /// transaction open. The (int) cast requires the procedure to return an int scalar.
        /// </summary>
        private int getLeftChanges(SqlConnection connection, SqlTransaction transTransaction)
        {
            using (var mySqlCommand = new SqlCommand("spTitlesGetLeftChanges", connection))
            {
                mySqlCommand.Transaction = transTransaction;
                mySqlCommand.CommandType = CommandType.StoredProcedure;
                return (int)mySqlCommand.ExecuteScalar();
            }
        }

        /// <summary>
        /// Returns the number of tasks handed to the callback and committed, or 0 for an empty
        /// batch or any failure. For example, with topCount 5000 and 1200 rows returned, a
        /// successful callback commits and returns 1200. A throwing callback rolls back and returns
        /// 0.
        /// </summary>
        private int getChanges(int topCount, Action<IndexTask[]> externalAction)
        {
            var sw = System.Diagnostics.Stopwatch.StartNew();
            List<IndexTask> tasks = new List<IndexTask>();
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(ConnectionString))
                {
                    sqlConnection.Open();
                    // Stays open across the Elasticsearch calls in the callback, so the read and
                    // the index updates commit or roll back together.
                    var transTransaction = sqlConnection.BeginTransaction();
                    using (SqlCommand mySqlCommand = new SqlCommand("spTitlesGetChanges", sqlConnection))
                    {
                        // A timeout of 0 means no timeout, so large batches are never cut off.
                        mySqlCommand.CommandTimeout = 0;
                        mySqlCommand.CommandType = CommandType.StoredProcedure;
                        mySqlCommand.Parameters.Add("@batch_size", SqlDbType.Int).Value = topCount;
                        mySqlCommand.Transaction = transTransaction;

                        using (var reader = mySqlCommand.ExecuteReader())
                        {
                            if (reader.HasRows)
                            {
                                while (reader.Read())
                                {
                                    // The document Id is the uppercase string form of the PK Guid.
                                    var task = new IndexTask
                                    {
                                        Index = new ReceiptIndex
                                        {
                                            Id = ((Guid)reader["PK"]).ToString().ToUpper()
                                        },
                                        IsDelete = (bool)reader["IsDelete"]
                                    };
                                    // Deletions only need PK and IsDelete. For upserts, TEXT is
                                    // still raw JSON at this point and is flattened later in
                                    // updateIndexes.
                                    if (!task.IsDelete)
                                    {
                                        task.Index.IdBlock = (int)reader["ID_BLOCK"];
                                        task.Index.TitleId = reader["TITLE"].ToString();
                                        task.Index.Text = reader["TEXT"].ToString();
                                        task.Index.DateTimeBegin = (DateTime)reader["DATETIME_BEGIN"];
                                        task.Index.DateTimeEnd = (DateTime)reader["DATETIME_END"];
                                    }
                                    tasks.Add(task);
                                }
                            }
                        }

                        try
                        {
                            // An empty batch is committed without calling the callback or raising
                            // OnLeftIndex.
                            if (tasks.Count > 0)
                            {
                                var leftCount = getLeftChanges(sqlConnection, transTransaction);
                                CSU.Call(this, OnLeftIndex, new CountEventArgs { Count = leftCount });
                                log(LogType.Info, string.Format("Detect new data, request {0} task to indexing, receive {1}, left {2}, duration {3} ms",
                                    topCount, tasks.Count, leftCount, sw.ElapsedMilliseconds));

                                if (externalAction != null)
                                    externalAction(tasks.ToArray());
                            }

                            transTransaction.Commit();
                        }
                        catch (Exception ex)
                        {                            
                            log(LogType.Info, string.Format("Error indexing: {0}, revert {1} tasks", ex.Message, tasks.Count));
                            tasks.Clear();
                            transTransaction.Rollback();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches connection, procedure or reader failures. Clearing the list makes the
                // return value 0, so the loop waits the idle 10 s before retrying.
                log(LogType.Info, string.Format("Error getChanges: {0}", ex.Message));
                tasks.Clear();
            }

            return tasks.Count;
        }

        /// <summary>
        /// Runs on the worker thread. It stops only through cancellation, because per-pass
        /// exceptions are logged and the loop continues.
        /// </summary>
        private void _worker_DoWork(object sender, DoWorkEventArgs e)
        {
            createIndexIfNeeded();
    
            while (!_worker.CancellationPending)
            {
                try
                {
                    var countGetChanges = getChanges(5000, updateIndexes);

                    // After a non-empty batch it waits only 100 ms so a backlog drains quickly.
                    // When idle it waits 10000 ms. Stop's Set ends either wait early.
                    _waitEvent.WaitOne(countGetChanges > 0 ? 100 : 10000);
                }
                catch (Exception ex)
                {
                    log(LogType.Error, ex.Message);
                }
            }

            // The lock keeps Stop from swapping the callback while it runs. The worker is disposed
            // and cleared only when a callback was supplied.
            lock (_actionStoppedLock)
            {
                if (_actionStopped != null)
                {
                    _actionStopped();
                    _actionStopped = null;
                    _worker.Dispose();
                    _worker = null;
                }
            }
        }

        public string AppPath
        {
            get { return Path.GetDirectoryName(Application.ExecutablePath); }
        }

        public string LogDirectory
        {
            get
            {
                // For an executable in C:\App this gives C:\App\Cam_title_logs.
                return string.Format("{0}\\Cam_title_logs", AppPath);
            }
        }

        /// <summary>
        /// Runs inside getChanges' open transaction. Failures are thrown rather than returned, so
        /// the caller rolls back.
        /// </summary>
        private void updateIndexes(IndexTask[] tasks)
        {
            log(LogType.Info, string.Format("Start indexing {0} tasks ...", tasks.Length));
            var sw = System.Diagnostics.Stopwatch.StartNew();
            var receiptIndexes = tasks.Where(o => !o.IsDelete).ToArray();
            if (receiptIndexes.Length > 0)
            {
                // Each task's Text holds a JSON array of TitleRow. It is flattened to the rows'
                // Text values joined by Environment.NewLine, then "/" becomes "_". For example,
                // [{"Text":"a/b"},{"Text":"c"}] becomes "a_b", a newline, then "c". Each iteration
                // changes only its own task.
                Parallel.ForEach(receiptIndexes, task =>
                {
                    var titleRows = JsonConvert.DeserializeObject<TitleRow[]>(task.Index.Text);                    
                    task.Index.Text = string.Join(Environment.NewLine, titleRows.Select(o => o.Text));

                    task.Index.Text = task.Index.Text.Replace("/", "_");
                });

                // A failed update throws, so the surrounding transaction rolls back and these
                // rows are fetched again.
                if (ElasticsearchApi.UpdateElasticIndexes(receiptIndexes))
                {
                    if (Properties.Settings.Default.LogRequest)
                    {
                        _requestNumber++;
                    }
                }
                else
                {
                    log(LogType.Error, "updateElasticIndex");
                    throw new Exception("updateElasticIndex");
                }
            }

            // Deletes run after upserts, so a failed upsert throw means no deletes are sent for
            // that batch.
            var deletedIndexes = tasks.Where(o => o.IsDelete).ToArray();
            if (deletedIndexes.Length > 0)
            {
                if (!ElasticsearchApi.DeleteElasticIndexes(deletedIndexes))
                {
                    log(LogType.Error, "deleteElasticIndex");
                    throw new Exception("deleteElasticIndex");
                }
            }

            // Speed is 1000 × task count ÷ elapsed ms. For example, 500 tasks in 250 ms log
            // 2000.00 task/sec.
            log(LogType.Info, string.Format("Indexed OK. Added {0}, deleted {1}. Speed ({2:F2} task/sec) !",
                receiptIndexes.Length, deletedIndexes.Length, 1000 * tasks.Length / sw.Elapsed.TotalMilliseconds));
        }

        /// <summary>
        /// Has no catch, so any error from GetVersion reaches the caller.
        /// </summary>
        public static string IndexVersion
        {
            get
            {
                var version = ElasticsearchApi.GetVersion();
                return version.ToString();
            }
        }

        /// <summary>
        /// Runs four queries in parallel and builds a one-line summary, reporting "OK" only when
        /// the row count equals the index count. Parallel.Invoke wraps failures in an
        /// AggregateException, so the message adds the first inner message.
        /// </summary>
        public static string GetInfo(string connectionString)
        {
            try
            {
                long totalCountInDb = 0;
                long indexCount = 0;
                string infoSize = string.Empty;
                ElasticsearchApi.ElasticRootObject elastic = null;

                Parallel.Invoke(
                    () =>
                    {
                        using (var connection = new SqlConnection(connectionString))
                        {
                            connection.Open();
                            // NOLOCK reads without shared locks, so the count can include
                            // uncommitted rows.
                            using (var command = new SqlCommand("SELECT COUNT(PK) FROM TITLES WITH (NOLOCK)", connection))
                            {
                                command.CommandTimeout = 0;
                                totalCountInDb = (int)command.ExecuteScalar();
                            }
                        }
                    },
                    () =>
                    {
                        indexCount = ElasticsearchApi.GetIndexCount().count;
                    },
                    () =>
                    {
                        elastic = ElasticsearchApi.GetVersion();
                    },
                    () =>
                    {
                        var index = ElasticsearchApi.GetAllIndexes().FirstOrDefault(o => o.index == "titles");
                        if (index != null)
                        {
                            infoSize = index.store_size;
                        }
                    }
                );
                return string.Format("Integrity: {0}. Storage count {1}, index count {2} (version {3}, size = {4}).",
                    totalCountInDb == indexCount ? "OK" : "None",
                    totalCountInDb,
                    indexCount,
                    (elastic != null ? elastic.ToString() : "unknown"),
                    infoSize);
            }
            catch (Exception ex)
            {
                return string.Format("GetInfo Error: {0} {1}", ex.Message, ex.InnerException != null ? ex.InnerException.Message : string.Empty);
            }
        }
    }

    /// <summary>
    /// Log level defaults to Info when not set.
    /// </summary>
    public class LogEventArgs : System.EventArgs
    {
        public LogType LogType { get; set; }
        public string Message { get; set; }

        public LogEventArgs()
        {
            LogType = LogType.Info;
        }
    }
}
