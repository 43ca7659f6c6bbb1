using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using inc_server;
using inc_server.Entites;

namespace Inc_Manager.Services
{
    /// <summary>
    /// Client of the incident server's REST service (027 RestService): POST of a JSON body to
    /// http://&lt;ipAddress&gt;:&lt;Port&gt;/inc_manager/&lt;operation&gt;, and GET of images from
    /// Download?incServerId=..&amp;id=.. . Every call goes to the server the event came from.
    /// </summary>
    public class IncServerService
    {
        public static IncServerService Instance { get; } = new IncServerService();

        /// <summary>
        /// What to read from one server. Empty status and resolution sets, a null escalated value
        /// and no assigned flag do not filter; pk limits the read to those events.
        /// </summary>
        public class ReadFilter
        {
            public IncServer server { get; set; }
            public Guid[] pk { get; set; }
            public bool onlyIds { get; set; }
            public bool compress { get; set; }
            public DateTime? timestamp_from { get; set; }
            public DateTime? timestamp_to { get; set; }
            public int page { get; set; }
            public int pageSize { get; set; }
            public HashSet<Status> statuses { get; set; } = new HashSet<Status>();
            public HashSet<Resolution> resolutions { get; set; } = new HashSet<Resolution>();
            public bool? escalated { get; set; }
            public Assigned assigned { get; set; }
            public Guid assignedId { get; set; }
            public string filterString { get; set; }
        }

        /// <summary>
        /// The server's answer to a change: status "OK", or "ERROR" with a message.
        /// </summary>
        public class UpdateAnswer
        {
            public string status { get; set; }
            public string message { get; set; }
        }

        /// <summary>
        /// A compressed read answer: Base64 of the gzip of the protobuf rows (Pk and Timestamp only).
        /// </summary>
        public class CompressedAnswer
        {
            public string base64 { get; set; }
        }

        public static string Url(IncServer server, string operation)
        {
            return $"http://{server.ipAddress}:{server.Port}/inc_manager/{operation}";
        }

        /// <summary>
        /// Reads the rows of the server's checked processors. Every row is tagged with the server,
        /// so later detail, update and image requests go back to it.
        /// </summary>
        public async Task<SerialzedData> Read(ReadFilter filter)
        {
            var readParams = new
            {
                incServerId = filter.server.id,
                inc_server_processors = filter.server.incServerProcessors?.Where(o => o.@checked).Select(o => o.id).ToArray(),
                pk = filter.pk,
                onlyIds = filter.onlyIds,
                compress = filter.compress,
                timestamp_from = filter.timestamp_from,
                timestamp_to = filter.timestamp_to,
                page = filter.page,
                pageSize = filter.pageSize,
                statuses = filter.statuses?.ToArray(),
                resolutions = filter.resolutions?.ToArray(),
                escalated = filter.escalated,
                assigned = filter.assigned,
                assignedId = filter.assignedId,
                filterString = filter.filterString
            };

            SerialzedData data;
            if (filter.compress)
            {
                var answer = await Utils.Post<CompressedAnswer>(Url(filter.server, "Read"), readParams);
                using (var gzipStream = new GZipStream(new MemoryStream(Convert.FromBase64String(answer.Result.base64)), CompressionMode.Decompress))
                {
                    var rows = ProtoBuf.Serializer.Deserialize<Row[]>(gzipStream) ?? new Row[0];
                    data = new SerialzedData { rows = rows, total = rows.Length };
                }
            }
            else
            {
                data = (await Utils.Post<SerialzedData>(Url(filter.server, "Read"), readParams)).Result;
            }

            if (data.rows == null)
                data.rows = new Row[0];
            foreach (var row in data.rows)
            {
                row.IncServer = filter.server;
            }
            return data;
        }

        public Task<Utils.QueryResult<UpdateAnswer>> Update(IncServer server, object updateParams)
        {
            return Utils.Post<UpdateAnswer>(Url(server, "Update"), updateParams);
        }

        public Task<Utils.QueryResult<UpdateAnswer>> Assign(IncServer server, AssigneeParams assigneeParams)
        {
            return Utils.Post<UpdateAnswer>(Url(server, "Assign"), assigneeParams);
        }

        public Task<Utils.QueryResult<UpdateAnswer>> Escalate(IncServer server, EscalateParams escalateParams)
        {
            return Utils.Post<UpdateAnswer>(Url(server, "Escalate"), escalateParams);
        }

        public Task<Utils.QueryResult<UpdateAnswer>> SaveImage(IncServer server, SaveImageParams saveImageParams)
        {
            return Utils.Post<UpdateAnswer>(Url(server, "SaveImage"), saveImageParams);
        }

        public Task<Utils.QueryResult<UpdateAnswer>> DeleteImage(IncServer server, DeleteImageParams deleteImageParams)
        {
            return Utils.Post<UpdateAnswer>(Url(server, "DeleteImage"), deleteImageParams);
        }

        /// <summary>
        /// An image stored with the event (jpeg bytes).
        /// </summary>
        public Task<byte[]> LoadImage(IncServer server, Guid id)
        {
            return LoadImage(Url(server, $"Download?incServerId={Uri.EscapeDataString(server.id ?? "")}&id={id}"));
        }

        /// <summary>
        /// Any image by its http(s) address.
        /// </summary>
        public async Task<byte[]> LoadImage(string url)
        {
            using (var webClient = new WebClient())
            {
                return await webClient.DownloadDataTaskAsync(url);
            }
        }
    }
}
