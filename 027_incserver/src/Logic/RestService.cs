/*
 * Serves a REST interface that decodes each request body with Utils.FromStream, hands the
 * parameters to the StorageServer singleton and returns a small JSON-style status or data object
 * as a stream. Read turns stored EventData into Row records, base64-encoding message payloads, and
 * can return a protobuf, gzip and base64 packed form instead. Update rebuilds an EventData from a
 * Row by reversing those encodings and compares it with the stored copy. It then runs the
 * per-server logic and copies a status change onto grouped events before saving everything in one
 * batch. The static LogicActions must be assigned before Update or Status reach it.
 */
using inc_server.Entites;
using inc_server.Misc;
using DRAREREX.Misc;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Xml.Serialization;
using System.Text;
using Newtonsoft.Json;
using System.ServiceModel.Web;
using inc_server.Properties;
using System.ServiceModel;

namespace inc_server.Logic
{
  /// <summary>
  /// One instance serves every request and calls may run in parallel, so any state on this class,
  /// such as LogicActions, is shared across threads.
  /// </summary>
  [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, UseSynchronizationContext = false)]
  public class RestService : IRestService
  {
    public static LogicActions LogicActions;


    /// <summary>
    /// Request body for Status; id selects which logic server to describe.
    /// </summary>
    public class StatusParams
    {
      public string id
      {
        get; set;
      }
    }

    /// <summary>
    /// Fetches one page from storage and converts it; the reported total comes from storage and is
    /// not the number of rows on the page.
    /// </summary>
    SerialzedData read(StorageServer.ReadParams readParams)
    {
      var readResult = StorageServer.Instance.Read(readParams);
      return EventsToSerializedData(readResult.EventDatas, readResult.Total);
    }

    /// <summary>
    /// Copies fields one to one. SourceMsg and CtrlLogics are turned into text, UTF-8 encoded and
    /// base64'd, with null kept as null; Update decodes these same fields in reverse.
    /// </summary>
    public static SerialzedData EventsToSerializedData(EventData[] events, int total)
    {
      SerialzedData serialzedData = new SerialzedData
      {
        rows = events.Select(o => new Row
        {
          Pk = o.Pk,
          IncServerId = o.incServerId,
          IncServerProcessor = o.IncServerProcessor,
          EventGuid = o.EventGuid,
          Assignee = o.Assignee,
          Region = o.Region,
          HostInfo = o.HostInfo,
          EventPriority = o.EventPriority,
          MaxTime = o.MaxTime,
          Timestamp = o.Timestamp,
          Status = o.Status,
          Resolution = o.Resolution,
          LinkedCameras = o.LinkedCameras,
          Escalated = o.Escalated,
          EscalatedTimestamp = o.EscalateTimestamp,
          HumanValues = o.HumanValues,
          SourceMsgBase64 = o.SourceMsg == null ? null : Convert.ToBase64String(Encoding.UTF8.GetBytes(o.SourceMsg.ToString())),
          CtrlLogicBase64 = o.CtrlLogics == null ? null : Convert.ToBase64String(Encoding.UTF8.GetBytes(EntitySerializer.CrtlLogicToMsg(o.CtrlLogics).ToString())),
          ColumnsCount = o.ColumnsCount,
          Columns = o.Columns,
          WorksBase64 = EntitySerializer.MsgsToBase64StringArray(o.Works)
        }).ToArray(),
        total = total
      };
      return serialzedData;
    }

    public Task<Stream> Read(Stream stream)
    {
      var rp = Utils.FromStream<StorageServer.ReadParams>(stream);

      var serializedData = read(rp);

      // The compressed reply carries only the rows, so total is dropped: protobuf bytes are
      // gzipped, then base64'd into a {base64} object.
      if (rp.compress)
      {
        using (var memoryStream = new MemoryStream())
        {
          ProtoBuf.Serializer.Serialize(memoryStream, serializedData.rows);
          var bytes = memoryStream.ToArray();
          using (var memoryStream2 = new MemoryStream())
          {
            // The gzip stream must be disposed before reading memoryStream2 so its final block is
            // written; MemoryStream.ToArray still works after the gzip stream has closed it.
            using (var gzipStream = new GZipStream(memoryStream2, CompressionLevel.Optimal))
            {
              gzipStream.Write(bytes, 0, bytes.Length);
            }
            return Task.FromResult(new { base64 = Convert.ToBase64String(memoryStream2.ToArray()) }.ToStream());
          }
        }
      }

      return Task.FromResult(serializedData.ToStream());

    }

    public Task<Stream> Update(Stream stream)
    {
      var updateParams = Utils.FromStream<UpdateParams>(stream);
      var row = updateParams.row;
      // A missing base64 field becomes an empty string before decoding. UpdateTimestamp is always
      // set here from the server clock, not taken from the request.
      var eventData = new EventData
      {
        Pk = row.Pk,
        SourceMsg = new Msg(Encoding.UTF8.GetString(Convert.FromBase64String(row.SourceMsgBase64 ?? ""))),
        incServerId = row.IncServerId,
        IncServerProcessor = row.IncServerProcessor,
        EventGuid = row.EventGuid,
        Assignee = row.Assignee,
        EventPriority = row.EventPriority,
        MaxTime = row.MaxTime,
        Status = row.Status,
        Resolution = row.Resolution,
        LinkedCameras = row.LinkedCameras,
        Escalated = row.Escalated,
        EscalateTimestamp = row.EscalatedTimestamp,
        Timestamp = row.Timestamp,
        UpdateTimestamp = DateTime.UtcNow,
        CtrlLogics = EntitySerializer.CrtlLogicFromMsg(new Msg(Encoding.UTF8.GetString(Convert.FromBase64String(row.CtrlLogicBase64 ?? "")))),
        ColumnsCount = row.ColumnsCount,
        Columns = row.Columns,
        Works = EntitySerializer.MsgsFromBase64StringArray(row.WorksBase64),
      };

      StorageServer.Instance.ResolveInfo(eventData);

      // Looks up the stored version of this event by its pk; FirstOrDefault gives null when it
      // does not exist yet.
      var currentEventData = StorageServer.Instance.Read(new StorageServer.ReadParams
      {
        incServerId = row.IncServerId,
        id = row.IncServerProcessor.id,
        pk = new[] { row.Pk },
        page = 0,
        pageSize = 1
      }).EventDatas.FirstOrDefault();

      if (currentEventData != null)
      {
        // A stored event that is FINISHED with PROCESSED resolution is final: the call replies OK
        // without running logic or saving anything.
        if (currentEventData.Status == inc_server.Entites.Status.FINISHED && currentEventData.Resolution == Resolution.PROCESSED)
        {
          return Task.FromResult(new { status = "OK" }.ToStream());
        }

        // Logic sees both the stored and the incoming version before the save; an unknown server
        // returns null and logic is skipped.
        var logicService = LogicActions.GetLogicServer(eventData.incServerId);
        if (logicService != null)
        {
          logicService.ProcessLogic(updateParams.controlActionId, currentEventData, eventData);
        }
      }

      var updateList = new List<EventData> { eventData };
      // Group members are touched only for a new event or a status change. Their pks are read in a
      // single page of up to 100000, and each one takes the incoming assignee, works, status and
      // resolution.
      if (currentEventData == null || currentEventData.Status != eventData.Status)
      {
        if (updateParams.groups != null && updateParams.groups.Any())
        {
          var spResult = StorageServer.Instance.Read(new StorageServer.ReadParams
          {
            incServerId = row.IncServerId,
            id = row.IncServerProcessor.id,
            pk = updateParams.groups,
            page = 0,
            pageSize = 100000
          });

          foreach (var e in spResult.EventDatas)
          {
            StorageServer.Instance.ResolveInfo(e);
            e.Assignee = eventData.Assignee;
            e.Works = eventData.Works;
            e.Status = eventData.Status;
            e.Resolution = eventData.Resolution;
          }

          if (spResult.EventDatas.Any())
          {
            updateList.AddRange(spResult.EventDatas);
          }
        }
      }
      // Saves the incoming event first, then any group members, in one call that also gets the
      // original request parameters.
      StorageServer.Instance.Update(updateList.ToArray(), updateParams);
      return Task.FromResult(new { status = "OK" }.ToStream());

    }

    /// <summary>
    /// Like Escalate, Assign, SaveImage and DeleteImage, this replies OK once the storage call
    /// returns; an exception from it is not caught here.
    /// </summary>
    public Task<Stream> UpdateStatus(Stream stream)
    {
      var pr = Utils.FromStream<UpdateEventParams>(stream);
      StorageServer.Instance.UpdateEvent(pr);
      return Task.FromResult(new { status = "OK" }.ToStream());
    }

    /// <summary>
    /// Any failure becomes an ERROR reply with the exception message instead of a fault. This
    /// includes an id with no logic server, where the null result throws when its processors are
    /// read.
    /// </summary>
    public Task<Stream> Status(Stream stream)
    {
      var statusParams = Utils.FromStream<StatusParams>(stream);
      try
      {
        var logicServer = LogicActions.GetLogicServer(statusParams.id);
        return Task.FromResult(new { status = "OK", logicProcessors = logicServer.LogicProcessors.Values.Select(o => new LogicProcessor { Id = o.Id, Name = o.Name }).ToArray() }.ToStream());
      }
      catch (Exception e)
      {
        return Task.FromResult(new { status = "ERROR", message = e.Message }.ToStream());
      }
    }

    public Task<Stream> Escalate(Stream stream)
    {
      var ep = Utils.FromStream<EscalateParams>(stream);
      StorageServer.Instance.Escalate(ep);
      return Task.FromResult(new { status = "OK" }.ToStream());
    }

    public Task<Stream> Assign(Stream stream)
    {
      var ap = Utils.FromStream<AssigneeParams>(stream);
      StorageServer.Instance.Assign(ap);
      return Task.FromResult(new { status = "OK" }.ToStream());
    }

    public Task<Stream> SaveImage(Stream stream)
    {
      var siParams = Utils.FromStream<SaveImageParams>(stream);
      StorageServer.Instance.SaveImage(siParams);
      return Task.FromResult(new { status = "OK" }.ToStream());
    }

    public Task<Stream> DeleteImage(Stream stream)
    {
      var diParams = Utils.FromStream<DeleteImageParams>(stream);
      StorageServer.Instance.DeleteImage(diParams);
      return Task.FromResult(new { status = "OK" }.ToStream());
    }

    /// <summary>
    /// A malformed id or any error from GetImage yields an empty 404 with cleared headers and a
    /// null body. WebOperationContext.Current is checked because it is null outside a WCF call.
    /// </summary>
    public Stream Download(string incServerId, string id)
    {
      try
      {
        var guid = Guid.Parse(id);

        if (WebOperationContext.Current != null)
        {
          WebOperationContext.Current.OutgoingResponse.ContentType = "image/jpeg";
        }
        return new MemoryStream(StorageServer.Instance.GetImage(incServerId, guid));
      }
      catch (Exception)
      {

        if (WebOperationContext.Current != null)
        {
          WebOperationContext.Current.OutgoingResponse.Headers.Clear();
          WebOperationContext.Current.OutgoingResponse.ContentType = string.Empty;
          WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.NotFound;
        }

        return null;
      }
    }

    /// <summary>
    /// Returns whatever storage builds for the report, serialized as is.
    /// </summary>
    public Task<Stream> IncidentReportFullData(Stream stream)
    {
      var reportParams = Utils.FromStream<IncidentReportFullDataParams>(stream);
      var incidentData = StorageServer.Instance.IncidentReportFullData(reportParams);
      return Task.FromResult(incidentData.ToStream());
    }
  }
}
