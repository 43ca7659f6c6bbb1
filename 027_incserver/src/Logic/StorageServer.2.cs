/*
 * Stores incident protocol rows in SQL Server databases, one per server id, and raises events that
 * report each change to subscribers. One process-wide instance maps server ids to connection
 * strings. Most operations look up that map and return early when no string is registered. They
 * then open a fresh connection, run inline SQL or a stored procedure, and raise OnUpdated,
 * OnNotify or OnInfo with the affected keys. Writes, image access and auto-escalation share one
 * lock, so they run one at a time across all servers; Read, the report query and the cached name
 * lookups do not take it. Names, regions and hosts come from a 30-second cache keyed by server id
 * and SQL text, and Update and Read both fill those values into each row they handle.
 */
namespace inc_server.Logic
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using inc_server.Entites;
    using DRAREREX.Misc;
    using Misc;
    using Newtonsoft.Json;
    using System.Data.SqlClient;
    using inc_server.Domain;
    using System.Collections.Concurrent;
    using System.Data;

    /// <summary>
    /// Callers reach the class only through Instance, because the constructor is private. All
    /// connection strings, the lock and the name cache therefore live in this one object for the
    /// whole process.
    /// </summary>
    public sealed class StorageServer
    {
        /// <summary>
        /// ResolveRegion calls Contains on this set with no null check, so it must be assigned
        /// before any Update call or full-row Read reaches ResolveRegion through ResolveInfo.
        /// </summary>
        public static HashSet<string> RegionObjectTypes;

        /// <summary>
        /// The map from server id to connection string is thread-safe by itself, so Get, Set and
        /// Remove never take _locker. A server with no entry here makes most operations return
        /// early without touching a database.
        /// </summary>
        private readonly ConcurrentDictionary<string, string> LogicServerConnections = new ConcurrentDictionary<string, string>();
        /// <summary>
        /// This lock serialises database work for every server, not per server. A slow call on one
        /// server's database delays writes to all the others until it returns.
        /// </summary>
        private readonly object _locker = new object();
        /// <summary>
        /// The name cache is locked on itself rather than on _locker. scalarSql releases that lock
        /// before running its query, so a cache lookup made inside Update, which already holds
        /// _locker, never waits on _locker.
        /// </summary>
        private readonly Dictionary<string, CacheResult> _objnames = new Dictionary<string, CacheResult>();

        /// <summary>
        /// An unknown id gives the empty string, not null. Every caller tests for that with
        /// string.IsNullOrEmpty and treats it as "no database registered".
        /// </summary>
        public string GetConnectionString(string incServerId)
        {
            if (LogicServerConnections.TryGetValue(incServerId, out string connectionString))
            {
                return connectionString;
            }
            return string.Empty;
        }

        /// <summary>
        /// The indexer adds a new id or replaces the string of an existing one, so a later call
        /// wins for the same id.
        /// </summary>
        public void SetConnectionString(string incServerId, string connectionString)
        {
            LogicServerConnections[incServerId] = connectionString;
        }

        /// <summary>
        /// Removing an id that is not registered does nothing, because the value TryRemove returns
        /// is discarded.
        /// </summary>
        public void RemoveConnectionString(string incServerId)
        {
            LogicServerConnections.TryRemove(incServerId, out _);
        }

        /// <summary>
        /// Update raises OnNotify with this payload. TotalDuration runs from entry to after the
        /// writes. WaitDuration is that total minus the time spent holding _locker, so it is mostly
        /// the time spent waiting for the lock.
        /// </summary>
        public class EventDataArgs : EventArgs
        {
            public EventData[] Data { get; set; }
            public UpdateParams UpdateParams { get; set; }
            public TimeSpan TotalDuration { get; set; }
            public TimeSpan WaitDuration { get; set; }
            public string RequestedByIncManagerId { get; set; }
        }

        /// <summary>
        /// OnUpdated carries this payload. Action holds the event kind string chosen by the raising
        /// method, and Data holds one entry per affected row. AdditionalParams is set only by
        /// UpdateEventLogic.
        /// </summary>
        public class UpdateDataArgs : EventArgs
        {
            public string Action { get; set; }
            public UpdateInfo[] Data { get; set; }
            public Msg AdditionalParams;
            public string RequestedByIncManagerId { get; set; }
        }

        /// <summary>
        /// IncidentReportFullData fills Data with the SQL text of its page query before it runs.
        /// </summary>
        public class InfoDataArgs : EventArgs
        {
            public string Data { get; set; }
        }

        /// <summary>
        /// UpdateStatus builds one of these per candidate row. type, id and action are the first
        /// three '|'-separated parts of the row's event_data text, and the filters test them in
        /// memory.
        /// </summary>
        private class UpdateStatusEventInfo
        {
            public Guid pk { get; set; }
            public Guid event_guid { get; set; }
            public string type { get; set; }
            public string id { get; set; }
            public string action { get; set; }
        }

        /// <summary>
        /// Only ExecuteSqlCommand raises OnError, with a message holding the reason and the head of
        /// the failing SQL text, just before it rethrows.
        /// </summary>
        public event EventHandler<string> OnError;
        public event EventHandler<EventDataArgs> OnNotify;
        public event EventHandler<UpdateDataArgs> OnUpdated;
        public event EventHandler<InfoDataArgs> OnInfo;

        private StorageServer() { }
        /// <summary>
        /// The instance is created when the class is first used, and the auto-property has no
        /// setter, so it can never be replaced.
        /// </summary>
        public static StorageServer Instance { get; } = new StorageServer();

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal: O'Hara
        /// becomes O''Hara. A null input returns null, which string concatenation turns into an
        /// empty literal.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Doubles each closing bracket so the value can sit inside a [...] identifier: A]B becomes
        /// A]]B. A null input returns null.
        /// </summary>
        private static string SqlName(string value)
        {
            return value?.Replace("]", "]]");
        }

        /// <summary>
        /// Sets escalated = 1 on each listed row with one UPDATE per key, all on one connection and
        /// under _locker. The OnUpdated event lists every requested key as ESCALATE, whether or not
        /// an UPDATE matched a row.
        /// </summary>
        public void Escalate(EscalateParams escalateParams)
        {
            string connectionString = GetConnectionString(escalateParams.incServerId);
            if (string.IsNullOrEmpty(connectionString))
                return;

            lock (_locker)
            {
                using (var connection = new SqlConnection(connectionString))
                {
                    connection.Open();

                    foreach (Guid pk in escalateParams.pk)
                    {
                        // The key is written as a quoted GUID literal in its default hyphenated
                        // form, which SQL Server turns back into a uniqueidentifier for the
                        // comparison.
                        using (var cmd = new SqlCommand(string.Format("UPDATE [PROTOCOL_INC_SERVER] SET escalated = 1 WHERE pk = '{0}'", pk), connection))
                        {
                            // A CommandTimeout of 0 makes ADO.NET wait with no time limit. Every
                            // command in this class uses the same setting, so a blocked query
                            // holds _locker for as long as it runs.
                            cmd.CommandTimeout = 0;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
            }

            // The event is raised after the lock and connection are released, so handlers run
            // without holding _locker. The requesting manager id is passed through so receivers
            // can tell who asked for the change.
            OnUpdated?.Invoke(this, new UpdateDataArgs() { Action = "ESCALATED", Data = escalateParams.pk.Select(o => new UpdateInfo() { pk = o, escalate = EscalateStatus.ESCALATE }).ToArray(), RequestedByIncManagerId = escalateParams.incManagerId });
        }

        /// <summary>
        /// Gives one event and any grouped events the same assignee. It reads the person's id and
        /// name first, then updates each row. The event reports that person, or a null assignee if
        /// no person row matched.
        /// </summary>
        public void Assign(AssigneeParams value)
        {
            string connectionString = GetConnectionString(value.incServerId);
            if (string.IsNullOrEmpty(connectionString))
                return;

            User user = null;
            // The main key always comes first. With pk A and groups [B, C] the list is [A, B, C];
            // with groups null it is just [A].
            Guid[] pks = value.groups != null ? (new[] { value.pk }).Concat(value.groups).ToArray() : (new[] { value.pk });
            lock (_locker)
            {
                using (var connection = new SqlConnection(connectionString))
                {
                    connection.Open();

                    // TOP 1 takes a single row. When no person has this guid, user stays null, but
                    // the loop below still writes the guid into the assignee column.
                    using (var cmd = new SqlCommand(string.Format("SELECT TOP 1 id, name FROM [OBJ_PERSON] WHERE guid = '{0}'", value.assignee), connection))
                    {
                        cmd.CommandTimeout = 0;

                        using (var reader = cmd.ExecuteReader())
                        {
                            if (reader.HasRows)
                            {
                                if (reader.Read())
                                {
                                    user = new User()
                                    {
                                        Guid = value.assignee,
                                        Id = reader["id"].ToString(),
                                        Name = reader["name"].ToString(),
                                    };
                                }
                            }
                        }
                    }

                    // Each key gets its own UPDATE on the same open connection. A failure part-way
                    // leaves the earlier rows already changed and raises no event.
                    foreach (Guid pk in pks)
                    {
                        using (var cmd = new SqlCommand(string.Format("UPDATE [PROTOCOL_INC_SERVER] SET assignee = '{0}' WHERE pk = '{1}'", value.assignee, pk), connection))
                        {
                            cmd.CommandTimeout = 0;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
            }

            // Every reported key shares the same User instance, or null when the person lookup
            // found nothing.
            OnUpdated?.Invoke(this, new UpdateDataArgs() { Action = "ASSIGNED", Data = pks.Select(o => new UpdateInfo() { pk = o, assignee = user }).ToArray(), RequestedByIncManagerId = value.incManagerId });
        }

        /// <summary>
        /// Changes the status or escalated column of matching rows for one server. It reads the
        /// candidate rows, filters them in memory by type, id, action and event guid, then passes
        /// the surviving keys to spUpdateStatus. The procedure's returned rows, not the candidates,
        /// become the event data.
        /// </summary>
        public void UpdateStatus(UpdateStatusParams updateStatusParams)
        {
            string connectionString = GetConnectionString(updateStatusParams.incServerId);
            if (string.IsNullOrEmpty(connectionString))
                return;

            List<UpdateInfo> data = new List<UpdateInfo>();

            string columnName;
            int columnValue;
            string eventName;
            // The chosen parameter picks three values that must stay consistent: the column to
            // change, the integer to store and the Action name reported. For STATUS with a status
            // of 2, the query excludes rows whose status is already 2.
            switch (updateStatusParams.updatedParam)
            {
                case UpdatedParam.STATUS:
                    columnName = "status";
                    columnValue = (int)updateStatusParams.status;
                    eventName = "UPDATE_STATUS";
                    break;
                case UpdatedParam.ESCALATE_STATUS:
                    columnName = "escalated";
                    columnValue = (int)updateStatusParams.escalateStatus;
                    eventName = "ESCALATED";
                    break;
                default:
                    columnName = string.Empty;
                    columnValue = -1;
                    eventName = string.Empty;
                    break;
            }

            lock (_locker)
            {
                using (var connection = new SqlConnection(connectionString))
                {
                    connection.Open();

                    // Only rows whose column differs from the target value become candidates, so
                    // rows already at that value are neither updated nor reported again.
                    // inc_server is bound as a parameter, while the column name and the integer
                    // are formatted into the text.
                    string query = string.Format("SELECT pk, event_guid, event_data FROM PROTOCOL_INC_SERVER WITH(NOLOCK) WHERE inc_server = @inc_server AND {0} <> {1}",
                        columnName, columnValue);

                    var updateStatusInfoList = new List<UpdateStatusEventInfo>();

                    using (var cmd = new SqlCommand(query, connection))
                    {
                        cmd.Parameters.Add("@inc_server", SqlDbType.NVarChar).Value = updateStatusParams.incServerId;

                        using (var reader = cmd.ExecuteReader())
                        {
                            if (reader.HasRows)
                            {
                                while (reader.Read())
                                {
                                    // event_data is split on '|'. For "T|7|A|x" the row gets type
                                    // T, id 7 and action A. Rows with fewer than three parts are
                                    // skipped and can never be updated here.
                                    string[] sourceParams = reader["event_data"].ToString().Split('|');

                                    if (sourceParams.Length >= 3)
                                    {
                                        updateStatusInfoList.Add(new UpdateStatusEventInfo()
                                        {
                                            pk = (Guid)reader["pk"],
                                            event_guid = (Guid)reader["event_guid"],
                                            type = sourceParams[0],
                                            id = sourceParams[1],
                                            action = sourceParams[2]
                                        });
                                    }
                                }
                            }
                        }
                    }

                    // An empty filter list places no restriction on its field, and all four lists
                    // must be non-null because Any is called on each. The pks filter matches
                    // event_guid, while the array collects each row's own pk. For example,
                    // objtypes ["T"] with the other lists empty selects every candidate of type T.
                    Guid[] eventGuids = updateStatusInfoList
                        .Where(o => !updateStatusParams.objtypes.Any() || updateStatusParams.objtypes.Contains(o.type))
                        .Where(o => !updateStatusParams.objids.Any() || updateStatusParams.objids.Contains(o.id))
                        .Where(o => !updateStatusParams.actions.Any() || updateStatusParams.actions.Contains(o.action))
                        .Where(o => !updateStatusParams.pks.Any() || updateStatusParams.pks.Contains(o.event_guid))
                        .Select(o => o.pk).ToArray();

                    // When no candidate passes the filters the procedure is not called, data stays
                    // empty and no event is raised.
                    if (eventGuids.Any())
                    {
                        using (var cmd = new SqlCommand("spUpdateStatus", connection))
                        {
                            cmd.CommandTimeout = 0;
                            cmd.CommandType = CommandType.StoredProcedure;
                            // Keys are sent as one '|'-joined string, for example "g1|g2" for two
                            // keys, which the procedure is expected to split.
                            cmd.Parameters.Add("@pks", SqlDbType.NVarChar).Value = string.Join("|", eventGuids.Select(o => o.ToString()));
                            cmd.Parameters.Add("@columnName", SqlDbType.NVarChar).Value = columnName;
                            cmd.Parameters.Add("@columnValue", SqlDbType.Int).Value = columnValue;

                            using (var reader = cmd.ExecuteReader())
                            {
                                if (reader.HasRows)
                                {
                                    while (reader.Read())
                                    {
                                        // Every returned row is reported with both the status and
                                        // the escalate value from the request, whichever column
                                        // was changed. A NULL assignee becomes a User whose Guid
                                        // is Guid.Empty.
                                        data.Add(new UpdateInfo()
                                        {
                                            pk = (Guid)reader["pk"],
                                            assignee = new User() { Guid = reader["assignee"] is DBNull ? Guid.Empty : (Guid)reader["assignee"] },
                                            status = updateStatusParams.status,
                                            escalate = updateStatusParams.escalateStatus
                                        });
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // No event is raised when the procedure returned no rows. RequestedByIncManagerId is
            // left unset for this action.
            if (data.Any())
            {
                OnUpdated?.Invoke(this, new UpdateDataArgs() { Action = eventName, Data = data.ToArray() });
            }
        }

        /// <summary>
        /// Calls spAutoUnassign for one person and reports each returned key with a null assignee
        /// and SUSPENDED status. Nothing is raised when the procedure returns no rows.
        /// </summary>
        public void AutoUnassign(AutoUnassignParams autoUnassignParams)
        {
            string connectionString = GetConnectionString(autoUnassignParams.incServerId);
            if (string.IsNullOrEmpty(connectionString))
                return;

            var data = new List<UpdateInfo>();

            lock (_locker)
            {
                using (var connection = new SqlConnection(connectionString))
                {
                    connection.Open();

                    using (var cmd = new SqlCommand("spAutoUnassign", connection))
                    {
                        cmd.CommandTimeout = 0;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@person_id", SqlDbType.NVarChar).Value = autoUnassignParams.personId;

                        using (var reader = cmd.ExecuteReader())
                        {
                            if (reader.HasRows)
                            {
                                while (reader.Read())
                                {
                                    data.Add(new UpdateInfo() { pk = (Guid)reader["pk"], assignee = null, status = Status.SUSPENDED });
                                }
                            }
                        }
                    }
                }
            }

            if (data.Any())
            {
                OnUpdated?.Invoke(this, new UpdateDataArgs() { Action = "AUTO_UNASSIGNED", Data = data.ToArray() });
            }
        }

        /// <summary>
        /// Writes a batch of events under _locker and measures the lock. For example, 120 ms in
        /// total with 80 ms inside the lock gives a WaitDuration of 40 ms. OnNotify is raised even
        /// when some events were skipped for lack of a connection string, and updateParams may be
        /// null.
        /// </summary>
        public void Update(EventData[] eventDatas, UpdateParams updateParams)
        {
            TimeSpan locked;
            var timestamp = DateTime.UtcNow;
            TimeSpan total;
            lock (_locker)
            {
                var timestampLocked = DateTime.UtcNow;
                updateInternal(eventDatas);
                locked = DateTime.UtcNow - timestampLocked;
            }
            total = DateTime.UtcNow - timestamp;

            OnNotify?.Invoke(this, new EventDataArgs()
            {
                Data = eventDatas,
                UpdateParams = updateParams,
                TotalDuration = total,
                WaitDuration = total - locked,
                RequestedByIncManagerId = updateParams?.incManagerId
            });
        }

        /// <summary>
        /// The caller must hold _locker. Each event opens its own connection, because events in one
        /// batch may belong to different servers. Events with no registered connection are skipped
        /// silently. HumanValues, IncServerProcessor, EventPriority, SourceMsg and Columns must be
        /// non-null, because the parameters below dereference them before ResolveInfo runs.
        /// </summary>
        private void updateInternal(EventData[] eventDatas)
        {
            foreach (EventData eventData in eventDatas)
            {
                string connectionString = GetConnectionString(eventData.incServerId);
                if (string.IsNullOrEmpty(connectionString))
                    continue;

                using (var connection = new SqlConnection(connectionString))
                {
                    connection.Open();

                    using (var cmd = new SqlCommand("spAddProtocol_IncServer", connection))
                    {
                        cmd.CommandTimeout = 0;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@pk", SqlDbType.UniqueIdentifier).Value = eventData.Pk;
                        cmd.Parameters.Add("@inc_server", SqlDbType.NVarChar).Value = eventData.incServerId;
                        cmd.Parameters.Add("@inc_server_processor", SqlDbType.NVarChar).Value = eventData.IncServerProcessor.id;
                        cmd.Parameters.Add("@event_guid", SqlDbType.UniqueIdentifier).Value = eventData.EventGuid;
                        // A missing assignee is sent as DBNull, which stores SQL NULL. Read later
                        // turns NULL back into an event with no Assignee.
                        cmd.Parameters.Add("@assignee", SqlDbType.UniqueIdentifier).Value = eventData.Assignee != null ? eventData.Assignee.Guid : (object)DBNull.Value;
                        cmd.Parameters.Add("@priority", SqlDbType.Int).Value = eventData.EventPriority.priority;
                        cmd.Parameters.Add("@priority_name", SqlDbType.NVarChar).Value = eventData.EventPriority.priority_name;
                        cmd.Parameters.Add("@max_time", SqlDbType.Int).Value = eventData.MaxTime;
                        cmd.Parameters.Add("@status", SqlDbType.Int).Value = eventData.Status;
                        cmd.Parameters.Add("@resolution", SqlDbType.Int).Value = eventData.Resolution;
                        // Linked cameras are stored as JSON text, or NULL when absent. ResolveInfo
                        // deserialises that text back into a Camera array.
                        cmd.Parameters.Add("@linked_cams", SqlDbType.NVarChar).Value = eventData.LinkedCameras != null ? JsonConvert.SerializeObject(eventData.LinkedCameras) : (object)DBNull.Value;
                        cmd.Parameters.Add("@timestamp", SqlDbType.DateTime2).Value = eventData.Timestamp;
                        // A nullable DateTime that has no value is sent as DBNull.
                        cmd.Parameters.Add("@escalate_timestamp", SqlDbType.DateTime2).Value = eventData.EscalateTimestamp.HasValue ? eventData.EscalateTimestamp : (object)DBNull.Value;
                        cmd.Parameters.Add("@event_data", SqlDbType.NVarChar).Value = eventData.SourceMsg.ToString();
                        // Each work message becomes a base64 string and the array is stored as
                        // JSON. ExecuteSqlCommand reverses both steps. A null or empty Works list
                        // stores NULL.
                        cmd.Parameters.Add("@event_work_result", SqlDbType.NVarChar).Value = eventData.Works != null && eventData.Works.Any()
                            ? JsonConvert.SerializeObject(EntitySerializer.MsgsToBase64StringArray(eventData.Works))
                            : (object)DBNull.Value;

                        // The control logics go into one message that also carries columns_count
                        // and the column names joined with ';', so ["a","b"] becomes "a;b".
                        // ExecuteSqlCommand splits them back out of the same message.
                        Msg eventLogic = EntitySerializer.CrtlLogicToMsg(eventData.CtrlLogics);
                        eventLogic.SetParamInt("columns_count", eventData.ColumnsCount);
                        eventLogic.SetParam("columns", string.Join(";", eventData.Columns));

                        cmd.Parameters.Add("@event_logic", SqlDbType.NVarChar).Value = eventLogic.ToString();
                        // text_info holds name, source id and action description joined by '|'.
                        // Read's filterString searches this column with LIKE, so events stay
                        // findable by their human-readable values.
                        cmd.Parameters.Add("@text_info", SqlDbType.NVarChar).Value = string.Join("|", eventData.HumanValues.Name, eventData.SourceMsg.SourceId, eventData.HumanValues.Action);

                        cmd.ExecuteNonQuery();

                        // ResolveInfo runs after the insert, so when LinkedCameras is null it
                        // reads linked_cams back from the row just written. It also refreshes the
                        // names on the caller's EventData.
                        ResolveInfo(eventData);
                    }
                }
            }
        }

        /// <summary>
        /// Hands a new logic message for one processor and logic name to spUpdateEventLogic. The
        /// procedure returns the keys it changed, and each is reported with Status.NONE and the
        /// message as AdditionalParams. Nothing is raised when no rows come back.
        /// </summary>
        public void UpdateEventLogic(string incServerId, string incServerProcessorId, string logicName, Msg eventLogic)
        {
            string connectionString = GetConnectionString(incServerId);
            if (string.IsNullOrEmpty(connectionString))
                return;

            var result = new List<UpdateInfo>();
            lock (_locker)
            {
                using (var connection = new SqlConnection(connectionString))
                {
                    connection.Open();

                    using (var cmd = new SqlCommand("spUpdateEventLogic", connection))
                    {
                        cmd.CommandTimeout = 0;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@inc_server_processor", SqlDbType.NVarChar).Value = incServerProcessorId;
                        cmd.Parameters.Add("@logic_name", SqlDbType.NVarChar).Value = logicName;
                        cmd.Parameters.Add("@event_logic", SqlDbType.NVarChar).Value = eventLogic.ToString();

                        using (var reader = cmd.ExecuteReader())
                        {
                            if (reader.HasRows)
                            {
                                while (reader.Read())
                                {
                                    result.Add(new UpdateInfo()
                                    {
                                        pk = (Guid)reader["pk"],
                                        status = Status.NONE
                                    });
                                }
                            }
                        }
                    }
                }
            }

            if (result.Any())
            {
                OnUpdated?.Invoke(this, new UpdateDataArgs() { Action = "UPDATE_EVENT_LOGIC", Data = result.ToArray(), AdditionalParams = eventLogic });
            }
        }

        /// <summary>
        /// Runs the query with no caching and returns the named column of the first row as text. It
        /// returns the empty string when no connection string exists or no row comes back, and also
        /// for a NULL value, because DBNull converts to an empty string. It does not take _locker.
        /// </summary>
        private string scalarSqlValue(string sql, string paramName, string incServerId)
        {
            string connectionString = GetConnectionString(incServerId);
            if (!string.IsNullOrEmpty(connectionString))
            {
                using (var connection = new SqlConnection(connectionString))
                {
                    connection.Open();

                    using (var cmd = new SqlCommand(sql, connection))
                    {
                        cmd.CommandTimeout = 0;

                        using (var reader = cmd.ExecuteReader())
                        {
                            if (reader.HasRows)
                            {
                                if (reader.Read())
                                {
                                    return reader[paramName].ToString();
                                }
                            }
                        }
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Total counts the rows Read loaded before paging, which is capped by the TOP limit of
        /// each query. It is not the number of matching rows in the table.
        /// </summary>
        public class ReadResult
        {
            public EventData[] EventDatas { get; set; }
            public int Total { get; set; }
        }

        /// <summary>
        /// page is zero-based and pageSize defaults to 1. A non-empty pk list takes the place of
        /// the id filter in Read.
        /// </summary>
        public class ReadParams
        {
            public string incServerId { get; set; }
            public string id { get; set; }
            public string[] inc_server_processors { get; set; }
            public Guid[] pk { get; set; }
            public bool onlyIds { get; set; }
            public bool compress { get; set; }
            public DateTime? timestamp_from { get; set; }
            public DateTime? timestamp_to { get; set; }
            public int page { get; set; }
            public int pageSize { get; set; } = 1;
            public Status[] statuses { get; set; }
            public Resolution[] resolutions { get; set; }
            public bool? escalated { get; set; }
            /// <summary>
            /// Flags chosen here select which assignee states Read keeps; assignedId is the person
            /// that Me and Other compare against.
            /// </summary>
            public Assigned assigned { get; set; }
            public Guid assignedId { get; set; }
            public string filterString { get; set; }
        }

        /// <summary>
        /// Timestamp is set before the lookup query runs, so the 30-second life of an entry counts
        /// from the start of that fetch.
        /// </summary>
        public class CacheResult
        {
            public DateTime Timestamp { get; set; }
            public string Value { get; set; }
        }

        /// <summary>
        /// Clears the cached values of every server at once. The next lookup for any key queries
        /// its database again.
        /// </summary>
        public void InvalidateCache()
        {
            lock (_objnames)
            {
                _objnames.Clear();
            }
        }

        /// <summary>
        /// A 30-second cache of single-value lookups, keyed by the server id and the SQL text, so
        /// each server keeps its own entries. Empty results are cached as well.
        /// </summary>
        private string scalarSql(string sql, string paramName, string incServerId)
        {
            CacheResult cacheResult;
            bool update = false;
            // The server id is part of the key, so identical SQL sent to two servers is cached
            // twice.
            string cacheKey = incServerId + "|" + sql;

            lock (_objnames)
            {
                if (!_objnames.TryGetValue(cacheKey, out cacheResult))
                {
                    cacheResult = new CacheResult()
                    {
                        Timestamp = DateTime.UtcNow
                    };
                    update = true;
                }
                else
                {
                    // An entry stored at t = 0 s is reused up to t = 30 s and fetched again at t =
                    // 31 s. Stale entries are replaced only when they are next requested; nothing
                    // removes them on a timer.
                    if (DateTime.UtcNow - cacheResult.Timestamp > TimeSpan.FromSeconds(30))
                    {
                        cacheResult = new CacheResult()
                        {
                            Timestamp = DateTime.UtcNow
                        };
                        update = true;
                    }
                }
            }

            if (update)
            {
                // The query runs outside the cache lock, so two callers that miss the same key at
                // once both query and the later write wins. If the query throws, nothing is stored
                // and any older entry stays in place.
                cacheResult.Value = scalarSqlValue(sql, paramName, incServerId);
                lock (_objnames)
                {
                    _objnames[cacheKey] = cacheResult;
                }
            }

            return cacheResult.Value;
        }

        public string GetObjectTypeName(string obytype, string incServerId)
        {
            // The object type code is quoted into the literal. The cache key is the full text, so
            // each code has its own entry.
            string query = "SELECT name FROM [OBJTYPE] WHERE objtype = '" + SqlQuote(obytype) + "'";
            return scalarSql(query, "name", incServerId);
        }

        public string GetObjectName(string obytype, string id, string incServerId)
        {
            // The table name is built from the type: type CAM reads [OBJ_CAM]. The id is matched
            // as a quoted string literal.
            string query = "SELECT name FROM [OBJ_" + SqlName(obytype) + "] WHERE id = '" + SqlQuote(id) + "'";
            return scalarSql(query, "name", incServerId);
        }

        public string GetEventDescription(string obytype, string action, string incServerId)
        {
            // One description exists per pair of object type and action, and each pair has its own
            // cache entry.
            string query = "SELECT description FROM [EVENT] WHERE objtype = '" + SqlQuote(obytype) + "' AND action = '" + SqlQuote(action) + "'";
            return scalarSql(query, "description", incServerId);
        }

        public string GetRegionId(string obytype, string id, string incServerId)
        {
            // Reads the region column from the same per-type table that GetObjectName uses.
            string query = "SELECT region_id FROM [OBJ_" + SqlName(obytype) + "] WHERE id = '" + SqlQuote(id) + "'";
            return scalarSql(query, "region_id", incServerId);
        }

        public string GetParentId(string objectName, string id, string incServerId)
        {
            // Detector chains are walked one step at a time through this parent lookup.
            string query = "SELECT parent_id FROM [OBJ_" + SqlName(objectName) + "] WHERE id = '" + SqlQuote(id) + "'";
            return scalarSql(query, "parent_id", incServerId);
        }

        /// <summary>
        /// Maps detector sources to their camera before looking up a region. A CAM_IP_DETECTOR's
        /// parent is the camera. The two VMDA detector types need a second step through CAM_VMDA or
        /// NEURO_TRACKER. For example, detector 3 with parent 2, whose own parent is 1, resolves as
        /// CAM 1. A region is returned only for types listed in RegionObjectTypes.
        /// </summary>
        public Region ResolveRegion(Msg msg, string incServerId)
        {
            // The clone takes the camera type and id, so the caller's message keeps its original
            // source.
            Msg tmpMsg = (Msg)msg.Clone();

            if (msg.SourceType == "CAM_VMDA_DETECTOR" || msg.SourceType == "CAM_VMDA_DETECTOR2" || tmpMsg.SourceType == "CAM_IP_DETECTOR")
            {
                string parentId = GetParentId(msg.SourceType, msg.SourceId, incServerId);
                if (!string.IsNullOrEmpty(parentId))
                {
                    string camId;
                    if (tmpMsg.SourceType == "CAM_IP_DETECTOR")
                    {
                        camId = parentId;
                    }
                    else
                    {
                        // CAM_VMDA_DETECTOR climbs through CAM_VMDA. CAM_VMDA_DETECTOR2, the only
                        // other type reaching this branch, climbs through NEURO_TRACKER.
                        string camObjTypeName = msg.SourceType == "CAM_VMDA_DETECTOR" ? "CAM_VMDA" : "NEURO_TRACKER";
                        camId = GetParentId(camObjTypeName, parentId, incServerId);
                    }

                    // When either parent lookup is empty, the clone keeps the detector's own type
                    // and id, and the region check uses those.
                    if (!string.IsNullOrEmpty(camId))
                    {
                        tmpMsg.SourceType = "CAM";
                        tmpMsg.SourceId = camId;
                    }
                }
            }

            if (RegionObjectTypes.Contains(tmpMsg.SourceType))
            {
                // An empty region_id, whether from no row or a NULL column, means no region, and
                // the method falls through to return null.
                string regionId = GetRegionId(tmpMsg.SourceType, tmpMsg.SourceId, incServerId);
                if (!string.IsNullOrEmpty(regionId))
                {
                    return new Region()
                    {
                        Id = regionId,
                        Name = GetObjectName("REGION", regionId, incServerId)
                    };
                }
            }

            return null;
        }

        public string ResolveLinkedCams(Guid pk, string incServerId)
        {
            // This lookup goes through the same 30-second cache, so a second call for the same key
            // within that time returns the earlier value even if the row changed.
            string query = string.Format("SELECT linked_cams FROM PROTOCOL_INC_SERVER WITH(NOLOCK) WHERE pk = '{0}'", pk);
            return scalarSql(query, "linked_cams", incServerId);
        }

        /// <summary>
        /// Fills the derived fields of an event in place: human names, region and host every time,
        /// the processor name only when empty, and the linked cameras only when null.
        /// IncServerProcessor must be non-null. Update calls this after each insert and Read calls
        /// it for each full row.
        /// </summary>
        public void ResolveInfo(EventData eventData)
        {
            eventData.HumanValues = ResolveHumanNames(eventData.SourceMsg, eventData.incServerId);
            eventData.Region = ResolveRegion(eventData.SourceMsg, eventData.incServerId);
            eventData.HostInfo = ResolveHostInfo(eventData.SourceMsg, eventData.incServerId);
            if (string.IsNullOrEmpty(eventData.IncServerProcessor.name))
            {
                eventData.IncServerProcessor.name = GetObjectName("INC_SERVER_PROCESSOR", eventData.IncServerProcessor.id, eventData.incServerId);
            }
            if (eventData.LinkedCameras == null)
            {
                string linkedCamsString = ResolveLinkedCams(eventData.Pk, eventData.incServerId);
                // An empty or NULL linked_cams value leaves LinkedCameras null.
                eventData.LinkedCameras = !string.IsNullOrEmpty(linkedCamsString)
                    ? JsonConvert.DeserializeObject<Camera[]>(linkedCamsString)
                    : null;
            }
        }

        /// <summary>
        /// Runs three cached lookups: the object's name, its type's name and the description of its
        /// action.
        /// </summary>
        public HumanValues ResolveHumanNames(Msg msg, string incServerId)
        {
            return new HumanValues()
            {
                Name = GetObjectName(msg.SourceType, msg.SourceId, incServerId),
                Objtype = GetObjectTypeName(msg.SourceType, incServerId),
                Action = GetEventDescription(msg.SourceType, msg.Action, incServerId)
            };
        }

        public HostInfo ResolveHostInfo(Msg msg, string incServerId)
        {
            // The host is the message's owner parameter, and its name comes from the SLAVE object
            // table.
            string hostId = msg.GetParam("owner");
            return new HostInfo()
            {
                Id = hostId,
                Name = GetObjectName("SLAVE", hostId, incServerId)
            };
        }

        /// <summary>
        /// Formats to millisecond precision for use inside a quoted SQL literal, dropping any finer
        /// ticks, so a bound with sub-millisecond ticks is truncated.
        /// </summary>
        public string DateTimeToSql(DateTime value)
        {
            return value.ToString("yyyy-MM-dd HH:mm:ss.fff");
        }

        /// <summary>
        /// Appends every row of the query to the shared list, so Read can call this once per key
        /// chunk into the same list. With onlyIds only pk and timestamp are read; otherwise the
        /// reader expects the exact column list Read builds. Any failure raises OnError, then
        /// rethrows.
        /// </summary>
        private void ExecuteSqlCommand(SqlConnection connection, string cmdText, bool onlyIds, List<EventData> eventsDatas)
        {
            try
            {
                using (var cmd = new SqlCommand(cmdText, connection))
                {
                    cmd.CommandTimeout = 0;

                    using (var reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                var eventData = new EventData()
                                {
                                    Pk = (Guid)reader["pk"],
                                    Timestamp = reader.GetDateTime(reader.GetOrdinal("timestamp"))
                                };

                                if (!onlyIds)
                                {
                                    eventData.SourceMsg = new Msg(reader["event_data"].ToString());
                                    eventData.incServerId = reader["inc_server"].ToString();
                                    eventData.IncServerProcessor = new IncServerProcessor()
                                    {
                                        id = reader["inc_server_processor"].ToString(),
                                        name = reader["inc_server_processor_name"].ToString()
                                    };
                                    // event_guid and the integer columns are cast directly and
                                    // throw on NULL, which reaches the catch below.
                                    eventData.EventGuid = (Guid)reader["event_guid"];
                                    eventData.EventPriority = new EventPriority()
                                    {
                                        priority = reader.GetInt32(reader.GetOrdinal("priority")),
                                        priority_name = (reader["priority_name"].ToString())
                                    };
                                    eventData.MaxTime = reader.GetInt32(reader.GetOrdinal("max_time"));
                                    eventData.Status = (Status)reader.GetInt32(reader.GetOrdinal("status"));
                                    eventData.Resolution = (Resolution)reader.GetInt32(reader.GetOrdinal("resolution"));
                                    eventData.UpdateTimestamp = reader.GetDateTime(reader.GetOrdinal("update_timestamp"));
                                    eventData.Escalated = reader.GetBoolean(reader.GetOrdinal("escalated"));
                                    // escalate_timestamp may be NULL, unlike update_timestamp
                                    // above, which is read without a check.
                                    eventData.EscalateTimestamp = (reader["escalate_timestamp"] is DBNull) ? null : (DateTime?)reader.GetDateTime(reader.GetOrdinal("escalate_timestamp"));

                                    // Any failure while decoding the stored works leaves Works at
                                    // its default and the row is still returned.
                                    try
                                    {
                                        eventData.Works = EntitySerializer.MsgsFromBase64StringArray(JsonConvert.DeserializeObject<string[]>(reader["event_work_result"].ToString()));
                                    }
                                    catch { }

                                    var eventLogic = new Msg(reader["event_logic"].ToString());
                                    eventData.CtrlLogics = EntitySerializer.CrtlLogicFromMsg(eventLogic);
                                    eventData.ColumnsCount = eventLogic.GetParamAsInt32("columns_count");
                                    // Splits the ';'-joined names written by updateInternal back
                                    // into an array.
                                    eventData.Columns = eventLogic.GetParam("columns").Split(';').ToArray();

                                    // The person columns come from the LEFT JOIN on assignee and
                                    // are read only when an assignee guid is present; otherwise
                                    // Assignee stays unset.
                                    Guid assignee = reader["assignee"] is DBNull ? Guid.Empty : (Guid)reader["assignee"];
                                    if (assignee != Guid.Empty)
                                    {
                                        eventData.Assignee = new User()
                                        {
                                            Guid = assignee,
                                            Id = reader["id"].ToString(),
                                            Name = reader["name"].ToString(),
                                            Patronymic = reader["patronymic"].ToString(),
                                            Surname = reader["surname"].ToString()
                                        };
                                    }

                                    // Each full row is passed through ResolveInfo, so the names
                                    // and region come from the cache rather than from the stored
                                    // text_info.
                                    ResolveInfo(eventData);
                                }

                                eventsDatas.Add(eventData);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The SQL text is cut to its first 1000 characters, so a 2500-character query is
                // reported by its head only.
                OnError?.Invoke(this, "ExecuteSqlCommand - Exception was occurred! Reason: " + ex.Message + ", SQL: " + cmdText.Substring(0, cmdText.Length < 1000 ? cmdText.Length : 1000));
                throw;
            }
        }

        /// <summary>
        /// Yields lazy chunks of at most size elements: 7 items with size 3 give chunks of 3, 3 and
        /// 1. An empty array yields no chunk at all.
        /// </summary>
        private static IEnumerable<IEnumerable<T>> Split<T>(T[] array, int size)
        {
            for (int i = 0; i < array.Length; i += size)
            {
                yield return array.Skip(i).Take(size);
            }
        }

        /// <summary>
        /// Builds one SELECT capped at TOP (page + 1) * pageSize, runs it once or once per key
        /// chunk, then merges, sorts and pages in memory. For page 2 and pageSize 50 each query
        /// takes TOP 150, and the result holds rows 100 to 149 of the merged list. An unregistered
        /// server gives an empty result.
        /// </summary>
        public ReadResult Read(ReadParams readParams)
        {
            string connectionString = GetConnectionString(readParams.incServerId);
            if (string.IsNullOrEmpty(connectionString))
                return new ReadResult() { EventDatas = new EventData[] { }, Total = 0 };

            var eventsDatas = new List<EventData>();

            using (var connection = new SqlConnection(connectionString))
            {
                connection.Open();

                var columns = new List<string>();
                // pk and timestamp are always selected, because ExecuteSqlCommand reads them in
                // both modes.
                columns.Add("p.pk, p.timestamp");

                // The aliases must match the names ExecuteSqlCommand reads, such as
                // inc_server_processor_name and the unprefixed person columns name, surname,
                // patronymic and id.
                if (!readParams.onlyIds)
                {
                    columns.AddRange(new[]
                    {
                        "p.inc_server",
                        "p.inc_server_processor",
                        "pr.name as inc_server_processor_name",
                        "p.event_guid",
                        "p.assignee",
                        "p.priority",
                        "p.priority_name",
                        "p.max_time",
                        "p.status",
                        "p.resolution",
                        "p.update_timestamp",
                        "p.event_logic",
                        "p.event_work_result",
                        "p.event_data",
                        "p.escalated",
                        "p.escalate_timestamp",
                        "person.name",
                        "person.surname",
                        "person.patronymic",
                        "person.id"
                    });
                }

                var queries = new List<string>();
                // With the defaults, page 0 and pageSize 1, this selects TOP 1. A pageSize of 0
                // selects nothing.
                queries.Add(string.Format(@"SELECT TOP {0} {1}{2}", (readParams.page + 1) * readParams.pageSize, Environment.NewLine, string.Join("," + Environment.NewLine, columns)));
                queries.Add(@"FROM PROTOCOL_INC_SERVER p WITH(NOLOCK)");

                // The joins supply the processor name and the assignee's person columns. LEFT
                // joins keep events that have neither.
                if (!readParams.onlyIds)
                {
                    queries.Add("    LEFT JOIN OBJ_PERSON person WITH(NOLOCK) ON person.guid = p.assignee");
                    queries.Add("    LEFT JOIN OBJ_INC_SERVER_PROCESSOR pr WITH(NOLOCK) ON p.inc_server_processor = pr.id");
                }

                var conditions = new List<string>();
                var conditions2 = new List<string>();

                // A key list replaces the id filter: when keys are given, no inc_server condition
                // is added, but every other filter still applies.
                if (readParams.pk != null && readParams.pk.Any())
                {
                    var array = readParams.pk;
                    // Keys are sent in chunks of at most 30000 literals per IN list, one query per
                    // chunk. For example, 70000 keys give three queries of 30000, 30000 and 10000.
                    // Each query is still capped by TOP (page + 1) * pageSize.
                    foreach (var condition in Split(array, 30000))
                    {
                        string str_ids = string.Join(", ", condition.Select(o => "'" + o.ToString() + "'"));
                        conditions.Add(str_ids);
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(readParams.id))
                    {
                        // The id is quoted into the literal and compared with the row's inc_server
                        // column.
                        conditions2.Add("inc_server = '" + SqlQuote(readParams.id) + "'");
                    }
                }

                if (readParams.inc_server_processors != null && readParams.inc_server_processors.Any())
                {
                    string str_ids = string.Join(", ", readParams.inc_server_processors.Select(o => "'" + SqlQuote(o) + "'"));
                    // Processor ids are quoted into one IN list, e.g. "inc_server_processor IN
                    // ('a', 'b')".
                    conditions2.Add("inc_server_processor IN (" + string.Join(", ", str_ids) + ")");
                }

                if (readParams.timestamp_from != null)
                {
                    // Both timestamp bounds are inclusive, formatted to the millisecond by
                    // DateTimeToSql.
                    conditions2.Add("p.timestamp >= '" + DateTimeToSql(readParams.timestamp_from.Value) + "'");
                }

                if (readParams.timestamp_to != null)
                {
                    conditions2.Add("p.timestamp <= '" + DateTimeToSql(readParams.timestamp_to.Value) + "'");
                }

                if (readParams.statuses != null && readParams.statuses.Any())
                {
                    // Enum values are written as their integer codes, so statuses with codes 1 and
                    // 3 give "status IN (1, 3)".
                    string str_values = string.Join(", ", readParams.statuses.Select(o => ((int)o).ToString()));
                    conditions2.Add("status IN (" + string.Join(", ", str_values) + ")");
                }

                if (readParams.resolutions != null && readParams.resolutions.Any())
                {
                    string str_values = string.Join(", ", readParams.resolutions.Select(o => ((int)o).ToString()));
                    conditions2.Add("resolution IN (" + string.Join(", ", str_values) + ")");
                }

                if (readParams.escalated != null)
                {
                    // A null escalated adds no condition; true and false compare against 1 and 0.
                    conditions2.Add(string.Format("escalated = {0}", readParams.escalated == true ? 1 : 0));
                }

                if (!string.IsNullOrEmpty(readParams.filterString))
                {
                    // The text is wrapped in % on both sides, so it matches anywhere inside
                    // text_info.
                    string escapedFilterString = readParams.filterString.Replace("'", "''");
                    conditions2.Add("text_info LIKE '%" + escapedFilterString + "%'");
                }

                if (readParams.assigned != Assigned.None)
                {
                    // With Me, Other and None all set no assignee condition is added. Me with
                    // Other keeps any assignee, Me alone keeps rows assigned to assignedId, and
                    // Other alone keeps rows assigned to someone else.
                    if (!(readParams.assigned.HasFlag(Assigned.Me) && readParams.assigned.HasFlag(Assigned.Other) && readParams.assigned.HasFlag(Assigned.None)))
                    {
                        var assignedsConditions = new List<string>();
                        if (readParams.assigned.HasFlag(Assigned.Me) && readParams.assigned.HasFlag(Assigned.Other))
                        {
                            assignedsConditions.Add("assignee IS NOT NULL");
                        }
                        else if (readParams.assigned.HasFlag(Assigned.Me))
                        {
                            assignedsConditions.Add(string.Format("(assignee IS NOT NULL AND assignee = '{0}')", readParams.assignedId));
                        }
                        else if (readParams.assigned.HasFlag(Assigned.Other))
                        {
                            assignedsConditions.Add(string.Format("(assignee IS NOT NULL AND assignee <> '{0}')", readParams.assignedId));
                        }

                        // The None flag is ORed with the chosen assigned condition. Me with None
                        // keeps rows assigned to assignedId or unassigned.
                        if (readParams.assigned.HasFlag(Assigned.None))
                        {
                            assignedsConditions.Add("assignee IS NULL");
                        }

                        string assigneesCondition = string.Join(" OR ", assignedsConditions);
                        conditions2.Add("(" + assigneesCondition + ")");
                    }
                }

                if (!conditions.Any())
                {
                    if (conditions2.Any())
                    {
                        // Without a key list one query runs. It returns at most
                        // (page + 1) * pageSize rows, newest first.
                        queries.Add("WHERE " + Environment.NewLine + string.Join(Environment.NewLine + "AND ", conditions2));
                    }

                    // The database order matches the final in-memory order, so TOP keeps the
                    // newest rows.
                    queries.Add("ORDER BY p.timestamp DESC");

                    string cmdText = string.Join(Environment.NewLine, queries);
                    ExecuteSqlCommand(connection, cmdText, readParams.onlyIds, eventsDatas);
                }
                else
                {
                    // With a pk list, a query runs once per pk chunk.
                    foreach (var str_ids in conditions)
                    {
                        // The shared base lists are copied so each chunk's query starts clean.
                        // Without the copies, the pk conditions of earlier chunks would pile up in
                        // later queries.
                        var c1 = conditions2.ToList();
                        var q1 = queries.ToList();

                        c1.Add("pk IN (" + string.Join(", ", str_ids) + ")");
                        q1.Add("WHERE " + Environment.NewLine + string.Join(Environment.NewLine + "AND ", c1));
                        q1.Add("ORDER BY p.timestamp DESC");
                        string cmdText = string.Join(Environment.NewLine, q1);

                        ExecuteSqlCommand(connection, cmdText, readParams.onlyIds, eventsDatas);
                    }
                }
            }

            return new ReadResult()
            {
                EventDatas = eventsDatas.OrderByDescending(o => o.Timestamp).Skip(readParams.page * readParams.pageSize).Take(readParams.pageSize).ToArray(),
                Total = eventsDatas.Count()
            };
        }

        /// <summary>
        /// Runs spRunAutoEscalate under _locker, using the server object's own connection string
        /// and id rather than the registered map. Each returned key is reported as ESCALATE, with
        /// no requesting manager id set.
        /// </summary>
        public void RunAutoEscalate(LogicServer server)
        {
            var escalated = new List<Guid>();
            lock (_locker)
            {
                using (var connection = new SqlConnection(server.ConnectionString))
                {
                    connection.Open();

                    using (var cmd = new SqlCommand("spRunAutoEscalate", connection))
                    {
                        cmd.CommandTimeout = 0;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@inc_server", SqlDbType.NVarChar).Value = server.Id;

                        using (var reader = cmd.ExecuteReader())
                        {
                            if (reader.HasRows)
                            {
                                while (reader.Read())
                                {
                                    escalated.Add((Guid)reader["pk"]);
                                }
                            }
                        }
                    }
                }
            }

            if (escalated.Any())
            {
                OnUpdated?.Invoke(this, new UpdateDataArgs() { Action = "ESCALATED", Data = escalated.Select(o => new UpdateInfo() { pk = o, escalate = EscalateStatus.ESCALATE }).ToArray() });
            }
        }

        /// <summary>
        /// Returns the stored bytes of one image, or null when the server is unregistered or no row
        /// matches. The read runs under _locker like the writes.
        /// </summary>
        public byte[] GetImage(string incServerId, Guid id)
        {
            string connectionString = GetConnectionString(incServerId);
            if (string.IsNullOrEmpty(connectionString))
                return null;

            lock (_locker)
            {
                using (var connection = new SqlConnection(connectionString))
                {
                    connection.Open();

                    string query = string.Format("SELECT data FROM PROTOCOL_INC_SERVER_DATA WHERE pk = '{0}'", id);

                    using (var cmd = new SqlCommand(query, connection))
                    {
                        cmd.CommandTimeout = 0;

                        using (var reader = cmd.ExecuteReader())
                        {
                            if (reader.HasRows)
                            {
                                if (reader.Read())
                                {
                                    return (byte[])reader["data"];
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Deletes one image row by its own key through a stored procedure, under _locker. No event
        /// is raised.
        /// </summary>
        public void DeleteImage(DeleteImageParams value)
        {
            string connectionString = GetConnectionString(value.incServerId);
            if (string.IsNullOrEmpty(connectionString))
                return;

            lock (_locker)
            {
                using (var connection = new SqlConnection(connectionString))
                {
                    connection.Open();

                    using (var cmd = new SqlCommand("spProtocol_IncServer_DeleteImage", connection))
                    {
                        cmd.CommandTimeout = 0;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@pk", SqlDbType.UniqueIdentifier).Value = value.pk;

                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes every image tied to one protocol row through a stored procedure, under _locker.
        /// No event is raised.
        /// </summary>
        public void DeleteImagesForEvent(Guid protocol_inc_sever_pk, string incServerId)
        {
            string connectionString = GetConnectionString(incServerId);
            if (string.IsNullOrEmpty(connectionString))
                return;

            lock (_locker)
            {
                using (var connection = new SqlConnection(connectionString))
                {
                    connection.Open();

                    using (var cmd = new SqlCommand("spProtocol_IncServer_DeleteImagesForEvent", connection))
                    {
                        cmd.CommandTimeout = 0;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@protocol_inc_sever_pk", SqlDbType.UniqueIdentifier).Value = protocol_inc_sever_pk;

                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Stores one image under its own key, linked to a protocol row. No event is raised.
        /// </summary>
        public void SaveImage(SaveImageParams value)
        {
            string connectionString = GetConnectionString(value.incServerId);
            if (string.IsNullOrEmpty(connectionString))
                return;

            lock (_locker)
            {
                using (var connection = new SqlConnection(connectionString))
                {
                    connection.Open();

                    using (var cmd = new SqlCommand("spProtocol_IncServer_SaveImage", connection))
                    {
                        cmd.CommandTimeout = 0;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@pk", SqlDbType.UniqueIdentifier).Value = value.pk;
                        cmd.Parameters.Add("@protocol_inc_sever_pk", SqlDbType.UniqueIdentifier).Value = value.protocol_inc_sever_pk;
                        // The base64 text is decoded as the parameter is set. Convert throws
                        // FormatException for invalid input, and the command then never executes.
                        cmd.Parameters.Add("@data", SqlDbType.Image).Value = Convert.FromBase64String(value.imageBase64);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Builds a paged incident report in two steps. A ROW_NUMBER query picks one page of keys
        /// and the total match count. Read then loads those rows in full, and each becomes an
        /// IncidentRow. filterData and users must be non-null, because Any is called on both.
        /// </summary>
        public IncidentData IncidentReportFullData(IncidentReportFullDataParams reportFullDataParams)
        {
            var incidents = new List<IncidentRow>();

            // The sort column is always timestamp, whatever the caller passed, and it is inserted
            // into the ORDER BY as plain text.
            reportFullDataParams.sortColumn = "timestamp";

            var querywhereconditions = new List<string>();

            if (reportFullDataParams.filterData.Any())
            {
                // Each filter entry becomes one IN test on the joined PROTOCOL row, and entries
                // are ANDed. For example, column objtype with values A and B gives "p.[objtype] IN
                // ('A', 'B')".
                var conditionStrings = reportFullDataParams.filterData
                    .Select(o => "p.[" + SqlName(o.filterColumn) + "] IN (" + string.Join(", ", o.filterQuery.Select(z => "'" + SqlQuote(z) + "'")) + ")").ToArray();
                querywhereconditions.Add("(" + string.Join(" AND ", conditionStrings) + ")");
            }

            if (reportFullDataParams.users.Any())
            {
                querywhereconditions.Add("pic.assignee IN (" + string.Join(", ", reportFullDataParams.users.Select(z => "'" + SqlQuote(z) + "'")) + ")");
            }

            string queryWhereCondition = querywhereconditions.Any() ? Environment.NewLine + "    AND " + string.Join(Environment.NewLine + "    AND ", querywhereconditions) : string.Empty;

            // Only a case-insensitive DESC gives descending order; any other value, null included,
            // gives ASC.
            string sortOrder = string.Equals(Convert.ToString(reportFullDataParams.sortOrder), "DESC", StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC";

            string totalRowsSql;

            // Rows are numbered in sort order and counted in totalRows before paging. The outer
            // query keeps rows whose number is above firstIndex * pageSize and takes pageSize of
            // them, so firstIndex 2 with pageSize 20 keeps numbers above 40.
            string pickQuery = string.Join(Environment.NewLine,
                string.Format(@"SELECT TOP({0}) pk, rowId, totalRows FROM", reportFullDataParams.pageSize),
                "(",
                "    SELECT",
                "    pic.pk,",
                "    rowId = ROW_NUMBER() OVER (ORDER BY pic." + reportFullDataParams.sortColumn + " " + sortOrder + "),",
                "    totalRows = Count(*) OVER()",
                "    FROM PROTOCOL_INC_SERVER pic WITH(NOLOCK)",
                "    INNER JOIN PROTOCOL p WITH(NOLOCK) ON pic.event_guid = p.pk",
                "    WHERE pic.timestamp >= '" + DateTimeToSql(reportFullDataParams.dateFrom) + "' AND pic.timestamp <= '" + DateTimeToSql(reportFullDataParams.dateTo) + "'" + queryWhereCondition + " AND pic.inc_server = '" + SqlQuote(reportFullDataParams.incServerId) + "'",
                ") A",
                string.Format("WHERE A.rowId > (({0}) * {1})", reportFullDataParams.firstIndex, reportFullDataParams.pageSize)
            );

            totalRowsSql = pickQuery;

            // Subscribers receive the page query text before it runs.
            OnInfo?.Invoke(this, new InfoDataArgs() { Data = totalRowsSql });

            var pks = new List<Guid>();
            var totalRows = 0;

            // Without a registered connection the key list stays empty and the total stays 0.
            string connectionString = GetConnectionString(reportFullDataParams.incServerId);
            if (!string.IsNullOrEmpty(connectionString))
            {
                using (var connection = new SqlConnection(connectionString))
                {
                    connection.Open();

                    using (var cmd = new SqlCommand(pickQuery, connection))
                    {
                        cmd.CommandTimeout = 0;

                        using (var reader = cmd.ExecuteReader())
                        {
                            if (reader.HasRows)
                            {
                                while (reader.Read())
                                {
                                    pks.Add((Guid)reader["pk"]);
                                    // Every row carries the same totalRows, so keeping the last
                                    // one is enough. A page past the end returns no rows and
                                    // reports a total of 0.
                                    totalRows = reader.GetInt32(reader.GetOrdinal("totalRows"));
                                }
                            }
                        }
                    }
                }
            }

            var readParams = new ReadParams();
            readParams.incServerId = reportFullDataParams.incServerId;
            readParams.id = reportFullDataParams.incServerId;
            readParams.pk = pks.ToArray();
            // pageSize equals the key count, so Read's page 0 returns every picked row. With no
            // keys, Read falls back to the id filter with TOP 0 and returns nothing. Read sorts by
            // timestamp descending, so the rows come back newest first whatever sortOrder was.
            readParams.pageSize = pks.Count();

            var result = this.Read(readParams);
            foreach (var gridRow in result.EventDatas)
            {
                // Each event's source message becomes the incident. Each work message becomes a
                // history line whose timestamp is null when the message has no timestamp
                // parameter.
                var incidentRow = new IncidentRow()
                {
                    incident = new Incident()
                    {
                        objtype = gridRow.SourceMsg.SourceType,
                        objid = gridRow.SourceMsg.SourceId,
                        action = gridRow.SourceMsg.Action,
                        slave_id = gridRow.SourceMsg.GetParam("owner"),
                        datetime = gridRow.Timestamp,
                        resolution = gridRow.Resolution
                    },
                    incident_hl = gridRow.Works?.Select(o => new Incident_Hl()
                    {
                        line_descr = o.GetParam("label"),
                        line_action = o.GetParam("action"),
                        line_datetime = !string.IsNullOrEmpty(o.GetParam("timestamp")) ? (DateTime?)o.GetParamAsDate("timestamp") : null,
                        operator_guid = o.GetParam("operator_guid"),
                        operator_name = o.GetParam("operator_name"),
                        images = GetImages(o)
                    }).ToArray() ?? new Incident_Hl[0]
                };
                incidents.Add(incidentRow);
            }

            return new IncidentData()
            {
                rows = incidents.ToArray(),
                total = totalRows
            };
        }

        /// <summary>
        /// Only messages whose control_type is image yield a list. The images parameter is split on
        /// ';', so "a;b" gives two entries; any other message gives null.
        /// </summary>
        public static string[] GetImages(Msg msg)
        {
            var b = msg.GetParam("control_type") == "image";
            return b ? msg.GetParam("images").Split(';') : null;
        }
    }
}
