/*
 * Keeps one SlaveConnectionObserver per slave id, created on first mention and reused afterwards.
 * Process routes each message carrying slave_id to that slave's observer. OnCreate reads the
 * indexed SLAVE.* parameters of a message, picks selected slaves other than CurrentSlaveId, and
 * returns a ConnectionsStorage that forwards their connect and disconnect events.
 */
using System.Collections.Generic;
using System.Linq;
using DRAREREX.Misc;
using IntegrationHTTPClient.Services.Detector;
using IntegrationHTTPClient.Connections;

namespace IntegrationHTTPClient.Services
{
  public class SlaveInfo
  {
    public string SlaveId { get; set; }
    public bool Available { get; set; }
    public bool VideoRunLaunched { get; set; }
    public string SlaveName { get; set; }
  }

  public class DistrebutedSystemObserver
  {
    private Dictionary<string, SlaveConnectionObserver> SlaveConnections = new Dictionary<string, SlaveConnectionObserver>();

    public string CurrentSlaveId { get; set; }
    public void Process(DRAREREX.Misc.Msg msg)
    {
      var slaveId = msg.GetParam("slave_id");
      if (!string.IsNullOrEmpty(slaveId))
      {
        var observer = GetObserver(slaveId, msg.GetParam("parent_name"));
        observer.Process(msg);
      }
    }


    public ConnectionsStorage OnCreate(DRAREREX.Misc.Msg msg)
    {
      var slaves = new List<SlaveInfo>();
      bool status = true;

      //Specifics of the object
      for (int slaveIndex = 0; slaveIndex < msg.GetParamAsInt32("SLAVE.slave.count"); ++slaveIndex)
      {
        if (msg.GetParam(string.Format("SLAVE.selected.{0}", slaveIndex)) == "*")
        {
          var slaveId = msg.GetParam(string.Format("SLAVE.slave.{0}", slaveIndex));
          if (slaveId != CurrentSlaveId)
          {
            slaves.Add(new SlaveInfo()
            {
              SlaveId = slaveId, 
              Available = msg.GetParam(string.Format("SLAVE.available.{0}", slaveIndex)) == "CONNECTED",
              VideoRunLaunched = msg.GetParam(string.Format("SLAVE.videorun_status.{0}", slaveIndex)) == "LAUNCHED",
              SlaveName = msg.GetParam(string.Format("SLAVE.name.{0}", slaveIndex))
            });

            status &= slaves.Last().Available;
          }
        }
      }

      var triggers = new ConnectionsStorage();
      foreach (var s in slaves)
      {
        // An observer that already exists keeps its states; the values from this message only seed
        // a newly created one.
        triggers.AppendTrigger(GetObserver(s.SlaveId, s.SlaveName, s.Available, s.VideoRunLaunched));
      }
      return triggers;
    }


    private SlaveConnectionObserver GetObserver(string slaveId, string slaveName, bool state = true, bool videorunLaunched = true)
    {
      SlaveConnectionObserver observer;
      // Observers first created from Process use the default arguments, so both of their triggers
      // start Connected.
      if (!SlaveConnections.TryGetValue(slaveId, out observer))
      {
        observer = new SlaveConnectionObserver(slaveId, slaveName, state, videorunLaunched);
        SlaveConnections.Add(slaveId, observer);
      }
      // An empty name never overwrites a known one.
      if(!string.IsNullOrEmpty(slaveName))
      {
        observer.SlaveName = slaveName;
      }
      return observer;
    }
  }
}
