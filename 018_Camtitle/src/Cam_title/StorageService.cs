/*
 * Collects title rows per title id into numbered receipts and writes them to the SQL Server TITLES
 * table from one BackgroundWorker, which also runs queued deletions and reindex requests.
 * ProcessTitle, DeleteTitles and Reindex each put work in a locked list or field and set
 * _waitEvent. On each pass the worker takes one delete task, then either a reindex or up to 1000
 * receipts. Init must run first: it seeds block counters from the database, starts a three-minute
 * timer for titles registered with addToTitlesForDelete, then starts the worker. SQL error 1105
 * triggers freeSpace and a retry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using DRAREREX.Misc;
using Cam_title.Entities;
using System.Diagnostics;
using Newtonsoft.Json;

namespace Cam_title
{
    class StorageService
    {
        /// <summary>
        /// Period of the deletion timer in minutes; _deletePeriod is built from it and serves as
        /// both the first delay and the interval.
        /// </summary>
        const int DELETE_EACH_MINUTE = 3;
        /// <summary>
        /// Lower bound for timer-driven deletes, so they cover everything older than the cut-off.
        /// </summary>
        readonly DateTime START_EPOCH = new DateTime(1970, 1, 1, 0, 0, 0);
        readonly TimeSpan _deletePeriod = new TimeSpan(0, DELETE_EACH_MINUTE, 0);

        /// <summary>
        /// Receipts waiting to be written, guarded by locking on the list; the worker removes them
        /// in batches of up to 1000.
        /// </summary>
        private List<Receipt> _taskList = new List<Receipt>();
        /// <summary>
        /// First-in, first-out queue of delete requests; the worker takes one per pass.
        /// </summary>
        readonly List<DeleteTask> _deleteTaskList = new List<DeleteTask>();
        /// <summary>
        /// Titles registered for periodic deletion, keyed by title id, holding the camera id and
        /// retention hours; the timer callback reads it.
        /// </summary>
        readonly Dictionary<string, DeleteParametrs> _titles = new Dictionary<string, DeleteParametrs>();

        private BackgroundWorker _worker = null;

        // Timer para eliminar títulos antiguos de las cámaras
        private System.Threading.Timer _timer = null;


        public event EventHandler<LogEventArgs> OnLog;

        //evento cambio de tamaño de la cola de indexacion
        public event EventHandler<CountEventArgs> OnQueueSizeLog;

        public event EventHandler RunWorkerCompleted;

        public StorageService(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; private set; }

        /// <summary>
        /// Order matters: counters are loaded before anything can be saved, and an exception from
        /// the first counter query leaves the timer and worker unstarted.
        /// </summary>
        public void Init()
        {

            // Inicializador de contadores de título
            this.init();
            // Inicializar el timer
            this.initTimer();

            _worker = new BackgroundWorker();
            _worker.WorkerSupportsCancellation = true;
            _worker.DoWork += worker_DoWork;
            _worker.RunWorkerCompleted += worker_RunWorkerCompleted;
            _worker.RunWorkerAsync();

        }

        /// <summary>
        /// On every tick, the first coming one period after start, queues one timer-type delete per
        /// registered title, from START_EPOCH up to now minus that title's hours. With _dbHour 24
        /// at 12:00 the cut-off is 12:00 the day before. The callback holds _titles while
        /// DeleteTitles takes _deleteTaskList, so the two locks nest in that order.
        /// </summary>
        public void initTimer()
        {
            var TimerCallback = new TimerCallback((object sender) =>
            {
                lock (_titles)
                    foreach (var item in _titles)
                    {
                        DeleteTitles(item.Value._cameraId, item.Key, START_EPOCH, DateTime.Now.AddHours(-item.Value._dbHour), true);
                    }
            });
            _timer = new System.Threading.Timer(TimerCallback, null, _deletePeriod, _deletePeriod);
        }

        /// <summary>
        /// Registering the same titleId again replaces its camera id and hours; the next timer tick
        /// uses the new values.
        /// </summary>
        public void addToTitlesForDelete(string cameraId, string titleId, int dbHour)
        {
            lock (_titles)
                _titles[titleId] = new DeleteParametrs(cameraId, dbHour);
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CSU.Call(this, RunWorkerCompleted);
        }

        /// <summary>
        /// Prefixes the message with the service name and level, e.g. "StorageService - Error -
        /// ...", before raising OnLog.
        /// </summary>
        private void log(LogType logType, string message)
        {
            string logMessage = String.Format("StorageService - {0} - {1}", logType, message);
            CSU.Call(this, OnLog, new LogEventArgs { LogType = logType, Message = logMessage });
        }

        /// <summary>
        /// Seeds _counters with the highest ID_BLOCK per title, so new receipts continue numbering
        /// after what is already stored; timeouts are disabled for these grouping scans.
        /// </summary>
        private void init()
        {
            using (SqlConnection sqlConnection = new SqlConnection(ConnectionString))
            {
                sqlConnection.Open();

                // Obtenemos el ultimo indice de titulos.
                var getCounters = "SELECT [TITLE], MAX([ID_BLOCK]) FROM [TITLES] WITH (NOLOCK) GROUP BY [TITLE]";
                using (var sqlCommand = new SqlCommand(getCounters, sqlConnection))
                {
                    sqlCommand.CommandTimeout = 0;

                    using (var reader = sqlCommand.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                var key = reader[0].ToString();
                                var value = Convert.ToInt32(reader[1]);
                                _counters[key] = value;
                            }

                        }
                    }
                }

                // Obtenemos también el índice de transacciones 
                try
                {

                    // Keys from TRANSACTIONS, grouped per CAM, are merged into the same map taking
                    // the larger block number: TITLES 40 and TRANSACTIONS 45 for one key gives 45.
                    // A failure of this query is ignored, leaving the TITLES values.
                    getCounters = @"SELECT [CAM], max([ID_BLOCK]) FROM [TRANSACTIONS]  WITH (NOLOCK) GROUP BY [CAM]";

                    using (var sqlCommand = new SqlCommand(getCounters, sqlConnection))
                    {
                        sqlCommand.CommandTimeout = 0;

                        using (var reader = sqlCommand.ExecuteReader())
                        {
                            if (reader.HasRows)
                            {
                                while (reader.Read())
                                {
                                    var key = reader[0].ToString();
                                    var value = Convert.ToInt32(reader[1]);
                                    if (_counters.ContainsKey(key))
                                    {
                                        _counters[key] = Math.Max(_counters[key], value);
                                    }
                                    else
                                    {
                                        _counters[key] = value;
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Runs spTruncateLog on the caller's already open connection; reindexTask, deleteTask and
        /// freeSpace each call it after their main procedure.
        /// </summary>
        private void truncateLog(SqlConnection connection)
        {
            using (var sqlCommand = new SqlCommand("spTruncateLog", connection))
            {
                sqlCommand.CommandTimeout = 0;
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs the reindex on the calling thread instead of the worker, and also consumes any
        /// callback set by Reindex.
        /// </summary>
        public void ForceReIndex()
        {
            reindexTask();
        }

        /// <summary>
        /// Retries spReindexPrepare with no attempt limit while it fails with error 1105, freeing
        /// 10000 untracked rows between attempts; any other error is logged and ends the loop. On
        /// success the pending callback runs once and is cleared under its lock. If the callback
        /// throws, the catch logs it and the callback stays set, so the worker calls this method
        /// again.
        /// </summary>
        private void reindexTask()
        {
            int attempt = 1;
            while (true)
            {
                try
                {
                    log(LogType.Info, String.Format("Executing [spReindexPrepare] attempt {0} ...", attempt));
                    using (SqlConnection sqlConnection = new SqlConnection(ConnectionString))
                    {
                        sqlConnection.Open();
                        using (var sqlCommand = new SqlCommand("[spReindexPrepare]", sqlConnection))
                        {
                            sqlCommand.CommandTimeout = 0;
                            sqlCommand.CommandType = CommandType.StoredProcedure;
                            sqlCommand.ExecuteNonQuery();
                            log(LogType.Info, String.Format("Executing [spReindexPrepare] attempt {0} complete!", attempt));

                            truncateLog(sqlConnection);
                        }
                    }

                    lock (_afterReindexActionLock)
                    {
                        if (_afterReindexAction != null)
                        {
                            _afterReindexAction();
                            _afterReindexAction = null;
                        }
                    }

                    break;
                }
                catch (SqlException ex)
                {

                    if (ex.Number == 1105)
                    {
                        // El log de la base de datos se ha llenado 
                        log(LogType.Error, String.Format("Executing [spReindexPrepare]) attempt {0}. No space,  exception: {1}", attempt, ex.Message));
                        // Vamos a liberar espacio y lo volvemos a intentar
                        freeSpace(10000, trackDeleted: false);
                        // Vuelve a intentar...
                    }
                    else
                    {
                        log(LogType.Error, String.Format("reindexTask exception: {0}, number : {1}", ex.Message, ex.Number));
                        break;
                    }
                }
                catch (Exception ex)
                {
                    log(LogType.Error, String.Format("reindexTask exception: {0}", ex.Message));
                    break;
                }

                attempt++;
            }
        }

        int _queueSize;

        /// <summary>
        /// OnQueueSizeLog fires only when the count changes, so repeated equal assignments raise
        /// nothing.
        /// </summary>
        protected int QueueSize
        {
            get
            {
                return _queueSize;
            }

            set
            {
                if (_queueSize != value)
                {
                    _queueSize = value;
                    CSU.Call(this, OnQueueSizeLog, new CountEventArgs() { Count = _queueSize });

                }
            }
        }

        /// <summary>
        /// WaitOne has no timeout, so the worker sleeps until a producer or Stop sets _waitEvent.
        /// Each pass handles at most one delete task, then either the pending reindex or one
        /// receipt batch, never both. Cancellation is checked only between passes.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            while (_worker.CancellationPending == false)
            {
                if (_waitEvent.WaitOne())
                {
                    // Obtenemos la cola de eliminacion
                    DeleteTask task = null;

                    lock (_deleteTaskList)
                    {
                        if (_deleteTaskList.Count > 0)
                        {
                            // Oldest request first.
                            task = _deleteTaskList.First();
                            _deleteTaskList.RemoveAt(0);
                        }
                    }

                    if (task != null)
                    {
                        deleteTask(task);
                    }

                    // A pending reindex takes precedence; queued receipts stay in _taskList for
                    // later passes.
                    if (isTaskForReindexExists)
                    {
                        log(LogType.Info, "Start reindex task ...");
                        reindexTask();
                        log(LogType.Info, "Start reindex task complete!");
                    }
                    else
                    {
                        // Obtenemos las tareas de indexación que tenemos que procesar
                        var receipts = new Receipt[] { };
                        int deleteTaskCounter;
                        lock (_deleteTaskList)
                        {
                            deleteTaskCounter = _deleteTaskList.Count;
                        }



                        lock (_taskList)
                        {

                            if (_taskList.Count > 0)
                            {
                                // Takes up to 1000 receipts and keeps the rest: with 2500 queued,
                                // 1000 are saved now and QueueSize becomes 1500.
                                receipts = _taskList.Take(1000).ToArray();
                                _taskList = _taskList.Skip(receipts.Length).ToList();
                                QueueSize = _taskList.Count;
                            }

                            // The event is cleared only when no deletes, receipts or reindex
                            // remain, so the loop keeps running without blocking while work is
                            // left. The check sits inside the _taskList lock, so a receipt added
                            // by ProcessTitle sets the event after this reset.
                            if (deleteTaskCounter == 0 && _taskList.Count == 0 && !isTaskForReindexExists)
                            {
                                // Si no tenemos nada que hacer... podemos descansar un poco... 
                                _waitEvent.Reset();
                            }
                        }

                        if (receipts.Length > 0)
                        {
                            saveReceipt(receipts);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the whole batch in one transaction on a fresh connection, so a batch is inserted
        /// in full or not at all. It makes up to five attempts, and error 1105 also frees 1000
        /// tracked rows before the next one. After the fifth failure the method returns and the
        /// batch is not put back in the queue.
        /// </summary>
        private void saveReceipt(Receipt[] receipts)
        {
            for (int tryCount = 0; tryCount < 5; ++tryCount)
            {
                SqlTransaction sqlTransaction = null;
                try
                {
                    using (var sqlConnection = new SqlConnection(ConnectionString))
                    {
                        sqlConnection.Open();

                        sqlTransaction = sqlConnection.BeginTransaction();

                        foreach (var receipt in receipts)
                        {
                            // Each receipt's time span comes from the millisecond stamps of its
                            // first and last rows; ProcessTitle queues only non-empty receipts, so
                            // First and Last find a row.
                            var fromDate = Utils.FromUInt64(receipt.TitleRows.First().DateTime);
                            var toDate = Utils.FromUInt64(receipt.TitleRows.Last().DateTime);

                            var sql = "INSERT INTO TITLES(PK, TITLE, ID_BLOCK, DATETIME_BEGIN, DATETIME_END, TEXT) " +
                                "VALUES(@pk, @title, @idBlock, @dateTimeBegin, @dateTimeEnd, @text)";

                            using (var sqlCommand = new SqlCommand(sql, sqlConnection))
                            {
                                sqlCommand.CommandTimeout = 0;
                                sqlCommand.Transaction = sqlTransaction;
                                // The sequential GUID from ProcessTitle becomes the primary key; a
                                // null title or text is stored as DBNull, and size -1 makes @text
                                // NVARCHAR(MAX).
                                sqlCommand.Parameters.AddWithValue("@pk", receipt.Id);
                                sqlCommand.Parameters.Add("@title", SqlDbType.NVarChar).Value = (object)receipt.TitleId ?? DBNull.Value;
                                sqlCommand.Parameters.Add("@idBlock", SqlDbType.Int).Value = receipt.Number;
                                sqlCommand.Parameters.Add("@dateTimeBegin", SqlDbType.DateTime2).Value = fromDate;
                                sqlCommand.Parameters.Add("@dateTimeEnd", SqlDbType.DateTime2).Value = toDate;
                                sqlCommand.Parameters.Add("@text", SqlDbType.NVarChar, -1).Value = (object)receipt.JsonText ?? DBNull.Value;
                                sqlCommand.ExecuteNonQuery();
                            }
                        }

                        sqlTransaction.Commit();
                        break;
                    }
                }
                catch (SqlException ex)
                {
                    log(LogType.Error, String.Format("saveReceipt SqlException: {0}, rollback data", ex.Number));
                    safeRollback(sqlTransaction);
                    if (ex.Number == 1105)
                    {
                        // El log de la base de datos se ha llenado  
                        freeSpace(1000);
                    }
                }
                catch (Exception ex)
                { 
                    log(LogType.Error, String.Format("saveReceipt Exception: {0}, rollback data", ex.Message));
                    safeRollback(sqlTransaction);
                }
            }
        }

        /// <summary>
        /// The transaction is still null when opening the connection or starting the transaction
        /// failed; errors from the rollback itself are ignored.
        /// </summary>
        private void safeRollback(SqlTransaction transaction)
        {
            try { if (transaction != null) { transaction.Rollback(); transaction.Dispose(); } } catch { }
        }

        /// <summary>
        /// Rows gathered per title id that have not yet been packed into a receipt.
        /// </summary>
        readonly Dictionary<string, List<TitleRow>> _receipts = new Dictionary<string, List<TitleRow>>();
        /// <summary>
        /// Last block number used per key, seeded by init and incremented once per queued receipt.
        /// </summary>
        readonly Dictionary<string, int> _counters = new Dictionary<string, int>();

        /// <summary>
        /// Adds rows with text to the title's buffer, creating the buffer and a zero counter the
        /// first time an id appears; empty rows only make sure those entries exist. When forceSave
        /// is set and the buffer has rows, the counter is incremented (41 from init gives Number
        /// 42). The rows are packed into a Receipt, queued, the worker is woken and the buffer is
        /// emptied.
        /// </summary>
        public void ProcessTitle(bool forceSave, string id, TitleRow row)
        {

            List<TitleRow> receipt;
            if (!_receipts.TryGetValue(id, out receipt))
            {
                receipt = new List<TitleRow>();
                _receipts[id] = receipt;
            }

            if (!row.IsEmpty)
                receipt.Add(row);

            // Si no está el titulo en la lista de contadores lo añadimos.
            if (!_counters.ContainsKey(id))
            {
                _counters[id] = 0;
            }

            if (forceSave && receipt.Count > 0)
            {
                _counters[id]++;

                // ToArray copies the rows, so the Clear below leaves the queued receipt intact;
                // Json.NET writes every public TitleRow property, including DateTimeHuman and
                // IsEmpty, into JsonText.
                Receipt receiptToSave = new Receipt
                {
                    Id = DRAREREX.Misc.GuidHelper.CreateSequentialGUID(),

                    TitleId = id,
                    TitleRows = receipt.ToArray(),
                    JsonText = JsonConvert.SerializeObject(receipt.ToArray()),
                    Number = _counters[id]
                };

                lock (_taskList)
                {
                    _taskList.Add(receiptToSave);
                    QueueSize = _taskList.Count;
                }

                _waitEvent.Set();

                receipt.Clear();
            }
        }


        /// <summary>
        /// Guards _afterReindexAction, which Reindex sets and the worker reads and clears.
        /// </summary>
        readonly object _afterReindexActionLock = new object();

        Action _afterReindexAction;

        /// <summary>
        /// Only stores the callback and wakes the worker, which runs reindexTask and then the
        /// callback. A second call before that replaces the first callback, and a null callback
        /// requests no reindex.
        /// </summary>
        public void Reindex(Action afterReindexAction)
        {
            lock (_afterReindexActionLock)
            {
                _afterReindexAction = afterReindexAction;
            }

            _waitEvent.Set();
        }

        /// <summary>
        /// Manual-reset: once set it stays signaled, and the worker keeps looping until it resets
        /// it when idle.
        /// </summary>
        readonly ManualResetEvent _waitEvent = new ManualResetEvent(false);




        /// <summary>
        /// Queues the request and wakes the worker; typeProcedure true selects the count-based
        /// spClearTitles path used by the timer, false the explicit time range.
        /// </summary>
        public void DeleteTitles(string cameraId, string titleId, DateTime deleteTimeFrom, DateTime deleteTimeTo, bool typeProcedure = false)
        {
            lock (_deleteTaskList)
            {
                _deleteTaskList.Add(new DeleteTask { TitleId = titleId, CameraId = cameraId, DeleteTimeFrom = deleteTimeFrom, DeleteTimeTo = deleteTimeTo, TypeProcedure = typeProcedure });
            }

            _waitEvent.Set();
        }

        /// <summary>
        /// Repeats only on error 1105, freeing 1000 tracked rows between attempts, with no attempt
        /// limit; any other error is logged and the task is dropped. The log labels the request
        /// "timer" or "video" according to TypeProcedure.
        /// </summary>
        private void deleteTask(DeleteTask task)
        {
            var method = task.TypeProcedure ? "timer" : "video";

 
            int attempt = 1;
            while (true)
            {
                try
                { 
                    var stopwatch = Stopwatch.StartNew();

                    log(LogType.Info, String.Format("Clear space by " + method +
                        " request. Camera '{0}', title '{1}', time BETWEEN '{2}' and '{3}'. " +
                        "attempt '{4}'", task.CameraId, task.TitleId, task.DeleteTimeFrom.ToString("yyyy-MM-ddTHH:mm:ss.fff"),
                        task.DeleteTimeTo.ToString("yyyy-MM-ddTHH:mm:ss.fff"),
                        attempt));

                    using (var sqlConnection = new SqlConnection(ConnectionString))
                    {

                        sqlConnection.Open();

                        // The timer path passes no dates: @count is the age of DeleteTimeTo in
                        // days, so a cut-off 24 hours ago gives about 1, and DeleteTimeFrom is not
                        // used here.
                        if (task.TypeProcedure)
                        {
                            using (var sqlCommand = new SqlCommand("spClearTitles", sqlConnection))
                            {
                                sqlCommand.CommandTimeout = 0;
                                sqlCommand.CommandType = CommandType.StoredProcedure;
                                sqlCommand.Parameters.Add("@trackDeleted", SqlDbType.Bit).Value = true;
                                sqlCommand.Parameters.Add("@count", SqlDbType.Int).Value =  DateTime.Now.Subtract(task.DeleteTimeTo).TotalDays;
                                sqlCommand.Parameters.Add("@title", SqlDbType.NVarChar).Value = task.TitleId;

                                sqlCommand.Parameters.Add("@type", SqlDbType.Int).Value = 1;
                                sqlCommand.Parameters.Add("@clearOnlyFirstPageWhenDateFilter", SqlDbType.Bit).Value = 1;
                                sqlCommand.ExecuteNonQuery();
                            }
                        }
                        else
                        {
                            // The explicit path sends both bounds to spClearBeforeTime as
                            // DATETIME.
                            using (var sqlCommand = new SqlCommand("spClearBeforeTime", sqlConnection))
                            {

                                sqlCommand.CommandTimeout = 0;
                                sqlCommand.CommandType = CommandType.StoredProcedure;
                                sqlCommand.Parameters.Add("@title", SqlDbType.NVarChar).Value = task.TitleId;
                                sqlCommand.Parameters.Add("@beforeDateTimeFrom", SqlDbType.DateTime).Value = task.DeleteTimeFrom;
                                sqlCommand.Parameters.Add("@beforeDateTimeTo", SqlDbType.DateTime).Value = task.DeleteTimeTo;
                                sqlCommand.ExecuteNonQuery();
                            }
                        }

                        truncateLog(sqlConnection);
                    }

                    log(LogType.Info, String.Format("Clear space  by " + method + " request complete! Camera '{0}', " +
                        "title '{1}', duration {2} ms.", task.CameraId, task.TitleId,
                        stopwatch.ElapsedMilliseconds));

                    break;
                }
                catch (SqlException ex)
                {
                    if (ex.Number == 1105)
                    {
                        // El log de la base de datos se ha llenado
                        log(LogType.Error, String.Format("deleteTask.Executing [sqlProcedure]) attempt {0}. No space,  exception: {1}", attempt, ex.Message));
                        // Vamos a liberar espacio y lo volvemos a intentar
                        freeSpace(1000);
                    }
                    else
                    {
                        log(LogType.Warning, String.Format("deleteTask.SqlException:{0}, msg{1}, number{2}", ex.HResult,ex.Message, ex.Number));
                        break;
                    }
                }

                catch(Exception ex)
                {
                    log(LogType.Error, String.Format("deleteTask exception: {0}", ex.Message));
                    break;
                }


                attempt++;
            }
        }

        /// <summary>
        /// True while a Reindex callback is waiting; it is read under the same lock that writes it.
        /// </summary>
        bool isTaskForReindexExists
        {
            get
            {
                lock (_afterReindexActionLock)
                {
                    return _afterReindexAction != null;
                }
            }
        }

        /// <summary>
        /// Asks spClearTitles to delete deleteCount records, then truncates the log. Every
        /// exception is logged and swallowed, so the retry loops in saveReceipt, deleteTask and
        /// reindexTask go on to their next attempt either way.
        /// </summary>
        private void freeSpace(int deleteCount, bool trackDeleted = true)
        {
            try
            {
                var stopwatch = Stopwatch.StartNew();

                log(LogType.Info, String.Format("Clear space for database. Delete first {0} records ...", deleteCount));

                using (var sqlConnection = new SqlConnection(ConnectionString))
                {
                    sqlConnection.Open();

                    using (var sqlCommand = new SqlCommand("spClearTitles", sqlConnection))
                    {

                        sqlCommand.CommandTimeout = 0;
                        sqlCommand.CommandType = CommandType.StoredProcedure;
                        sqlCommand.Parameters.Add("@trackDeleted", SqlDbType.Bit).Value = trackDeleted ? 1 : 0;
                        sqlCommand.Parameters.Add("@count", SqlDbType.Int).Value = deleteCount;
                        sqlCommand.ExecuteNonQuery();
                    }

                    truncateLog(sqlConnection);
                }

                log(LogType.Info, String.Format("Clear space complete! Duration {0} ms.", stopwatch.ElapsedMilliseconds));


            }
            catch (Exception ex)
            {
                log(LogType.Error, String.Format("freeSpace exception: {0}", ex.Message));
            }
        }

        /// <summary>
        /// Setting the event after CancelAsync wakes a worker blocked in WaitOne, so it sees the
        /// cancellation after its current pass. Without a worker, RunWorkerCompleted is raised
        /// directly so listeners still get it. The timer is disposed and cleared in both cases.
        /// </summary>
        public void Stop()
        {
            if (_worker != null)
            {
                _worker.CancelAsync();
                _waitEvent.Set();
            }
            else
            {
                worker_RunWorkerCompleted(null, new RunWorkerCompletedEventArgs(null, null, false));
            }

            if (_timer != null)
            {
                this._timer.Dispose();
                this._timer = null;
            }
        }

        /// <summary>
        /// Each access opens its own connection. The getter returns null on any error or when the
        /// procedure's scalar is not a string, and the setter ignores errors, so a failed write
        /// goes unreported.
        /// </summary>
        public string IndexVersion
        {
            get
            {
                try
                {
                    using (var sqlConnection = new SqlConnection(ConnectionString))
                    {
                        sqlConnection.Open();
                        using (var sqlCommand = new SqlCommand("spGetIndexVersion", sqlConnection))
                        {
                            sqlCommand.CommandTimeout = 0;
                            sqlCommand.CommandType = CommandType.StoredProcedure;
                            return sqlCommand.ExecuteScalar() as string;
                        }
                    }
                }
                catch
                {

                }

                return null;
            }

            set
            {
                try
                {
                    using (var sqlConnection = new SqlConnection(ConnectionString))
                    {
                        sqlConnection.Open();

                        using (var sqlCommand = new SqlCommand("spSetIndexVersion", sqlConnection))
                        {
                            sqlCommand.CommandTimeout = 0;
                            sqlCommand.CommandType = CommandType.StoredProcedure;
                            sqlCommand.Parameters.Add("@version", SqlDbType.NVarChar).Value = value;
                            sqlCommand.ExecuteNonQuery();
                        }
                    }
                }
                catch
                {

                }
            }
        }
    }
}
