/*
 * Keeps incident events in SQL Server databases, one per logic server, and finds each database
 * through a connection string registered by server id. Write operations such as escalate, assign,
 * status or priority updates, auto-unassign, event-logic updates and image storage each take a
 * shared lock and open a fresh connection. They run inline SQL or a stored procedure, and once the
 * lock is released they raise OnUpdated or OnNotify with the affected pks. Read builds a SELECT
 * from its filter parameters, maps rows to EventData through ExecuteSqlCommand and pages the
 * result in memory; the incident report first picks pks with a windowed query and then reuses
 * Read. Name lookups for object types, objects, events, regions, parents and linked cameras go
 * through a 30-second cache kept per server and SQL text. A connection string must be registered
 * with SetConnectionString before these calls; with an unknown server id, most methods return
 * early or return empty results.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using inc_server.Entites;
using inc_server.Misc;
using DRAREREX.Misc;
using Newtonsoft.Json;

namespace inc_server.Logic
{
    public sealed class StorageServer
    {
        /// <summary>
        /// Wraps a SqlCommand so that each execution is timed and, when the singleton's
        /// IsLogDbQueryDuration flag is set, reported through OnInfo together with the SQL text.
        /// </summary>
        private class SqlCommandWrapper : IDisposable
        {
            public SqlCommand Command { get; private set; }
            private TimeSpan m_queryDuration;

            public SqlCommandWrapper(string sql, SqlConnection connection)
            {
                Command = new SqlCommand(sql, connection);
                // A CommandTimeout of 0 makes ADO.NET wait without limit, so long stored
                // procedures are never cut off by the client.
                Command.CommandTimeout = 0;
            }

            public int ExecuteNonQuery()
            {
                var start = DateTime.UtcNow;
                var result = Command.ExecuteNonQuery();
                m_queryDuration = DateTime.UtcNow - start;
                logQueryDuration();

                return result;
            }

            public SqlDataReader ExecuteReader()
            {
                // Only the time until the reader is returned is measured; reading the rows
                // afterwards is not included in the logged duration.
                var start = DateTime.UtcNow;
                var result = Command.ExecuteReader();
                m_queryDuration = DateTime.UtcNow - start;
                logQueryDuration();

                return result;
            }

            /// <summary>
            /// Reads the flag and the event from the static Instance on every call, so changing
            /// IsLogDbQueryDuration at runtime takes effect for the next query.
            /// </summary>
            private void logQueryDuration()
            {
                if (Instance.IsLogDbQueryDuration)
                    Instance.OnInfo?.Invoke(this,
                        new InfoDataArgs
                        {
                            Data = "DB Query duration time: " + m_queryDuration.ToString(@"hh\:mm\:ss\.fff") + " - Sql:" +
                                   Command.CommandText
                        });
            }


            public void Dispose()
            {
                Dispose(true);
            }

            /// <summary>
            /// Setting Command to null after disposing makes a second Dispose call a no-op through
            /// the null-conditional operator.
            /// </summary>
            protected virtual void Dispose(bool disposing)
            {
                if (disposing)
                {
                    Command?.Dispose();
                    Command = null;
                }
            }
        }


        /// <summary>
        /// Created once when the type is initialized. The constructor copies
        /// MainForm.IsLogDbQueryDuration at that moment, so later changes there are not seen unless
        /// the property here is set.
        /// </summary>
        public static StorageServer Instance { get; } = new StorageServer();
        /// <summary>
        /// Serializes the write paths, Update, RunAutoEscalate and the image methods. Read, the
        /// cached name lookups and the report's own query run without this lock.
        /// </summary>
        private readonly object _locker = new object();


        /// <summary>
        /// Cache of scalar lookup results keyed by "serverId|sql". It is guarded by locking on the
        /// dictionary itself, not on _locker.
        /// </summary>
        private readonly Dictionary<string, CacheResult> _objnames = new Dictionary<string, CacheResult>();

        /// <summary>
        /// Must be assigned before any event is resolved, because ResolveRegion calls Contains on
        /// it without a null check.
        /// </summary>
        public static HashSet<string> RegionObjectTypes;

        public bool IsLogDbQueryDuration
        {
            get;
            set;
        }

        /// <summary>
        /// Raised by ExecuteSqlCommand with the error message and up to 1000 characters of the SQL,
        /// just before the exception is rethrown.
        /// </summary>
        public event EventHandler<string> OnError;
        public event EventHandler<EventDataArgs> OnNotify;
        public event EventHandler<UpdateDataArgs> OnUpdated;
        public event EventHandler<InfoDataArgs> OnInfo;

        /// <summary>
        /// Maps server id to connection string. The concurrent dictionary lets servers be
        /// registered or removed from other threads without taking _locker.
        /// </summary>
        private readonly ConcurrentDictionary<string, string> LogicServerConnections =
            new ConcurrentDictionary<string, string>();

        private StorageServer()
        {
            IsLogDbQueryDuration = MainForm.IsLogDbQueryDuration;
        }

        /// <summary>
        /// Returns an empty string for an unknown id, and every caller here treats an empty result
        /// as "skip this server".
        /// </summary>
        public string GetConnectionString(string incServerId)
        {
            if (LogicServerConnections.TryGetValue(incServerId, out var connectionString))
                return connectionString;

            return string.Empty;
        }

        public void SetConnectionString(string incServerId, string connectionString)
        {
            // The indexer overwrites any string already registered for the same id.
            LogicServerConnections[incServerId] = connectionString;
        }

        public void RemoveConnectionString(string incServerId)
        {
            // Removing an id that was never registered is a no-op.
            LogicServerConnections.TryRemove(incServerId, out var removeConnectionString);
        }

        /// <summary>
        /// Escalates each given pk with its own UPDATE on one connection, then reports all of them
        /// as ESCALATE. The event is raised for every pk passed in, whether or not a row matched,
        /// and even when the array is empty.
        /// </summary>
        public void Escalate(EscalateParams escalateParams)
        {
            var connectionString = GetConnectionString(escalateParams.incServerId);
            if (string.IsNullOrEmpty(connectionString))
                return;

            lock (_locker)
            {
                using var connection = new SqlConnection(connectionString);
                connection.Open();

                // The statements do not share a transaction. If one throws, the earlier rows stay
                // escalated, the exception propagates and no event is raised.
                foreach (var guid in escalateParams.pk)
                {
                    using var cmd =
                        new SqlCommandWrapper(
                            $"UPDATE [PROTOCOL_INC_SERVER] SET escalated = 1 WHERE pk = '{guid}'", connection);
                    cmd.ExecuteNonQuery();
                }
            }

            // Raised after the lock is released, so handlers run without holding _locker.
            OnUpdated?.Invoke(this, new UpdateDataArgs()
            {
                Action = "ESCALATED",
                Data = escalateParams.pk.Select(o =>
                    new UpdateInfo()
                    {
                        pk = o,
                        escalate = EscalateStatus.ESCALATE
                    }).ToArray(),
                RequestedByIncManagerId = escalateParams.incManagerId
            });
        }

        /// <summary>
        /// Sets the same assignee on the main pk and on every pk in groups, then reports them all
        /// with the resolved user.
        /// </summary>
        public void Assign(AssigneeParams value)
        {
            var connectionString = GetConnectionString(value.incServerId);
            if (string.IsNullOrEmpty(connectionString))
                return;

            // Stays null when no OBJ_PERSON row has the assignee guid. The rows are still updated,
            // but the event then carries a null assignee.
            User user = null;
            // The main pk always comes first; for example, pk A with groups [B, C] gives [A, B,
            // C].
            Guid[] pks = value.groups != null
                ? new[] { value.pk }.Concat(value.groups).ToArray()
                : new[] { value.pk };

            lock (_locker)
            {
                using var connection = new SqlConnection(connectionString);
                connection.Open();

                using var readerCmd =
                    new SqlCommandWrapper(
                        $"SELECT TOP 1 id, name FROM [OBJ_PERSON] WHERE guid = '{value.assignee}'", connection);
                // The reader is closed in its own using block before the UPDATE loop, because a
                // connection without MARS allows only one open reader at a time.
                using (var reader = readerCmd.ExecuteReader())
                {
                    if (reader.HasRows && reader.Read())
                    {
                        user = new User()
                        {
                            Guid = value.assignee,
                            Id = reader["id"].ToString(),
                            Name = reader["name"].ToString()
                        };
                    }
                }

                foreach (var pk in pks)
                {
                    using var cmd =
                        new SqlCommandWrapper(
                            $"UPDATE [PROTOCOL_INC_SERVER] SET assignee = '{value.assignee}' WHERE pk = '{pk}'",
                            connection);
                    cmd.ExecuteNonQuery();
                }
            }

            OnUpdated?.Invoke(this, new UpdateDataArgs()
            {
                Action = "ASSIGNED",
                Data = pks.Select(o =>
                    new UpdateInfo()
                    {
                        pk = o,
                        assignee = user
                    }).ToArray(),
                RequestedByIncManagerId = value.incManagerId
            });
        }

        /// <summary>
        /// Changes status, escalation or priority for events of one server that pass the request's
        /// filters. It selects the candidate rows, filters them in memory, calls a stored procedure
        /// with the chosen pks and reports the rows the procedure returns.
        /// </summary>
        public void UpdateEvent(UpdateEventParams updateEventParams)
        {
            var connectionString = GetConnectionString(updateEventParams.incServerId);
            if (string.IsNullOrEmpty(connectionString))
                return;

            var updateDatas = new List<UpdateInfo>();
            var isUpdatePriority = false;
            string columnName;
            int? columnValue;
            string action;
            // Each case fixes the column, the new value, the event Action name and whether the
            // priority path is taken.
            switch (updateEventParams.updatedParam)
            {
                case UpdatedParam.STATUS:
                    columnName = "status";
                    columnValue = (int)updateEventParams.status;
                    action = "UPDATE_STATUS";
                    break;
                case UpdatedParam.ESCALATE_STATUS:
                    columnName = "escalated";
                    columnValue = (int)updateEventParams.escalateStatus;
                    action = "ESCALATED";
                    break;
                // Only this case sets isUpdatePriority, which later switches to spUpdatePriority
                // and adds the timestamp check to the filter.
                case UpdatedParam.PRIORITY:
                    columnName = "priority";
                    columnValue = updateEventParams.priority;
                    action = "UPDATE_PRIORITY";
                    isUpdatePriority = true;
                    break;
                default:
                    columnName = string.Empty;
                    columnValue = -1;
                    action = string.Empty;
                    break;
            }

            lock (_locker)
            {
                using var connection = new SqlConnection(connectionString);
                connection.Open();

                //проверяем, что данные изменились по отношению к тем, что есть в базе
                var getSql = $"SELECT pk, event_guid, event_data, inc_server_processor, timestamp " +
                             $"FROM PROTOCOL_INC_SERVER WITH(NOLOCK) " +
                             $"WHERE inc_server = @incServerId " +
                             $"AND {columnName} <> {columnValue}";

                // Holds one snapshot per row of this server whose column value differs from the
                // new one, so rows that already hold the value are never updated again or
                // reported.
                var prevDatas = new List<UpdateEventInfo>();
                using (var cmd = new SqlCommandWrapper(getSql, connection))
                {
                    cmd.Command.Parameters
                        .Add("@incServerId", SqlDbType.NVarChar).Value = updateEventParams.incServerId;

                    using (var reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                // event_data is split on '|' into type, id and action, for example
                                // "CAM|5|ALARM|x" gives CAM, 5 and ALARM. Rows with fewer than
                                // three parts are skipped and cannot be matched.
                                var s = reader["event_data"].ToString().Split('|');
                                if (s.Length >= 3)
                                    prevDatas.Add(new UpdateEventInfo
                                    {
                                        pk = (Guid)reader["pk"],
                                        event_guid = (Guid)reader["event_guid"],
                                        type = s[0],
                                        id = s[1],
                                        action = s[2],
                                        inc_server_processor_id = (string)reader["inc_server_processor"],
                                        timestamp = reader.GetDateTime(reader.GetOrdinal("timestamp"))
                                    });
                            }
                        }
                    }
                }

                // Each of the four request lists filters only when it is non-empty; an empty list
                // lets every value through. All four lists must be non-null, because Any() is
                // called on each. A row passes only if it satisfies all of them.
                var pks = prevDatas
                    .Where(o =>
                    {
                        //входные фильтры
                        if (updateEventParams.objtypes.Any() ? updateEventParams.objtypes.Contains(o.type) : true)
                            if (updateEventParams.objids.Any() ? updateEventParams.objids.Contains(o.id) : true)
                                if (updateEventParams.actions.Any() ? updateEventParams.actions.Contains(o.action) : true)
                                    if (updateEventParams.pks.Any() ? updateEventParams.pks.Contains(o.event_guid) : true)
                                        if (isUpdatePriority)
                                            return updateEventParams.timestamp < o.timestamp;
                                        else
                                            return true;
                        // Reached as soon as any of the nested filters fails.
                        return false;
                    })
                    .Select(o => o.pk)
                    .ToArray();

                // With no matching pks nothing is written and no event is raised.
                if (pks.Any())
                {
                    var cmdText = isUpdatePriority
                        ? "spUpdatePriority"
                        : "spUpdateStatus";

                    using var cmd = new SqlCommandWrapper(cmdText, connection);
                    cmd.Command.CommandType = CommandType.StoredProcedure;
                    // All pks travel as one '|'-joined string, for example two guids g1 and g2
                    // become "g1|g2".
                    cmd.Command.Parameters
                        .Add("@pks", SqlDbType.NVarChar).Value =
                        string.Join("|", pks.Select(o => o.ToString()));

                    var priorityName = string.Empty;
                    if (isUpdatePriority)
                    {
                        // The processor id comes from the first row the SELECT returned, whichever
                        // pk it belongs to. prevDatas cannot be empty here because pks is not. The
                        // priority name stays empty when the processor or the priority value is
                        // not found.
                        if (MainForm.Me.GetLogicServer(updateEventParams.incServerId).LogicProcessors
                                .TryGetValue(prevDatas.FirstOrDefault().inc_server_processor_id,
                                    out var logicProcessor
                                ))
                        {
                            logicProcessor.Priorities.TryGetValue(columnValue.Value, out priorityName);
                        }

                        cmd.Command.Parameters.Add("@priorityValue", SqlDbType.Int).Value = columnValue;
                        cmd.Command.Parameters.Add("@priorityName", SqlDbType.NVarChar).Value = priorityName;
                    }
                    else
                    {
                        cmd.Command.Parameters.Add("@columnName", SqlDbType.NVarChar).Value = columnName;
                        cmd.Command.Parameters.Add("@columnValue", SqlDbType.Int).Value = columnValue;
                    }

                    // Each returned row yields the pk and its assignee, with NULL read as
                    // Guid.Empty. Status, escalation and priority are copied from the request
                    // whichever one was actually changed.
                    using (var reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                updateDatas.Add(new UpdateInfo()
                                {
                                    pk = (Guid)reader["pk"],
                                    assignee = new User()
                                    {
                                        Guid = reader["assignee"] is DBNull ? Guid.Empty : (Guid)reader["assignee"]
                                    },
                                    status = updateEventParams.status,
                                    escalate = updateEventParams.escalateStatus,
                                    priority = new EventPriority()
                                    {
                                        priority = updateEventParams.priority,
                                        priority_name = priorityName
                                    }
                                });
                            }
                        }
                    }
                }
            }

            // Raised only when the procedure returned rows, and without a requesting manager id.
            if (updateDatas.Any())
            {
                OnUpdated?.Invoke(this, new UpdateDataArgs()
                {
                    Action = action,
                    Data = updateDatas.ToArray()
                });
            }
        }

        /// <summary>
        /// Runs spAutoUnassign for one person and reports each returned pk with no assignee and
        /// status SUSPENDED.
        /// </summary>
        public void AutoUnassign(AutoUnassignParams autoUnassignParams)
        {
            var connectionString = GetConnectionString(autoUnassignParams.incServerId);
            if (string.IsNullOrEmpty(connectionString))
                return;

            var updateDatas = new List<UpdateInfo>();

            lock (_locker)
            {
                using var connection = new SqlConnection(connectionString);
                connection.Open();

                using var cmd = new SqlCommandWrapper("spAutoUnassign", connection);
                cmd.Command.CommandType = CommandType.StoredProcedure;
                cmd.Command.Parameters
                    .Add("@person_id", SqlDbType.NVarChar).Value = autoUnassignParams.personId;

                // The reader, command and connection are declared with using, so they are disposed
                // when the lock block ends, before the event is raised.
                using var reader = cmd.ExecuteReader();
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        updateDatas.Add(new UpdateInfo()
                        {
                            pk = (Guid)reader["pk"],
                            assignee = null,
                            status = Status.SUSPENDED
                        });
                    }
                }
            }

            if (updateDatas.Any())
            {
                OnUpdated?.Invoke(this, new UpdateDataArgs()
                {
                    Action = "AUTO_UNASSIGNED",
                    Data = updateDatas.ToArray()
                });
            }
        }

        /// <summary>
        /// Saves a batch of events under the lock and then raises OnNotify with the same array,
        /// which ResolveInfo has already enriched in place.
        /// </summary>
        public void Update(EventData[] eventDatas, UpdateParams updateParams = null)
        {
            TimeSpan waitDuration;
            var start = DateTime.UtcNow;
            TimeSpan totalDuration;

            lock (_locker)
            {
                var workStart = DateTime.UtcNow;
                updateInternal(eventDatas);
                // This value is the time spent inside the lock. The WaitDuration reported below is
                // the total minus this value; for example, a total of 150 ms with 100 ms of work
                // reports 50 ms, mostly the time spent waiting for the lock.
                waitDuration = DateTime.UtcNow - workStart;
            }

            totalDuration = DateTime.UtcNow - start;

            // Raised even when some items were skipped because their server had no connection
            // string.
            OnNotify?.Invoke(this, new EventDataArgs()
            {
                Data = eventDatas,
                UpdateParams = updateParams,
                TotalDuration = totalDuration,
                WaitDuration = totalDuration - waitDuration,
                RequestedByIncManagerId = updateParams?.incManagerId
            });
        }

        /// <summary>
        /// Runs with _locker held by Update. Each item opens its own connection, because items in
        /// one batch may belong to different servers.
        /// </summary>
        private void updateInternal(EventData[] eventDatas)
        {
            foreach (var item in eventDatas)
            {
                var connectionString = GetConnectionString(item.incServerId);
                if (string.IsNullOrEmpty(connectionString))
                    continue;

                using var connection = new SqlConnection(connectionString);
                connection.Open();

                using var cmd = new SqlCommandWrapper("spAddProtocol_IncServer", connection);
                cmd.Command.CommandType = CommandType.StoredProcedure;
                cmd.Command.Parameters
                    .Add("@pk", SqlDbType.UniqueIdentifier).Value = item.Pk;
                cmd.Command.Parameters
                    .Add("@inc_server", SqlDbType.NVarChar).Value = item.incServerId;
                cmd.Command.Parameters
                    .Add("@inc_server_processor", SqlDbType.NVarChar).Value = item.IncServerProcessor.id;
                cmd.Command.Parameters
                    .Add("@event_guid", SqlDbType.UniqueIdentifier).Value = item.EventGuid;
                // A missing assignee is stored as NULL.
                cmd.Command.Parameters
                    .Add("@assignee", SqlDbType.UniqueIdentifier).Value = item.Assignee != null
                    ? item.Assignee.Guid
                    : (object)DBNull.Value;
                cmd.Command.Parameters
                    .Add("@priority", SqlDbType.Int).Value = item.EventPriority.priority;
                cmd.Command.Parameters
                    .Add("@priority_name", SqlDbType.NVarChar).Value = item.EventPriority.priority_name;
                cmd.Command.Parameters
                    .Add("@max_time", SqlDbType.Int).Value = item.MaxTime;
                cmd.Command.Parameters
                    .Add("@status", SqlDbType.Int).Value = (int)item.Status;
                cmd.Command.Parameters
                    .Add("@resolution", SqlDbType.Int).Value = (int)item.Resolution;
                // Cameras are stored as JSON, and a null list as NULL; ResolveInfo reads the
                // column back when an event has no cameras.
                cmd.Command.Parameters
                    .Add("@linked_cams", SqlDbType.NVarChar).Value = item.LinkedCameras == null
                    ? DBNull.Value
                    : (object)JsonConvert.SerializeObject(item.LinkedCameras);
                cmd.Command.Parameters
                    .Add("@timestamp", SqlDbType.DateTime2).Value = item.Timestamp;
                cmd.Command.Parameters
                    .Add("@escalate_timestamp", SqlDbType.DateTime2).Value =
                    item.EscalateTimestamp.HasValue ? (object)item.EscalateTimestamp : DBNull.Value;

                cmd.Command.Parameters
                    .Add("@event_data", SqlDbType.NVarChar).Value = item.SourceMsg.ToString();
                // Works are stored as a JSON array of base64 strings, and a null or empty list as
                // NULL; ExecuteSqlCommand reverses this when reading.
                cmd.Command.Parameters
                    .Add("@event_work_result", SqlDbType.NVarChar).Value = item.Works != null && item.Works.Any()
                    ? (object)JsonConvert.SerializeObject(item.Works.MsgsToBase64StringArray())
                    : DBNull.Value;
                // The control-logic message also carries columns_count and the columns joined by
                // ';', for example ["a", "b"] becomes "a;b"; ExecuteSqlCommand splits it back.
                var controlLogics = item.CtrlLogics.CrtlLogicToMsg();
                controlLogics.SetParamInt("columns_count", item.ColumnsCount);
                controlLogics.SetParam("columns", String.Join(";", item.Columns));

                cmd.Command.Parameters
                    .Add("@event_logic", SqlDbType.NVarChar).Value = controlLogics.ToString();

                // text_info is name|source id|action and is the column Read's filterString
                // searches. It uses HumanValues as already set on the item, because ResolveInfo
                // runs only after the insert below.
                string[] textInfo = { item.HumanValues.Name, item.SourceMsg.SourceId, item.HumanValues.Action };
                cmd.Command.Parameters
                    .Add("@text_info", SqlDbType.NVarChar).Value = string.Join("|", textInfo);

                cmd.ExecuteNonQuery();

                // Fills human-readable names, region, host, processor name and cameras for
                // OnNotify subscribers. Most of these lookups go through the 30-second cache.
                ResolveInfo(item);
            }
        }

        /// <summary>
        /// Stores new event logic for one processor and logic name through spUpdateEventLogic. Each
        /// pk it returns is reported with status NONE, and the logic message is attached as
        /// AdditionalParams.
        /// </summary>
        public void UpdateEventLogic(string incServerId, string incServerProcessorId, string logicName, Msg eventLogic)
        {
            var connectionString = GetConnectionString(incServerId);
            if (string.IsNullOrEmpty(connectionString))
                return;

            var updateDatas = new List<UpdateInfo>();

            lock (_locker)
            {
                using var connection = new SqlConnection(connectionString);
                connection.Open();

                using var cmd = new SqlCommandWrapper("spUpdateEventLogic", connection);
                cmd.Command.CommandType = CommandType.StoredProcedure;
                cmd.Command.Parameters
                    .Add("@inc_server_processor", SqlDbType.NVarChar).Value = incServerProcessorId;
                cmd.Command.Parameters
                    .Add("@logic_name", SqlDbType.NVarChar).Value = logicName;
                cmd.Command.Parameters
                    .Add("@event_logic", SqlDbType.NVarChar).Value = eventLogic.ToString();

                using var reader = cmd.ExecuteReader();
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        updateDatas.Add(new UpdateInfo() { pk = (Guid)reader["pk"], status = Status.NONE });
                    }
                }
            }

            if (updateDatas.Any())
            {
                OnUpdated?.Invoke(this, new UpdateDataArgs()
                {
                    Action = "UPDATE_EVENT_LOGIC",
                    Data = updateDatas.ToArray(),
                    AdditionalParams = eventLogic
                });
            }
        }

        /// <summary>
        /// Reads the named column of the first row as a string, with no cache. It returns empty
        /// when the server is unknown or there are no rows; a NULL column also gives an empty
        /// string through DBNull.ToString.
        /// </summary>
        private string scalarSqlValue(string sql, string paramName, string incServerId)
        {
            var connectionString = GetConnectionString(incServerId);
            if (!string.IsNullOrEmpty(connectionString))
            {
                using var connection = new SqlConnection(connectionString);
                connection.Open();
                using var cmd = new SqlCommandWrapper(sql, connection);
                using var reader = cmd.ExecuteReader();
                if (reader.HasRows)
                {
                    if (reader.Read())
                    {
                        return reader[paramName].ToString();
                    }
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Cached front for scalarSqlValue. An entry older than 30 seconds is fetched again, so an
        /// entry stored at time t is reused up to t+30s and a read at t+31s queries the database.
        /// Empty results are cached too, so a missing name stays empty until it expires.
        /// </summary>
        private string scalarSql(string sql, string paramName, string incServerId)
        {
            CacheResult result;

            // The cache key is the server id plus the SQL text, so each logic server keeps
            // its own entries.
            var cacheKey = incServerId + "|" + sql;
            var needUpdate = false;
            lock (_objnames)
            {
                if (!_objnames.TryGetValue(cacheKey, out result))
                {
                    // A fresh entry gets the current time, so the age check just below cannot fire
                    // for it in the same call.
                    result = new CacheResult() { Timestamp = DateTime.UtcNow };
                    needUpdate = true;
                }

                if (DateTime.UtcNow - result.Timestamp > TimeSpan.FromSeconds(30))
                {
                    result = new CacheResult() { Timestamp = DateTime.UtcNow };
                    needUpdate = true;
                }
            }

            // The query runs outside the dictionary lock, so a slow database call does not block
            // other lookups. Two concurrent misses may both query, and the later write wins.
            if (needUpdate)
            {
                result.Value = scalarSqlValue(sql, paramName, incServerId);

                lock (_objnames)
                {
                    _objnames[cacheKey] = result;
                }
            }

            return result.Value;
        }

        /// очистить кэш значений, в дальнейшем будет перезапрошено
        public void InvalidateCache()
        {
            // An entry whose query is in flight when this runs is stored again after the Clear,
            // because scalarSql writes its result back once the query returns.
            lock (_objnames)
            {
                _objnames.Clear();
            }
        }

        /// <summary>
        /// Имя типа объекта
        /// </summary>
        public string GetObjectTypeName(string obytype, string incServerId)
        {
            // The type is embedded as a literal with its single quotes doubled by sqlText.
            var sql = "SELECT name FROM [OBJTYPE] WHERE objtype = '" + sqlText(obytype) + "'";
            return scalarSql(sql, "name", incServerId);
        }

        /// <summary>
        /// Имя объекта
        /// </summary>
        public string GetObjectName(string obytype, string id, string incServerId)
        {
            // The table name is OBJ_ followed by the type, for example "CAM" gives [OBJ_CAM];
            // sqlName doubles any ']' so the name stays inside the brackets.
            var sql = "SELECT name FROM [OBJ_" + sqlName(obytype) + "] WHERE id = '" + sqlText(id) + "'";
            return scalarSql(sql, "name", incServerId);
        }

        /// <summary>
        /// Описание события
        /// </summary>
        public string GetEventDescription(string obytype, string action, string incServerId)
        {
            var sql =
                "SELECT description FROM [EVENT] WHERE objtype = '" + sqlText(obytype) + "' AND action = '" +
                sqlText(action) + "'";
            return scalarSql(sql, "description", incServerId);
        }

        /// <summary>
        /// Ид региона для объекта
        /// </summary>
        public string GetRegionId(string obytype, string id, string incServerId)
        {
            // Uses the same table pattern as GetObjectName, but reads region_id.
            var sql = "SELECT region_id FROM [OBJ_" + sqlName(obytype) + "] WHERE id = '" + sqlText(id) + "'";
            return scalarSql(sql, "region_id", incServerId);
        }

        public string GetParentId(string objectName, string id, string incServerId)
        {
            // objectName picks the table, so the caller decides which parent chain is followed.
            var sql = "SELECT parent_id FROM [OBJ_" + sqlName(objectName) + "] WHERE id = '" + sqlText(id) + "'";
            return scalarSql(sql, "parent_id", incServerId);
        }

        /// <summary>
        /// Читает данные о регионе
        /// </summary>
        public Region ResolveRegion(Msg msg, string incServerId)
        {
            // Works on a clone so the caller's message keeps its original source. Detector sources
            // are first mapped to their camera, and only then is the region looked up.
            var local = (Msg)msg.Clone();

            if (msg.SourceType == "CAM_VMDA_DETECTOR" || msg.SourceType == "CAM_VMDA_DETECTOR2" ||
                local.SourceType == "CAM_IP_DETECTOR")
            {
                var id = GetParentId(msg.SourceType, msg.SourceId, incServerId);
                if (!string.IsNullOrEmpty(id))
                {
                    string camId;

                    // An IP detector's parent is the camera itself.
                    if (local.SourceType == "CAM_IP_DETECTOR")
                    {
                        camId = id;
                    }
                    else
                    {
                        // The other detectors are two steps away from the camera: for example,
                        // detector D1 with parent V1 in OBJ_CAM_VMDA, whose parent_id is C1,
                        // becomes CAM C1. If either lookup is empty, the original source type is
                        // kept.
                        var parent = msg.SourceType == "CAM_VMDA_DETECTOR" ? "CAM_VMDA" : "NEURO_TRACKER";
                        camId = GetParentId(parent, id, incServerId);
                    }

                    if (!string.IsNullOrEmpty(camId))
                    {
                        local.SourceType = "CAM";
                        local.SourceId = camId;
                    }
                }
            }

            // Only object types listed in RegionObjectTypes have a region_id column to read; every
            // other type, or an empty region_id, yields null.
            if (RegionObjectTypes.Contains(local.SourceType))
            {
                var rid = GetRegionId(local.SourceType, local.SourceId, incServerId);
                if (!string.IsNullOrEmpty(rid))
                    return new Region() { Id = rid, Name = GetObjectName("REGION", rid, incServerId) };
            }

            return null;
        }

        /// <summary>
        /// Goes through the same 30-second cache as the name lookups, so cameras saved just now may
        /// read as an older value until the entry expires.
        /// </summary>
        public string ResolveLinkedCams(Guid pk, string incServerId)
        {
            var sql = $"SELECT linked_cams FROM PROTOCOL_INC_SERVER WITH(NOLOCK) WHERE pk = '{pk}'";

            return scalarSql(sql, "linked_cams", incServerId);
        }

        /// <summary>
        /// Enriches the event in place. The processor name is looked up only when it is empty, and
        /// the cameras only when the list is null; an empty column leaves the list null.
        /// </summary>
        public void ResolveInfo(EventData eventData)
        {
            eventData.HumanValues = ResolveHumanNames(eventData.SourceMsg, eventData.incServerId);
            eventData.Region = ResolveRegion(eventData.SourceMsg, eventData.incServerId);
            eventData.HostInfo = ResolveHostInfo(eventData.SourceMsg, eventData.incServerId);

            if (string.IsNullOrEmpty(eventData.IncServerProcessor.name))
            {
                eventData.IncServerProcessor.name =
                    GetObjectName("INC_SERVER_PROCESSOR", eventData.IncServerProcessor.id, eventData.incServerId);
            }

            if (eventData.LinkedCameras == null)
            {
                var linkedCams = ResolveLinkedCams(eventData.Pk, eventData.incServerId);
                eventData.LinkedCameras = !string.IsNullOrEmpty(linkedCams)
                    ? JsonConvert.DeserializeObject<Camera[]>(linkedCams)
                    : null;
            }
        }

        /// <summary>
        /// Each of the three names is a separate cached lookup keyed by this server.
        /// </summary>
        public HumanValues ResolveHumanNames(Msg msg, string incServerId)
        {
            return new HumanValues
            {
                Name = GetObjectName(msg.SourceType, msg.SourceId, incServerId),
                Objtype = GetObjectTypeName(msg.SourceType, incServerId),
                Action = GetEventDescription(msg.SourceType, msg.Action, incServerId)
            };
        }

        /// <summary>
        /// The host is the message's owner parameter, looked up as a SLAVE object.
        /// </summary>
        public HostInfo ResolveHostInfo(Msg msg, string incServerId)
        {
            var ownerId = msg.GetParam("owner");
            return new HostInfo
            {
                Id = ownerId,
                Name = GetObjectName("SLAVE", ownerId, incServerId),
            };
        }

        /// <summary>
        /// Produces a 24-hour text with milliseconds that the queries embed in quotes as a literal;
        /// the DateTime Kind is ignored.
        /// </summary>
        public string DateTimeToSql(DateTime value)
        {
            return value.ToString("yyyy-MM-dd HH:mm:ss.fff");
        }

        /// <summary>
        /// Doubles single quotes for use inside a '...' literal; null stays null.
        /// </summary>
        private static string sqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Doubles closing brackets for use inside [ ... ], for example "a]b" becomes "a]]b"; null
        /// stays null.
        /// </summary>
        private static string sqlName(string value)
        {
            return value?.Replace("]", "]]");
        }

        /// <summary>
        /// Runs one SELECT and appends each row to the caller's list, so several pk batches
        /// accumulate in one list. With onlyIds, only pk and timestamp are read. Any exception is
        /// reported through OnError and then rethrown.
        /// </summary>
        private void ExecuteSqlCommand(SqlConnection connection, string cmdText, bool onlyIds,
            List<EventData> eventsDatas)
        {
            try
            {
                using var cmd = new SqlCommandWrapper(cmdText, connection);
                using var reader = cmd.ExecuteReader();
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
                            eventData.IncServerProcessor = new IncServerProcessor
                            {
                                id = reader["inc_server_processor"].ToString(),
                                name = reader["inc_server_processor_name"].ToString(),
                            };
                            eventData.EventGuid = (Guid)reader["event_guid"];
                            eventData.EventPriority = new EventPriority()
                            {
                                priority = reader.GetInt32(reader.GetOrdinal("priority")),
                                priority_name = reader["priority_name"].ToString()
                            };
                            eventData.MaxTime = reader.GetInt32(reader.GetOrdinal("max_time"));
                            eventData.Status = (Status)reader.GetInt32(reader.GetOrdinal("status"));
                            eventData.Resolution = (Resolution)reader.GetInt32(reader.GetOrdinal("resolution"));
                            eventData.UpdateTimestamp = reader.GetDateTime(reader.GetOrdinal("update_timestamp"));
                            eventData.Escalated = reader.GetBoolean(reader.GetOrdinal("escalated"));
                            eventData.EscalateTimestamp = !(reader["escalate_timestamp"] is DBNull)
                                ? reader.GetDateTime(reader.GetOrdinal("escalate_timestamp"))
                                : (DateTime?)null;
                            // A failure in parsing or decoding the stored works is ignored, and
                            // Works keeps the value EventData starts with.
                            try
                            {
                                eventData.Works = JsonConvert
                                    .DeserializeObject<string[]>(reader["event_work_result"].ToString())
                                    .MsgsFromBase64StringArray();
                            }
                            catch
                            {
                            }

                            var controlLogic = new Msg(reader["event_logic"].ToString());
                            eventData.CtrlLogics = controlLogic.CrtlLogicFromMsg();
                            eventData.ColumnsCount = controlLogic.GetParamAsInt32("columns_count");
                            // The columns text is split on ';', mirroring the join in
                            // updateInternal.
                            eventData.Columns = controlLogic.GetParam("columns").Split(';').ToArray();

                            var assigneeGuid = reader["assignee"] is DBNull
                                ? Guid.Empty
                                : (Guid)reader["assignee"];
                            // The person columns come from a LEFT JOIN, so for an assignee with no
                            // person row they read as empty strings.
                            if (assigneeGuid != Guid.Empty)
                            {
                                eventData.Assignee = new User()
                                {
                                    Guid = assigneeGuid,
                                    Id = reader["id"].ToString(),
                                    Name = reader["name"].ToString(),
                                    Patronymic = reader["patronymic"].ToString(),
                                    Surname = reader["surname"].ToString()
                                };
                            }

                            // Each fully read row is enriched the same way as saved events; the
                            // cache keeps repeated lookups across rows cheap.
                            ResolveInfo(eventData);
                        }

                        eventsDatas.Add(eventData);
                    }
                }
            }
            catch (Exception e)
            {
                // The SQL is cut to at most 1000 characters so large pk lists do not flood the
                // error text.
                OnError?.Invoke(this,
                    "ExecuteSqlCommand - Exception was occurred! Reason: " + e.Message + ", SQL: " +
                    cmdText.Substring(0, cmdText.Length < 1000 ? cmdText.Length : 1000));
                throw;
            }
        }

        /// <summary>
        /// Yields ceil(length / size) lazy chunks; the float division supplies the ceiling. For
        /// example, 70000 items with size 30000 give three chunks of 30000, 30000 and 10000.
        /// </summary>
        private static IEnumerable<IEnumerable<T>> Split<T>(T[] array, int size)
        {
            for (var i = 0; i < (float)array.Length / size; i++)
                yield return array.Skip(i * size).Take(size);
        }

        public class ReadResult
        {
            public EventData[] EventDatas { get; set; }
            public int Total { get; set; }
        }

        /// <summary>
        /// page is zero-based and pageSize defaults to 1. incServerId chooses the database; id
        /// filters the inc_server column only when no pk list is given.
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
            public Assigned assigned { get; set; }
            public Guid assignedId { get; set; }
            public string filterString { get; set; }
        }

        /// <summary>
        /// Builds one SELECT, or one per pk batch, from the filters. It gathers the rows and then
        /// sorts and pages them in memory.
        /// </summary>
        public ReadResult Read(ReadParams readParams)
        {
            var connectionString = GetConnectionString(readParams.incServerId);
            if (string.IsNullOrEmpty(connectionString))
                return new ReadResult() { EventDatas = new EventData[0], Total = 0 };

            var eventsData = new List<EventData>();

            using (var connection = new SqlConnection(connectionString))
            {
                connection.Open();

                var selectList = new List<string>();
                selectList.Add(@"p.pk, p.timestamp");

                if (!readParams.onlyIds)
                {
                    selectList.AddRange(new List<string>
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

                var sqlCommand = new List<string>();
                // TOP fetches enough rows to cover the requested page, for example 150 for page 2
                // with pageSize 50. With pk batches, each batch gets its own TOP, so more rows may
                // be gathered in total.
                sqlCommand.Add($"SELECT TOP {(readParams.page + 1) * readParams.pageSize} {Environment.NewLine}" +
                               $"{string.Join<string>("," + Environment.NewLine, selectList)}");
                sqlCommand.Add($"FROM PROTOCOL_INC_SERVER p WITH(NOLOCK)");


                if (!readParams.onlyIds)
                {
                    // The joins are added only for full rows, because only those read person and
                    // processor columns; unmatched joins yield NULLs.
                    sqlCommand.Add($"    LEFT JOIN OBJ_PERSON person WITH(NOLOCK) ON person.guid = p.assignee");
                    sqlCommand.Add($"    LEFT JOIN OBJ_INC_SERVER_PROCESSOR pr WITH(NOLOCK) " +
                                   $"ON p.inc_server_processor = pr.id");
                }

                var whereListSql = new List<string>();
                var onlyPks = new List<string>();
                // A pk list replaces the id filter, and each chunk of up to 30000 pks becomes one
                // quoted IN list.
                if (readParams.pk != null && readParams.pk.Any())
                {
                    //Для больших выборок (9 000+)
                    foreach (var arrayPk in Split(readParams.pk, 30000))
                    {
                        var pks = string.Join(", ", arrayPk.Select(o => "'" + o + "'"));
                        onlyPks.Add(pks);
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(readParams.id))
                        whereListSql.Add($"inc_server = '{sqlText(readParams.id)}'");
                }

                if (readParams.inc_server_processors != null && readParams.inc_server_processors.Any())
                {
                    // Each processor id is quoted with its single quotes doubled.
                    var incServerProcessors = string.Join(", ",
                        readParams.inc_server_processors.Select(o => "'" + sqlText(o) + "'"));
                    whereListSql.Add($"inc_server_processor IN ({string.Join(", ", incServerProcessors)})");
                }

                // Both time bounds are inclusive and embedded as text produced by DateTimeToSql.
                if (readParams.timestamp_from != null)
                    whereListSql.Add($"p.timestamp >= '{DateTimeToSql(readParams.timestamp_from.Value)}'");

                if (readParams.timestamp_to != null)
                    whereListSql.Add($"p.timestamp <= '{DateTimeToSql(readParams.timestamp_to.Value)}'");

                if (readParams.statuses != null && readParams.statuses.Any())
                {
                    // Status and resolution values are compared as their integer enum values.
                    var statuses = string.Join(", ", readParams.statuses.Select(o => ((int)o).ToString()));
                    whereListSql.Add($"status IN ({string.Join(", ", statuses)})");
                }

                if (readParams.resolutions != null && readParams.resolutions.Any())
                {
                    var resolutions = string.Join(", ", readParams.resolutions.Select(o => ((int)o).ToString()));
                    whereListSql.Add($"resolution IN ({string.Join(", ", resolutions)})");
                }

                // true maps to 1 and false to 0; null leaves escalation unfiltered.
                if (readParams.escalated != null)
                    whereListSql.Add($"escalated = {(readParams.escalated == true ? 1 : 0)}");

                if (!string.IsNullOrEmpty(readParams.filterString))
                {
                    // A substring match on text_info with quotes doubled, for example cam'1
                    // becomes '%cam''1%'.
                    var filter = readParams.filterString.Replace("'", "''");
                    filter = "%" + filter + "%";
                    whereListSql.Add($"text_info LIKE '{filter}'");
                }

                if (readParams.assigned != Assigned.NO_FILTER)
                {
                    // With Me, Other and None all set, every row qualifies, so no clause is added.
                    if (!(readParams.assigned.HasFlag(Assigned.Me) && readParams.assigned.HasFlag(Assigned.Other) &&
                          readParams.assigned.HasFlag(Assigned.None)))
                    {
                        var list = new List<string>();
                        // Me and Other together mean any assignee. Me alone means assignee equals
                        // assignedId, and Other alone means assignee differs from it. None adds an
                        // OR for unassigned rows; for example, Me with None gives ((assignee IS
                        // NOT NULL AND assignee = 'id') OR assignee IS NULL).
                        if (readParams.assigned.HasFlag(Assigned.Me) && readParams.assigned.HasFlag(Assigned.Other))
                            list.Add("assignee IS NOT NULL");
                        else if (readParams.assigned.HasFlag(Assigned.Me))
                            list.Add($"(assignee IS NOT NULL AND assignee = '{readParams.assignedId}')");
                        else if (readParams.assigned.HasFlag(Assigned.Other))
                            list.Add($"(assignee IS NOT NULL AND assignee <> '{readParams.assignedId}')");
                        if (readParams.assigned.HasFlag(Assigned.None))
                            list.Add("assignee IS NULL");
                        var query = string.Join(" OR ", list);
                        whereListSql.Add($"({query})");
                    }
                }

                // Without a pk list, one query runs with whereListSql alone. With a pk list, one
                // query runs per pk batch.
                if (!onlyPks.Any())
                {
                    if (whereListSql.Any())
                    {
                        sqlCommand.Add("WHERE " + Environment.NewLine +
                                       string.Join(Environment.NewLine + "AND ", whereListSql));
                    }

                    // Ordering by newest first makes TOP keep the most recent rows.
                    sqlCommand.Add("ORDER BY p.timestamp DESC");
                    var sqlCommandText = string.Join(Environment.NewLine, sqlCommand);
                    ExecuteSqlCommand(connection, sqlCommandText, readParams.onlyIds,
                        eventsData);
                }
                else
                {
                    foreach (var strPks in onlyPks)
                    {
                        // Each batch starts from copies, so the pk clause of one batch never
                        // carries over to the next.
                        var newWhereClauses = new List<string>(whereListSql);
                        var newCommands = new List<string>(sqlCommand);

                        newWhereClauses.Add($"pk IN ({string.Join(", ", strPks)})");

                        newCommands.Add("WHERE " + Environment.NewLine +
                                        string.Join(Environment.NewLine + "AND ", newWhereClauses));
                        newCommands.Add("ORDER BY p.timestamp DESC");
                        var sqlCommandText = string.Join(Environment.NewLine, newCommands);
                        ExecuteSqlCommand(connection, sqlCommandText, readParams.onlyIds,
                            eventsData);
                    }
                }
            }

            // Paging happens here in memory over the rows already fetched. Each query above was
            // capped by TOP (page + 1) * pageSize. For example, page 2 with pageSize 50 skips the first
            // 100 fetched rows. Total is the number of rows fetched, not a count of the whole
            // table.
            return new ReadResult()
            {
                EventDatas = eventsData
                    .OrderByDescending(o => o.Timestamp)
                    .Skip(readParams.page * readParams.pageSize)
                    .Take(readParams.pageSize).ToArray(),
                Total = eventsData.Count
            };
        }

        /// <summary>
        /// Runs the auto-escalation procedure for one server, using the server's own
        /// ConnectionString rather than the registry. Each returned pk is reported as ESCALATE with
        /// no requesting manager.
        /// </summary>
        public void RunAutoEscalate(LogicServer server)
        {
            var updateDatas = new List<Guid>();
            lock (_locker)
            {
                using var connection = new SqlConnection(server.ConnectionString);
                connection.Open();

                using var cmd = new SqlCommandWrapper("spRunAutoEscalate", connection);
                cmd.Command.CommandType = CommandType.StoredProcedure;
                cmd.Command.Parameters
                    .Add("@inc_server", SqlDbType.NVarChar).Value = server.Id;
                using (var reader = cmd.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            updateDatas.Add((Guid)reader["pk"]);
                        }
                    }
                }
            }

            if (updateDatas.Any())
            {
                OnUpdated?.Invoke(this, new UpdateDataArgs()
                {
                    Action = "ESCALATED",
                    Data = updateDatas.Select(o =>
                        new UpdateInfo()
                        {
                            pk = o,
                            escalate = EscalateStatus.ESCALATE
                        }).ToArray()
                });
            }
        }

        /// <summary>
        /// Returns the data column of the first row with the given pk, or null when the server is
        /// unknown or no row matches. Returning from inside the using scope still disposes the
        /// reader, command and connection.
        /// </summary>
        public byte[] GetImage(string incServerId, Guid id)
        {
            var connectionString = GetConnectionString(incServerId);
            if (string.IsNullOrEmpty(connectionString))
                return null;

            lock (_locker)
            {
                using var connection = new SqlConnection(connectionString);
                connection.Open();

                using var cmd =
                    new SqlCommandWrapper(
                        $"SELECT data FROM PROTOCOL_INC_SERVER_DATA WHERE pk = '{id}'",
                        connection);
                using (var reader = cmd.ExecuteReader())
                {
                    if (reader.HasRows && reader.Read())
                    {
                        return (byte[])reader["data"];
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Deletes a single stored image by its pk through a stored procedure.
        /// </summary>
        public void DeleteImage(DeleteImageParams value)
        {
            var connectionString = GetConnectionString(value.incServerId);
            if (string.IsNullOrEmpty(connectionString))
                return;

            lock (_locker)
            {
                using var connection = new SqlConnection(connectionString);
                connection.Open();

                using var cmd = new SqlCommandWrapper("spProtocol_IncServer_DeleteImage", connection);
                cmd.Command.CommandType = CommandType.StoredProcedure;
                cmd.Command.Parameters
                    .Add("@pk", SqlDbType.UniqueIdentifier).Value = value.pk;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Deletes every image linked to one protocol event through a stored procedure.
        /// </summary>
        public void DeleteImagesForEvent(Guid protocol_inc_sever_pk, string incServerId)
        {
            var connectionString = GetConnectionString(incServerId);
            if (string.IsNullOrEmpty(connectionString))
                return;

            lock (_locker)
            {
                using var connection = new SqlConnection(connectionString);
                connection.Open();

                using var cmd =
                    new SqlCommandWrapper("spProtocol_IncServer_DeleteImagesForEvent", connection);
                cmd.Command.CommandType = CommandType.StoredProcedure;
                cmd.Command.Parameters
                    .Add("@protocol_inc_sever_pk", SqlDbType.UniqueIdentifier).Value = protocol_inc_sever_pk;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Stores an image under its own pk, linked to a protocol event.
        /// </summary>
        public void SaveImage(SaveImageParams value)
        {
            var connectionString = GetConnectionString(value.incServerId);
            if (string.IsNullOrEmpty(connectionString))
                return;

            lock (_locker)
            {
                using var connection = new SqlConnection(connectionString);
                connection.Open();

                using var cmd = new SqlCommandWrapper("spProtocol_IncServer_SaveImage", connection);
                cmd.Command.CommandType = CommandType.StoredProcedure;
                cmd.Command.Parameters
                    .Add("@pk", SqlDbType.UniqueIdentifier).Value = value.pk;
                cmd.Command.Parameters
                    .Add("@protocol_inc_sever_pk", SqlDbType.UniqueIdentifier)
                    .Value = value.protocol_inc_sever_pk;
                cmd.Command.Parameters
                    .Add("@data", SqlDbType.Image).Value = Convert.FromBase64String(value.imageBase64);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Builds one page of an incident report in two steps. A windowed query over
        /// PROTOCOL_INC_SERVER joined to PROTOCOL picks the page's pks and the total count; Read
        /// then loads those events, and each event's works become the report lines.
        /// </summary>
        public IncidentData IncidentReportFullData(IncidentReportFullDataParams reportFullDataParams)
        {
            var rows = new List<IncidentRow>();

            // The sort column is always overwritten with timestamp, so any column sent by the
            // caller is ignored.
            reportFullDataParams.sortColumn = "timestamp";

            var whereList = new List<string>();

            // Each filter compares one PROTOCOL column with a quoted value list, and all filters
            // must hold; for example, column objtype with [CAM, GRABBER] gives p.[objtype] IN
            // ('CAM', 'GRABBER'). filterData and users must be non-null, because Any() is called
            // on both.
            if (reportFullDataParams.filterData.Any())
            {
                var queries = reportFullDataParams.filterData.Select(o =>
                    "p.[" + sqlName(o.filterColumn) + "] IN (" +
                    string.Join(", ", o.filterQuery.Select(z => "'" + sqlText(z) + "'")) + ")"
                ).ToArray();

                whereList.Add("(" + string.Join(" AND ", queries) + ")");
            }

            if (reportFullDataParams.users.Any())
            {
                // Users are matched against the assignee of the incident row.
                var queryUsers = string.Join(", ", reportFullDataParams.users.Select(o => "'" + sqlText(o) + "'"));
                whereList.Add("pic.assignee IN (" + queryUsers + ")");
            }

            var whereClause = whereList.Any()
                ? Environment.NewLine + "    AND " + string.Join(Environment.NewLine + "    AND ", whereList)
                : string.Empty;

            // Any value other than DESC, in any letter case, sorts ascending; a null sortOrder
            // becomes an empty string through Convert.ToString and so sorts ascending too.
            var sortOrder = string.Equals(Convert.ToString(reportFullDataParams.sortOrder), "DESC",
                StringComparison.OrdinalIgnoreCase)
                ? "DESC"
                : "ASC";

            // ROW_NUMBER numbers the filtered rows, and COUNT(*) OVER() repeats their full count
            // on each row. The outer query keeps rows whose rowId is above firstIndex * pageSize
            // and returns at most pageSize of them; for example, firstIndex 3 with pageSize 20
            // keeps rowIds above 60 and returns up to 20.
            var sqlEvents =
                $"SELECT TOP({reportFullDataParams.pageSize}) pk, rowId, totalRows FROM"
                + Environment.NewLine + "("
                + Environment.NewLine + "    SELECT"
                + Environment.NewLine + "    pic.pk,"
                + Environment.NewLine + "    rowId = ROW_NUMBER() OVER (ORDER BY pic." + reportFullDataParams.sortColumn +
                " " + sortOrder + ")," +
                Environment.NewLine + "    totalRows = Count(*) OVER()"
                + Environment.NewLine + "    FROM PROTOCOL_INC_SERVER pic WITH(NOLOCK)" +
                Environment.NewLine +
                "    INNER JOIN PROTOCOL p WITH(NOLOCK) ON pic.event_guid = p.pk" +
                Environment.NewLine +
                "    WHERE pic.timestamp >= '" + DateTimeToSql(reportFullDataParams.dateFrom) + "'" +
                " AND pic.timestamp <= '" + DateTimeToSql(reportFullDataParams.dateTo) + "'" + whereClause +
                " AND pic.inc_server = '" + sqlText(reportFullDataParams.incServerId) + "'" +
                Environment.NewLine + ") A" +
                Environment.NewLine + $"WHERE A.rowId > (({reportFullDataParams.firstIndex}) * {reportFullDataParams.pageSize})";

            // The whole query text is sent to OnInfo listeners on every call.
            OnInfo?.Invoke(this, new InfoDataArgs()
            {
                Data = sqlEvents
            });

            var guids = new List<Guid>();
            var total = 0;

            var connectionString = GetConnectionString(reportFullDataParams.incServerId);
            if (!string.IsNullOrEmpty(connectionString))
            {
                using (var connection = new SqlConnection(connectionString))
                {
                    connection.Open();

                    using var cmd = new SqlCommandWrapper(sqlEvents, connection);
                    using var reader = cmd.ExecuteReader();
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            guids.Add((Guid)reader["pk"]);
                            // Every row carries the same totalRows, so the last value read is the
                            // count; it stays 0 when no row is returned or the server is unknown.
                            total = reader.GetInt32(reader.GetOrdinal("totalRows"));
                        }
                    }
                }
            }

            // The report rows come back in Read's order, newest timestamp first, not in rowId
            // order. With no pks found, Read is asked for a page of zero rows, so the report
            // has no rows. The total still holds the value read above.
            var eventDatas = Read(new ReadParams
            {
                incServerId = reportFullDataParams.incServerId,
                id = reportFullDataParams.incServerId,
                pk = guids.ToArray(),
                pageSize = guids.Count
            }).EventDatas;

            // One report row per event, with one line per stored work message; lines whose work
            // has no timestamp get a null time.
            foreach (var data in eventDatas)
            {
                var row = new IncidentRow()
                {
                    incident = new Incident()
                    {
                        objtype = data.SourceMsg.SourceType,
                        objid = data.SourceMsg.SourceId,
                        action = data.SourceMsg.Action,
                        slave_id = data.SourceMsg.GetParam("owner"),
                        datetime = data.Timestamp,
                        resolution = data.Resolution
                    },
                    incident_hl = data.Works.Select(o => new Incident_Hl()
                    {
                        line_descr = o.GetParam("label"),
                        line_action = o.GetParam("action"),
                        line_datetime = !string.IsNullOrEmpty(o.GetParam("timestamp"))
                            ? o.GetParamAsDate("timestamp")
                            : (DateTime?)null,
                        operator_guid = o.GetParam("operator_guid"),
                        operator_name = o.GetParam("operator_name"),
                        images = GetImages(o)
                    }).ToArray()
                };

                rows.Add(row);
            }

            return new IncidentData()
            {
                rows = rows.ToArray(),
                total = total
            };
        }

        /// <summary>
        /// Returns null unless the message is an image control, and otherwise the images parameter
        /// split on ';'.
        /// </summary>
        public static string[] GetImages(Msg msg)
        {
            var type = msg.GetParam("control_type");
            if (type != "image")
            {
                return null;
            }

            return msg.GetParam("images").Split(';');
        }

        /// <summary>
        /// Payload of OnNotify. WaitDuration is the total time minus the time spent inside the
        /// lock, as computed in Update.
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
        /// Action is one of ESCALATED, ASSIGNED, UPDATE_STATUS, UPDATE_PRIORITY, AUTO_UNASSIGNED or
        /// UPDATE_EVENT_LOGIC. Only Escalate and Assign set RequestedByIncManagerId, and only
        /// UpdateEventLogic sets AdditionalParams.
        /// </summary>
        public class UpdateDataArgs : EventArgs
        {
            public string Action { get; set; }
            public UpdateInfo[] Data { get; set; }
            public string RequestedByIncManagerId { get; set; }
            public Msg AdditionalParams = null;
        }

        public class InfoDataArgs : EventArgs
        {
            public string Data { get; set; }
        }

        /// <summary>
        /// Snapshot of one candidate row in UpdateEvent. type, id and action come from the
        /// '|'-split event_data, and timestamp drives the priority filter.
        /// </summary>
        private class UpdateEventInfo
        {
            public Guid pk { get; set; }
            public Guid event_guid { get; set; }
            public string type { get; set; }
            public string id { get; set; }
            public string action { get; set; }
            public string inc_server_processor_id { get; set; }
            public DateTime timestamp { get; set; }
        }

        /// <summary>
        /// Timestamp is set when the entry is created, before its query runs, so the 30-second age
        /// counts from the start of the lookup.
        /// </summary>
        public class CacheResult
        {
            public DateTime Timestamp { get; set; }
            public string Value { get; set; }
        }
    }
}
