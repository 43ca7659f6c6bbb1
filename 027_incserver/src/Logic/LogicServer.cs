/*
 * Turns incoming messages into stored events according to each processor's configuration, relays
 * storage-server notifications, and advances an event's chain of works as its controls are used.
 * The constructor subscribes to the StorageServer.Instance singleton and starts a one-second timer
 * that asks it to run auto-escalation; Dispose undoes both. AddEvent picks the first matching
 * EventSettings entry, builds an EventData, lets the storage server resolve extra info, derives a
 * stable Pk and submits it through Update. ProcessLogic is then called with the old and new state
 * of an event, and on each status transition it seeds, trims or extends the event's Works.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using inc_server.Entites;
using DRAREREX.Misc;

namespace inc_server.Logic
{
  public class LogicServer : IDisposable
  {
    private Timer _timer;

    public event EventHandler<StorageServer.EventDataArgs> OnNotify;
    public event EventHandler<StorageServer.UpdateDataArgs> OnUpdated;
    public event EventHandler<StorageServer.InfoDataArgs> OnInfo;
    public event EventHandler<EventMacroArg> OnMacro;

    public string Id { get; private set; }
    public string Name { get; set; }
    public string ConnectionString { get; private set; }
    /// <summary>
    /// Keyed by processor Id; storageServer_OnNotify forwards a notification only when its
    /// processor id is a key here.
    /// </summary>
    public readonly Dictionary<string, LogicProcessor> LogicProcessors = new Dictionary<string, LogicProcessor>();

    /// <summary>
    /// These parameters are stripped from every incoming message in AddEvent before it is stored as
    /// SourceMsg.
    /// </summary>
    public readonly string[] RemoveParams = new string[] { "int_obj_id", "core_global", "slave_id", "module" };

    public LogicServer(string id, string connectionString)
    {
      Id = id;
      ConnectionString = connectionString;

      StorageServer.Instance.OnNotify += storageServer_OnNotify;
      StorageServer.Instance.OnUpdated += storageServer_OnUpdated;
      StorageServer.Instance.OnInfo += storageServer_OnInfo;

      // The due time of 0 fires the first tick at once, then every 1000 ms; passing this as state
      // lets onTimer hand the server to RunAutoEscalate.
      _timer = new Timer(onTimer, this, 0, 1000);
    }

    public void Start()
    {
    }

    private void storageServer_OnNotify(object sender, StorageServer.EventDataArgs e)
    {
      // only self processed
      if(LogicProcessors.ContainsKey(e.Data.First().IncServerProcessor.id))
        OnNotify?.Invoke(this, e);
    }

    private void storageServer_OnInfo(object sender, StorageServer.InfoDataArgs e)
    {
      OnInfo?.Invoke(this, e);
    }

    private void storageServer_OnUpdated(object sender, StorageServer.UpdateDataArgs e)
    {
      OnUpdated?.Invoke(this, e);
    }

    public void AddEvent(LogicProcessor logicProcessor, Msg msg)
    {
      foreach (var param in RemoveParams)
        if (msg.IsExists(param))
          msg.RemoveParam(param);

      // The first matching entry wins, and an empty objid or action acts as a wildcard; for
      // example {objtype "CAM", objid "", action "ALARM"} matches an ALARM from any CAM. With no
      // match, or no CtrlLogics on the match, nothing is stored.
      var evSettings = logicProcessor.EventSettings?.FirstOrDefault(o =>
        o.objtype == msg.SourceType 
        && (string.IsNullOrEmpty(o.objid) || o.objid == msg.SourceId)
        && (string.IsNullOrEmpty(o.action) || o.action == msg.Action));

      if(evSettings != null && evSettings.CtrlLogics != null)
      {
        // Every control in the matched logic must carry a control_type, otherwise no event is
        // stored and the exception reaches the caller.
        if(evSettings.CtrlLogics.Any(o => string.IsNullOrEmpty(o.Value.control_type)))
          throw new Exception("Invalid logic(control_type).");

        var evData = new EventData(){
                        SourceMsg = msg,
                        incServerId = Id, 
                        IncServerProcessor = new IncServerProcessor() { id = logicProcessor.Id, name = logicProcessor.Name },
                        EventGuid = msg.GetParamAsGuid("guid_pk"),
                        Timestamp = msg.getMsgDateTime().ToUniversalTime(),
                        UpdateTimestamp = msg.getMsgDateTime().ToUniversalTime(),
                        CtrlLogics = evSettings.CtrlLogics,
                        ColumnsCount = logicProcessor.ColumnsCount,
                        Columns = logicProcessor.ColumnsWidth,
                        EventPriority = new EventPriority { priority = evSettings.priority, priority_name = getPriorityName(logicProcessor, evSettings.priority) },
                        MaxTime = evSettings.max_time,
                        LinkedCameras = logicProcessor.LinkedCameras?.Where(o => o.type == msg.SourceType && (string.IsNullOrEmpty(o.id) || o.id == msg.SourceId)).SelectMany(o => o.cams).ToArray() ?? new Camera[0],
                      };

        StorageServer.Instance.ResolveInfo(evData);

        // escalate_time is in seconds from the event timestamp, so 300 gives Timestamp plus five
        // minutes; zero or less leaves EscalateTimestamp unset.
        if(evSettings.escalate_time > 0)
          evData.EscalateTimestamp = evData.Timestamp.AddSeconds(evSettings.escalate_time);

        // The key hashes "serverId.processorId.GUID" in upper case, so the same message arriving
        // again through the same processor yields the same Pk.
        evData.Pk = Utils.GuidFromString((Id + "." + logicProcessor.Id + "." + evData.EventGuid.ToString()).ToUpper());
        StorageServer.Instance.Update(new[] { evData });
      }
    }

    /// <summary>
    /// Returns the configured name for the priority, or the number as text when none is set, for
    /// example 3 gives "3".
    /// </summary>
    private string getPriorityName(LogicProcessor logicSettings, int value)
    {
      string result;
      if(logicSettings.Priorities.TryGetValue(value, out result))
        return result;
      return value.ToString();
    }

    public void Dispose()
    {
      // Nulling the timer makes a repeated Dispose skip this block; the unsubscribes below stop
      // the singleton from calling back into this instance.
      if(_timer != null)
      {
        _timer.Dispose();
        _timer = null;
      }

      StorageServer.Instance.OnNotify -= storageServer_OnNotify;
      StorageServer.Instance.OnUpdated -= storageServer_OnUpdated;
      StorageServer.Instance.OnInfo -= storageServer_OnInfo;
    }

    public void ProcessLogic(string controlActionId, EventData oldData, EventData newData)
    {
      // empty work to work
      if(oldData.Status == Status.EMPTY && newData.Status == Status.IN_WORK)
      {
        if(newData.CtrlLogics?.Values.FirstOrDefault(o => o.is_start) != null)
          processLogic(newData, string.Empty);
      }
      if(newData.Status == Status.EMPTY)
      {
        newData.Assignee = null;
        StorageServer.Instance.DeleteImagesForEvent(newData.Pk, Id);
      }
      // work to work
      if(oldData.Status == Status.IN_WORK && newData.Status == Status.IN_WORK)
      {
        processLogic(newData, controlActionId);
      }
    }

    /// <summary>
    /// The clone gets a fresh revision GUID, so each work entry carries its own revision even when
    /// built from the same control description.
    /// </summary>
    private Msg createNewWork(Msg value)
    {
      var newWork = (Msg)value.Clone();
      newWork.SetParam("revision", Guid.NewGuid().ToString());
      return newWork;
    }

    private void processLogic(EventData evData, string controlActionId)
    {
      if(string.IsNullOrEmpty(controlActionId))
      {
        var logic = evData.CtrlLogics.Values.FirstOrDefault(o => o.is_start);
        if(logic != null)
        {
          evData.Works = new[] { createNewWork(logic.control_descr) };
        }
      }
      else
      {
        if(evData.Works != null)
        {
          var works = new List<Msg>(evData.Works);
          // Works are cut back to the last entry for this control, dropping later steps; with
          // Works [A,B,C] and action B the list becomes [A,B]. If the control is absent the list
          // stays as it is.
          var index = works.FindLastIndex(o => o.GetParam("control_id") == controlActionId);
          if(index != -1)
            evData.Works = works.Take(index + 1).ToArray();

          if(evData.CtrlLogics.TryGetValue(controlActionId, out CtrlLogic logic))
          {
            // The last work, overlaid with the control's own parameters, is given to
            // GetGoToByLogic, which yields the next control id and an optional macro to raise.
            var workData = (Msg)evData.Works.Last().Clone();
            workData.CopyParams(logic.control_descr);
            var dataToLogic = logic.GetGoToByLogic(workData);
            if(!string.IsNullOrEmpty(dataToLogic.macro_id))
              OnMacro?.Invoke(this, new EventMacroArg { MacroId = dataToLogic.macro_id });

            // is_finish equal to 1 ends the event as FINISHED with resolution PROCESSED and
            // appends no further work; otherwise a known goto_ctrl adds one new work built from
            // that control.
            if(logic.control_descr.IsExists("is_finish") && logic.control_descr.GetParamAsInt32("is_finish") == 1)
            {
              evData.Status = Status.FINISHED;
              evData.Resolution = Resolution.PROCESSED;
            }
            else if(evData.CtrlLogics.TryGetValue(dataToLogic.goto_ctrl, out CtrlLogic nextLogic))
            {
              evData.Works = evData.Works.Concat(new[] { createNewWork(nextLogic.control_descr) }).ToArray();
            }
          }
        }
      }
    }

    public class EventMacroArg : EventArgs { public string MacroId { get; set; } }

    private bool EscalateInProgress { get; set; }
    private void onTimer(object state)
    {
      // A tick that arrives while a previous escalation run is still going is skipped; exceptions
      // from the run are discarded and the flag is cleared in finally.
      if(EscalateInProgress)
        return;
      try
      {
        EscalateInProgress = true;

        System.Diagnostics.Trace.WriteLine("Check auto escalated.");
        var server = (LogicServer)state;

        StorageServer.Instance.RunAutoEscalate(server);
      }
      catch
      {
      }
      finally
      {
        EscalateInProgress = false;
      }
    }

  }
}
