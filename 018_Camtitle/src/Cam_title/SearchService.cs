/*
 * Searches caption records for time ranges, either through an Elasticsearch index or straight
 * against the SQL TITLES table, and hands back results through a callback instead of a return
 * value. SearchMaster is the entry point: it caps the row count for detailed requests, then picks
 * the index or SQL path from a setting. Both paths build ReceiptRecord lists, and with Detail set
 * they fill each record's TitleRows by deserializing the JSON held in the TEXT column.
 * SearchDetail fetches that JSON for one title and block. Failures are caught and returned in the
 * answer's RequestError, labelled with the failing method's name.
 */
using Cam_title.Entities;
using Cam_title.Properties;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace Cam_title
{


    public class SearchResult
    {
        private string[] _fields { get; set; }
        /// <summary>
        /// Assigning Fields discards any earlier Values and builds a new dictionary with one empty
        /// list per field name; a name listed twice shares a single key and list.
        /// </summary>
        public string[] Fields { get { return _fields; } set { _fields = value; Values = new Dictionary<string, List<string>>(); foreach (var field in _fields) Values[field] = new List<string>(); } }
        public Dictionary<string, List<string>> Values { get; set; }
        /// <summary>
        /// Starting with an empty field array leaves Values as an empty dictionary rather than
        /// null.
        /// </summary>
        public SearchResult() { Fields = new string[0]; }
    }

    class SearchService
    {
        /// <summary>
        /// Cap applied by SearchMaster to Top when Detail is requested, since each detailed record
        /// carries deserialized text.
        /// </summary>
        public const Int32 MAX_TOP_WITH_DETAIL = 500;

        public String ConnectionString { get; private set; }
        public SearchService(String connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// Looks up the earliest TITLES row for the title and block and returns its TEXT as
        /// TitleRows; if no row matches, TitleRows is an empty array, not null.
        /// </summary>
        public void SearchDetail(SearchDetailRequest request, Action<ReceiptDetailAnswer> responce)
        {
            var answer = new ReceiptDetailAnswer { TitleId = request.TitleId };

            try
            {
                var sqlCommand = "SELECT TOP 1 [TEXT] FROM TITLES WITH (NOLOCK) WHERE [TITLE] = @title AND [ID_BLOCK] = @idBlock ORDER BY [DATETIME_BEGIN]";
                var rows = new TitleRow[0];
                using (var sqlConnection = new SqlConnection(ConnectionString))
                {
                    sqlConnection.Open();
                    using (var sqlCmd = new SqlCommand(sqlCommand, sqlConnection))
                    {
                        // A null TitleId is sent as an empty string.
                        sqlCmd.Parameters.AddWithValue("@title", request.TitleId ?? String.Empty);
                        sqlCmd.Parameters.AddWithValue("@idBlock", request.Number);
                        using (var sqlDataReader = sqlCmd.ExecuteReader())
                        {
                            if (sqlDataReader.HasRows)
                            {
                                while (sqlDataReader.Read())
                                {
                                    // TOP 1 allows at most one row, so this assignment runs at
                                    // most once.
                                    rows = JsonConvert.DeserializeObject<TitleRow[]>(sqlDataReader[0].ToString());
                                }
                            }
                        }
                    }
                }
                answer.TitleRows = rows;
                responce(answer);
            }
            catch (Exception ex)
            {
                // Errors also go through the callback, with TitleId already set so the caller can
                // match the answer to its request.
                answer.RequestError = new RequestError { ErrorMessage  =getErrorInfo(__Function(), ex)};
                responce(answer);
            }
        }
        
        /// <summary>
        /// Puts a backslash before each listed special character, spaces included; for example "a
        /// b" becomes "a\ b". Null or whitespace-only input comes back unchanged.
        /// </summary>
        string escapeSearchQuery(string query)
        {
            if (String.IsNullOrWhiteSpace(query)) return query;
            var special = new[] { '+', '-', '=', '>', '<', '!', '(', ')', '{', '}', '[', ']', '^', '"', '~', '?', ':', '\\', '/', ' ' };
            var q = new StringBuilder();
            foreach (var c in query.ToCharArray())
            {
                if (special.Contains(c)) q.Append(String.Format("\\{0}", c));
                else q.Append(c);
            }
            return q.ToString();
        }

        /// <summary>
        /// Gets the hit list from ElasticsearchApi, maps each hit's source to a ReceiptRecord, and
        /// with Detail set runs one TEXT query per record over a single shared connection.
        /// </summary>
        public void SearchMasterIndex(SearchMasterRequest request, Action<ReceiptMasterAnswer> responce)
        {
            var answer = new ReceiptMasterAnswer();
            try
            {
                var esResponce = ElasticsearchApi.Request(request);

                var records = new List<ReceiptRecord>();
                foreach (var item in esResponce.hits.hits.Select(o => o._source))
                {
                    records.Add(new ReceiptRecord { TitleId = item.TitleId, Number = item.IdBlock, DateTime = item.DateTimeBegin.FromDateTime() });
                }

                if (request.Detail)
                {
                    using (var sqlConnection = new SqlConnection(ConnectionString))
                    {
                        sqlConnection.Open();
                        foreach (var record in records)
                        {
                            var sqlCommand = "SELECT TOP 1 [TEXT] FROM TITLES WITH (NOLOCK) WHERE [TITLE] = @title AND [ID_BLOCK] = @idBlock ORDER BY [DATETIME_BEGIN]";

                            using (var sqlCmd = new SqlCommand(sqlCommand, sqlConnection)
                            {
                                CommandTimeout = 0
                            })
                            {
                                sqlCmd.Parameters.AddWithValue("@title", record.TitleId ?? String.Empty);
                                sqlCmd.Parameters.AddWithValue("@idBlock", record.Number);
                                using (var sqlDataReader = sqlCmd.ExecuteReader())
                                {
                                    if (sqlDataReader.HasRows)
                                    {
                                        while (sqlDataReader.Read())
                                        {
                                            // Only the first row is used, because of the break; a
                                            // record with no matching row keeps whatever TitleRows
                                            // it already had.
                                            record.TitleRows = JsonConvert.DeserializeObject<TitleRow[]>(sqlDataReader[0].ToString());
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                answer.Records = records.ToArray();
                responce(answer);
            }
            catch (Exception ex)
            {
                answer.RequestError = new RequestError { ErrorMessage = getErrorInfo(__Function(), ex) };
                responce(answer);
            }
        }

        /// <summary>
        /// Frame 0 is this method, so frame 1 is the caller; called from a catch block it returns
        /// names such as "SearchMasterSql".
        /// </summary>
        public String __Function()
        {
            StackTrace st = new StackTrace();
            return st.GetFrame(1).GetMethod().Name;
        }
        /// <summary>
        /// Builds the error text as the method name, then the exception message, then the inner
        /// exception's message on its own line if it has one.
        /// </summary>
        private string getErrorInfo(string function, Exception ex)
        {
            var errorMessageRow = function + Environment.NewLine + ex.Message;
            if (ex.InnerException != null && !String.IsNullOrEmpty(ex.InnerException.Message))
                errorMessageRow += Environment.NewLine + ex.InnerException.Message;
            return errorMessageRow;
        }
        /// <summary>
        /// Finds rows whose interval [DATETIME_BEGIN, DATETIME_END] overlaps the requested range,
        /// optionally restricted to one title and to text filters, ordered by start time.
        /// </summary>
        public void SearchMasterSql(SearchMasterRequest request, Action<ReceiptMasterAnswer> responce)
        {
            var answer = new ReceiptMasterAnswer();
            try
            {
                // The range is converted to UTC and formatted to the millisecond before being put
                // into the SQL. The upper bound is compared with DATETIME_BEGIN and the lower
                // bound with DATETIME_END, which is the overlap test. The TEXT column is selected
                // only when Detail is set.
                var sqlCommand = String.Format("SELECT TOP {0} [TITLE], [ID_BLOCK], [DATETIME_BEGIN]{1} FROM TITLES WITH (NOLOCK) WHERE ([DATETIME_BEGIN] <= '{2}' AND [DATETIME_END] >= '{3}')",
                    request.Top,
                    request.Detail ? ", [TEXT]" : String.Empty,
                    DateTime.Parse(request.DateTimeTo).ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ss.fff"),
                    DateTime.Parse(request.DateTimeFrom).ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ss.fff"));

                if (!String.IsNullOrEmpty(request.TitleId))
                    sqlCommand += " AND [TITLE] = @title";


                // The filter clause and the parameter values below both come from
                // getSqlFilterValues with the same inputs, so @filter0..n in the SQL line up with
                // the parameters added.
                sqlCommand += getSqlCommandFilters(request.QueryString, request.Critera);
                sqlCommand += " ORDER BY [DATETIME_BEGIN] ASC";

                var records = new List<ReceiptRecord>();
                using (var sqlConnection = new SqlConnection(ConnectionString))
                {
                    sqlConnection.Open();
                    using (var sqlCmd = new SqlCommand(sqlCommand, sqlConnection)
                    {
                        CommandTimeout = 0
                    })
                    {
                        if (!String.IsNullOrEmpty(request.TitleId))
                            sqlCmd.Parameters.AddWithValue("@title", request.TitleId);
                        var filterValues = getSqlFilterValues(request.QueryString, request.Critera);
                        for (var i = 0; i < filterValues.Count; i++)
                            sqlCmd.Parameters.AddWithValue("@filter" + i, "%" + filterValues[i] + "%");
                        using (var sqlDataReader = sqlCmd.ExecuteReader())
                        {
                            if (sqlDataReader.HasRows)
                            {
                                while (sqlDataReader.Read())
                                {
                                    var record = new ReceiptRecord
                                    {
                                        TitleId = sqlDataReader["TITLE"].ToString(),
                                        DateTime = ((DateTime)sqlDataReader["DATETIME_BEGIN"]).FromDateTime(),
                                        Number = (Int32)sqlDataReader["ID_BLOCK"]
                                    };
                                    if (request.Detail)
                                        record.TitleRows = JsonConvert.DeserializeObject<TitleRow[]>(sqlDataReader["TEXT"].ToString());
                                    records.Add(record);
                                }
                            }
                        }
                    }
                }
                answer.Records = records.ToArray();
                responce(answer);
            }
            catch (Exception ex)
            {
                answer.RequestError = new RequestError { ErrorMessage = getErrorInfo(__Function(), ex) };
                responce(answer);
            }
        }

        /// <summary>
        /// With Critera.Substring the whole query is one filter; any other criterion splits it on
        /// spaces and drops empty pieces, so "red  car" gives ["red", "car"]. An empty result
        /// becomes one empty filter, which turns into "%%" and matches any non-null TEXT.
        /// </summary>
        private List<String> getSqlFilterValues(String requestFilters, Critera critera)
        {
            List<String> filters = new List<String>();
            if (critera == Critera.Substring)
            {
                filters.Add(requestFilters ?? String.Empty);
            }
            else
            {
                var rawFilters = (requestFilters ?? String.Empty).Split(' ');
                filters = rawFilters.Where(o => o.Length > 0).ToList();
            }
            if (filters.Count == 0)
                filters.Add(String.Empty);
            return filters;
        }

        private String getSqlCommandFilters(String requestFilters, Critera critera)
        {
            var filters = getSqlFilterValues(requestFilters, critera);
            var conditions = filters.Select((o, i) => "TEXT LIKE @filter" + i);
            // The criterion's enum name goes between conditions, for example " AND ( TEXT LIKE
            // @filter0 X TEXT LIKE @filter1 )" where X is that name, so the name must read as a
            // SQL boolean operator.
            return " AND ( " + String.Join(" " + critera + " ", conditions) + " )";
        }

        public void SearchMaster(SearchMasterRequest request, Action<ReceiptMasterAnswer> responce)
        {
            // This changes the caller's request object; for example a Top of 2000 with Detail
            // becomes 500 before either search runs.
            if (request.Detail)
                request.Top = Math.Min(request.Top, MAX_TOP_WITH_DETAIL);
            // Settings.Default.SearchIndex chooses between the Elasticsearch path and direct SQL;
            // both report through the same callback.
            if (Settings.Default.SearchIndex)
                SearchMasterIndex(request, responce);
            else
                SearchMasterSql(request, responce);
        }
    }

    /// <summary>
    /// Holds a camera identifier string together with an integer hour value, both set through the
    /// constructor.
    /// </summary>
    public struct DeleteParametrs
	{
		public string _cameraId;
		public int _dbHour;

		public DeleteParametrs(string cameraId, int dbHour)
		{
			_cameraId = cameraId;
			_dbHour = dbHour;
		}
	}
}
