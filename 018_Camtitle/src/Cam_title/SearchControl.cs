/*
 * Talks to an Elasticsearch server on localhost, at the port from application settings, through
 * HttpWebRequest calls whose JSON bodies Json.NET writes and reads. Most methods work on a fixed
 * index named "titles": they count its documents, bulk-index or bulk-delete entries built from
 * indexing tasks, raise its result window, and run a filtered search whose hits deserialize into
 * ReceiptIndex. SetSettings must have raised max_result_window on that index before Request asks
 * for MaxWindowSize hits. Most methods catch every exception and return a default object or false,
 * while CreateIndex and DeleteIndex let exceptions reach the caller. The second namespace holds
 * the indexed document shape and protobuf contracts for service answers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Cam_title.Entities;

namespace Cam_title
{
    public class ElasticsearchApi
    {
        #region Live Count
        /// <summary>
        /// Receives the body of the _count endpoint; only its count field is mapped, and Json.NET
        /// ignores the other fields of that response by default.
        /// </summary>
        public class IndexCountInfo
        {
            public long count { get; set; }
        }

        /// <summary>
        /// Get documents count
        /// </summary>
        public static IndexCountInfo GetIndexCount()
        {
            // Returned unchanged when the request or parsing fails, so a caller sees count 0
            // rather than an exception.
            var indexCountInfo = new IndexCountInfo();
                        
            try
            {
                string indexName = "titles";
                var s_countUrl = System.String.Format(@"http://localhost:{0}/{1}/_count", Properties.Settings.Default.ElasticSearchPort, indexName);
                var request = (HttpWebRequest)WebRequest.Create(s_countUrl);
                request.Method = "GET";
                request.ContentType = "application/x-www-form-urlencoded";
                using (var response = request.GetResponse())
                {
                    using (var stream = response.GetResponseStream())
                    {
                        if (stream != null)
                        using (var sr = new System.IO.StreamReader(stream))
                        {
                            string answerText = sr.ReadToEndAsync().Result;
                            // The lowercase property name matches the JSON key "count" exactly, so
                            // no attribute is needed.
                            indexCountInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<IndexCountInfo>(answerText);
                            
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return indexCountInfo;
        }
        #endregion

        #region Update Indexes
        /// <summary>
        /// Maps the top-level "errors" flag of a bulk response, which is true when at least one
        /// item in the batch failed.
        /// </summary>
        public class UpdateElasticIndexesResult
        {
            public bool errors { get; set; }
        }

        /// <summary>
        /// Updates indexes in elasticsearch
        /// </summary>
        public static Boolean UpdateElasticIndexes(IndexingService.IndexTask[] tasks)
        {
            try
            {
                string indexName = "titles";                
                string indexType = "external";

                // The "?pretty" option only formats the response text; the "external" path segment
                // names the document type the bulk lines go to.
                var s_bulkPost = System.String.Format(@"http://localhost:{0}/{1}/{2}/_bulk?pretty", Properties.Settings.Default.ElasticSearchPort, indexName, indexType);
                var request = (HttpWebRequest)WebRequest.Create(s_bulkPost);
                request.Method = "POST";
                request.ContentType = "application/json";

                var lines = new List<string>();
                // Each task becomes two lines, an action header and the document source, which is
                // the line pairing the bulk API expects for index actions.
                foreach (var task in tasks.Select(o => o))
                {
                    // An index action with an explicit _id replaces any document already stored
                    // under that id, so re-sending a task updates rather than duplicates it.
                    var indexHeader = new { index = new { _id = task.Index.Id } };
                    // The anonymous member names become the JSON field names, so they must stay
                    // equal to the ReceiptIndex properties and to the fields Request filters and
                    // sorts on.
                    var indexContent = new { task.Index.DateTimeBegin, task.Index.DateTimeEnd, task.Index.IdBlock, task.Index.Text, task.Index.TitleId };
                    lines.Add(Newtonsoft.Json.JsonConvert.SerializeObject(indexHeader) + Environment.NewLine + Newtonsoft.Json.JsonConvert.SerializeObject(indexContent));
                    
                }
                // The bulk API needs the body to end with a newline; with two tasks the joined
                // body reads header1, source1, header2, source2, then the extra newline element.
                lines.Add(Environment.NewLine);

                var bulk = String.Join(Environment.NewLine, lines);
                var buffer = Encoding.UTF8.GetBytes(bulk);
                request.ContentLength = buffer.Length;
                using (var stream = request.GetRequestStream())
                {
                    stream.Write(buffer, 0, buffer.Length);

                    // Get the response.
                    using (WebResponse response = request.GetResponse())
                    {
                        using (var outputStream = response.GetResponseStream())
                        {
                            if (outputStream != null)
                            {
                                using (var sr = new System.IO.StreamReader(outputStream))
                                {
                                    string answerText = sr.ReadToEndAsync().Result;
                                    var result = Newtonsoft.Json.JsonConvert.DeserializeObject<UpdateElasticIndexesResult>(answerText);
                                    // This throw is caught by the method's own handler, so a batch
                                    // with any failed item makes the method return false.
                                    if(result.errors) throw new Exception("UpdateElasticIndexes problem.");
                                }
                            }
                        }
                    }   
                }
                // True means the HTTP call succeeded and the response reported no item errors.
                return true;
            }
            catch(Exception)
            {
            }

            // Reached for a null task array, an HTTP error status (HttpWebRequest throws
            // WebException for it) or a reported bulk error.
            return false;            
        }
        #endregion

        #region Delete Indexes
        /// <summary>
        /// Deletes indexes in elasticsearch
        /// </summary>
        public static Boolean DeleteElasticIndexes(IndexingService.IndexTask[] tasks)
        {
            try
            {
                string indexName = "titles";                
                string indexType = "external";

                // Same bulk endpoint as UpdateElasticIndexes; each delete header also names the
                // index explicitly.
                var s_bulkPost = string.Format(@"http://localhost:{0}/{1}/{2}/_bulk?pretty", Properties.Settings.Default.ElasticSearchPort, indexName, indexType);
                var request = (HttpWebRequest)WebRequest.Create(s_bulkPost);
                request.Method = "POST";
                request.ContentType = "application/json";

                var lines = new List<string>();
                foreach (var task in tasks.Select(o => o))
                {
                    // A delete action consists of a header line only, with no source line after
                    // it.
                    var indexHeader = new
                    {
                        delete = new
                        {
                            _index = indexName,
                            _id = task.Index.Id,
                        }
                    };                    
                    lines.Add(Newtonsoft.Json.JsonConvert.SerializeObject(indexHeader));                    
                }                

                // Keeps the trailing newline the bulk format requires.
                lines.Add(Environment.NewLine);

                var bulk = String.Join(Environment.NewLine, lines);
                var buffer = Encoding.UTF8.GetBytes(bulk);
                request.ContentLength = buffer.Length;
                using (var stream = request.GetRequestStream())
                {
                    stream.Write(buffer, 0, buffer.Length);

                    // Get the response.
                    using (WebResponse response = request.GetResponse())
                    {
                        using (var outputStream = response.GetResponseStream())
                        {
                            if (outputStream != null)
                            {
                                using (var sr = new System.IO.StreamReader(outputStream))
                                {
                                    // The body is read and discarded, so the method returns true
                                    // whenever the HTTP exchange completes, whatever the per-item
                                    // results say.
                                    string answerText = sr.ReadToEndAsync().Result;
                                }
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {
            }

            return false;
        }
        #endregion

        #region Create and delete index

        /// <summary>
        /// Create Index
        /// </summary>
        public static Boolean CreateIndex(string name)
        {
            // PUT on the bare index name with an empty body creates the index with server
            // defaults; without a try block, an error status surfaces to the caller as a
            // WebException.
            String serviceUrl = String.Format("http://localhost:{0}/{1}", Cam_title.Properties.Settings.Default.ElasticSearchPort, name);
            var httpWebRequest = (HttpWebRequest)WebRequest.Create(serviceUrl);
            httpWebRequest.Method = "PUT";
            httpWebRequest.ContentType = "application/x-www-form-urlencoded";
            var buffer = Encoding.UTF8.GetBytes(String.Empty);
            httpWebRequest.ContentLength = buffer.Length;

            using (var stream = httpWebRequest.GetRequestStream())
            {
                stream.Write(buffer, 0, buffer.Length);

                // Get the response.
                using (WebResponse webResponse = httpWebRequest.GetResponse())
                {
                    using (var outputStream = webResponse.GetResponseStream())
                    {
                        if (outputStream != null)
                        {
                            using (var sr = new System.IO.StreamReader(outputStream))
                            {
                                string answerText = sr.ReadToEndAsync().Result;
                            }
                        }
                    }
                }
            }

            // Only reached when every step above completed without throwing.
            return true;
        }

        /// <summary>
        /// delete index in ES
        /// </summary>
        public static Boolean DeleteIndex(string name)
        {
            // No try block here either: a failed delete reaches the caller as an exception instead
            // of a false result.
            String serviceUrl = String.Format("http://localhost:{0}/{1}", Cam_title.Properties.Settings.Default.ElasticSearchPort, name);
            var httpWebRequest = (HttpWebRequest)WebRequest.Create(serviceUrl);
            httpWebRequest.Method = "DELETE";
            httpWebRequest.ContentType = "application/x-www-form-urlencoded";            

            // Get the response.
            using (WebResponse webResponse = httpWebRequest.GetResponse())
            {
                using (var outputStream = webResponse.GetResponseStream())
                {
                    if (outputStream != null)
                    {
                        using (var sr = new System.IO.StreamReader(outputStream))
                        {
                            string answerText = sr.ReadToEndAsync().Result;
                        }
                    }
                }
            }            

            return true;
        }
        #endregion

        #region GetAllIndexes
        /// <summary>
        /// One row of the _cat/indices listing, limited to the index name and its store size as
        /// text.
        /// </summary>
        public class IndexInfo
        {
            public string index { get; set; }

            /// <summary>
            /// The JSON key contains a dot, which a C# identifier cannot, so the attribute maps it
            /// onto store_size.
            /// </summary>
            [Newtonsoft.Json.JsonPropertyAttribute("store.size")]
            public string store_size { get; set; }
        }

        /// <summary>
        /// GetAllIndexes
        /// </summary>
        public static IndexInfo[] GetAllIndexes()
        {
            // Stays an empty array when the call or parsing fails, so callers can iterate the
            // result without a null check.
            var result = new IndexInfo[0];

            try
            {                
                // With format=json the cat endpoint returns a JSON array of objects instead of a
                // text table, which is what the array deserialization below expects.
                String serviceUrl = String.Format("http://localhost:{0}/_cat/indices?v&pretty&format=json", Cam_title.Properties.Settings.Default.ElasticSearchPort);
                var httpWebRequest = (HttpWebRequest)WebRequest.Create(serviceUrl);
                httpWebRequest.Method = "GET";
                httpWebRequest.ContentType = "application/x-www-form-urlencoded";                

                using (var response = httpWebRequest.GetResponse())
                {
                    using (var stream = response.GetResponseStream())
                    {
                        if (stream != null)
                        {
                            using (var sr = new System.IO.StreamReader(stream))
                            {
                                string answerText = sr.ReadToEndAsync().Result;
                                result = Newtonsoft.Json.JsonConvert.DeserializeObject<IndexInfo[]>(answerText);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                
            }

            return result;
        }
        #endregion

        #region Search
        /// <summary>
        /// These three classes mirror the search response path hits.hits[i]._source, so each hit's
        /// stored document lands in a ReceiptIndex.
        /// </summary>
        public class ReceiptSource
        {
            /// <summary>
            /// Serialized from JSON ReceiptIndex object
            /// </summary>
            public ReceiptIndex _source { get; set; }            
        }
        public class ReceiptHits
        {
            public ReceiptSource[] hits { get; set; }            
        }
        public class ReceiptAnswer
        {
            public ReceiptHits hits { get; set; }
        }
        
        /// <summary>
        /// Shared by SetSettings as the index's max_result_window and by Request as the page size,
        /// so both must stay equal; a search whose from plus size exceeds the index setting is
        /// rejected.
        /// </summary>
        public static int MaxWindowSize
        {
            get
            {
                return 100000;
            }
        }

        /// <summary>
        /// Sets the index settings
        /// </summary>
        public static bool SetSettings()
        {
            try
            {
                string indexName = "titles";

                var s_settingsUrl = System.String.Format(@"http://localhost:{0}/{1}/_settings", Properties.Settings.Default.ElasticSearchPort, indexName);
                var request = (HttpWebRequest)WebRequest.Create(s_settingsUrl);
                request.Method = "PUT";
                request.ContentType = "application/json";

                // Serializes to {"index":{"max_result_window":100000}}, a dynamic setting applied
                // to the existing "titles" index.
                var indexMax = new { index = new { max_result_window = MaxWindowSize } };
                var content = Newtonsoft.Json.JsonConvert.SerializeObject(indexMax);
                var buffer = Encoding.UTF8.GetBytes(content);
                request.ContentLength = buffer.Length;

                using (var stream = request.GetRequestStream())
                {
                    stream.Write(buffer, 0, buffer.Length);

                    // Get the response.
                    using (WebResponse webResponse = request.GetResponse())
                    {
                        using (var outputStream = webResponse.GetResponseStream())
                        {
                            if (outputStream != null)
                            {
                                using (var sr = new System.IO.StreamReader(outputStream))
                                {
                                    string answerText = sr.ReadToEndAsync().Result;                                    
                                }
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Searching
        /// </summary>
        public static ReceiptAnswer Request(SearchMasterRequest request)
        {
            var result = new ReceiptAnswer();

            try
            {
                // DateTime.Parse uses the current culture, and a value without zone information is
                // read as local time; ToUniversalTime then shifts it, so 10:00 in a UTC+3 zone is
                // queried as 07:00 UTC. A null or unparsable string throws and the empty result is
                // returned.
                var dt1 = DateTime.Parse(request.DateTimeFrom);
                var utc1 = dt1.ToUniversalTime();
                var dt2 = DateTime.Parse(request.DateTimeTo);
                var utc2 = dt2.ToUniversalTime();                
                
                var must = new List<object>();                                                
                // An exact term filter, added only when a title id is given; otherwise every title
                // is searched.
                if (!String.IsNullOrEmpty(request.TitleId))
                {
                    var term1 = new { term = new { TitleId = request.TitleId } };
                    must.Add(term1);
                }

                // The date range is always applied and inclusive at both ends, on the begin time
                // of each indexed entry.
                var term2 = new { range = new { DateTimeBegin = new { gte = utc1, lte = utc2 } } };
                must.Add(term2);

                if (!String.IsNullOrEmpty(request.QueryString))
                {
                    // The text is lowercased and wrapped in asterisks, so "Cat" becomes the
                    // pattern "*cat*" on the Text field.
                    if (request.Critera == Critera.Substring)
                    {
                        var filter2 = new
                        {
                            wildcard = new
                            {
                                Text = new
                                {
                                    value = "*" + request.QueryString.ToLower() + "*"
                                }
                            }
                        };
                        must.Add(filter2);

                    }
                    else
                    {
                        // Otherwise the raw text goes through query_string on Text; And joins the
                        // words with "and", and any other criterion value falls back to "or".
                        var filter2 = new
                        {
                            query_string = new
                            {
                                query = request.QueryString,
                                default_operator = request.Critera == Critera.And ? "and" : "or",
                                fields = new[] {"Text"}
                            }
                        };
                        must.Add(filter2);    
                    }                                        
                }

                // All clauses sit in a bool must, so every one has to match; @bool escapes the C#
                // keyword and serializes as "bool". Results start at 0, sorted by begin time
                // ascending, and _source returns only three fields, so Id, Text and DateTimeEnd of
                // each ReceiptIndex stay at their defaults.
                var o = new
                {
                    from = 0,
                    size = MaxWindowSize,
                    sort = new { DateTimeBegin = new { order = "asc" } },
                    _source = new { includes = new[] {"TitleId", "IdBlock", "DateTimeBegin"} },
                    query = new { @bool = new { must = must } }
                };
                
                var indexName = "titles";
                var s_searchUrl = System.String.Format(@"http://localhost:{0}/{1}/_search", Properties.Settings.Default.ElasticSearchPort, indexName);
                var request1 = (HttpWebRequest)WebRequest.Create(s_searchUrl);
                request1.Method = "POST";
                request1.ContentType = "application/json";

                var content = Newtonsoft.Json.JsonConvert.SerializeObject(o);
                var buffer = Encoding.UTF8.GetBytes(content);
                request1.ContentLength = buffer.Length;
                
                using (var stream = request1.GetRequestStream())
                {
                    stream.Write(buffer, 0, buffer.Length);

                    // Get the response.
                    using (WebResponse webResponse = request1.GetResponse())
                    {
                        using (var outputStream = webResponse.GetResponseStream())
                        {
                            if (outputStream != null)
                            {
                                using (var sr = new System.IO.StreamReader(outputStream))
                                {
                                    string answerText = sr.ReadToEndAsync().Result;

                                    // Replaces the empty default only when the whole exchange
                                    // succeeds.
                                    result = Newtonsoft.Json.JsonConvert.DeserializeObject<ReceiptAnswer>(answerText);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            // After a failure this is a ReceiptAnswer whose hits is null, so callers must check it
            // before reading hits.hits.
            return result;
        }
        #endregion

        #region GetVersion

        /// <summary>
        /// Mirrors the JSON the server returns at its root URL: node name, cluster name, version
        /// block and tagline.
        /// </summary>
        public class ElasticRootObject
        {
            public string name { get; set; }

            public string cluster_name { get; set; }

            public Version version { get; set; }

            public string tagline { get; set; }

            /// <summary>
            /// Returns the version number string from the nested version block.
            /// </summary>
            public override string ToString()
            {
                return version.number;
            }
        }

        public class Version
        {
            public string number { get; set; }
            public string build_hash { get; set; }
            public DateTime build_timestamp { get; set; }
            public bool build_snapshot { get; set; }
            public string lucene_version { get; set; }
        }

        /// <summary>
        /// Uses a GET on the root URL; on failure the returned object has all members unset,
        /// including version.
        /// </summary>
        public static ElasticRootObject GetVersion()
        {
            var result = new ElasticRootObject();

            try
            {
                String serviceUrl = String.Format("http://localhost:{0}", Properties.Settings.Default.ElasticSearchPort);
                var httpWebRequest = (HttpWebRequest) WebRequest.Create(serviceUrl);
                httpWebRequest.Method = "GET";
                httpWebRequest.ContentType = "application/x-www-form-urlencoded";


                using (var response = httpWebRequest.GetResponse())
                {
                    using (var stream = response.GetResponseStream())
                    {
                        if (stream != null)
                            using (var sr = new System.IO.StreamReader(stream))
                            {
                                string answerText = sr.ReadToEndAsync().Result;
                                result = Newtonsoft.Json.JsonConvert.DeserializeObject<ElasticRootObject>(answerText);
                            }
                    }
                }
            }
            catch (Exception)
            {
            }

            return result;
        }
        #endregion

    }
}

namespace Cam_title.Entities
{
    /// <summary>
    /// Shape of a stored document; property names must match the fields written by
    /// UpdateElasticIndexes and queried by Request.
    /// </summary>
    public class ReceiptIndex
    {
        public string TitleId { get; set; }
        /// <summary>
        /// Sent only as the bulk _id and never in the source body, so this stays unset when read
        /// from a search hit's _source.
        /// </summary>
        public string Id { get; set; }
        public int IdBlock { get; set; }
        public string Text { get; set; }
        public DateTime DateTimeBegin { get; set; }
        public DateTime DateTimeEnd { get; set; }
    }

    /// <summary>
    /// The ProtoMember numbers are the field tags on the wire; changing one breaks reading data
    /// written with the old tag.
    /// </summary>
    [ProtoBuf.ProtoContract]
    public class ReceiptMasterAnswer
    {
        [ProtoBuf.ProtoMember(1)]
        public RequestError RequestError { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public ReceiptRecord[] Records { get; set; }
    }

    [ProtoBuf.ProtoContract]
    public class ReceiptRecord
    {
        [ProtoBuf.ProtoMember(1)]        
        public string TitleId { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public int Number { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public ulong DateTime { get; set; }

        [ProtoBuf.ProtoMember(4)]
        public TitleRow[] TitleRows { get; set; }
    }

    /// <summary>
    /// Модель ошибки сервиса
    /// </summary>
    [ProtoBuf.ProtoContract]
    public class RequestError
    {
        /// <summary>
        /// Код ошибки   
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public int ErrorCode { get; set; }

        /// <summary>
        /// Сообщение об ошибке
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// Модель детального ответа сервиса
    /// </summary>
    [ProtoBuf.ProtoContract]
    class ReceiptDetailAnswer
    {
        [ProtoBuf.ProtoMember(2)]
        public RequestError RequestError { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public TitleRow[] TitleRows { get; set; }

        /// <summary>
        /// Tag 1 although declared last: protobuf matches fields by number, not by declaration
        /// order.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public string TitleId;
    }

    /// <summary>
    /// Carries no protobuf attributes, unlike the answer types in this namespace.
    /// </summary>
    class SearchDetailRequest
    {
        public string TitleId;
        public int Number;
    }
}
