/*
 * Tracks one slave as a ConnectionsManager over two triggers: one for the slave's own
 * CONNECTED/DISCONNECTED messages and one for VIDEO_RUN_OBSERVER LAUNCHED/STOPPED messages. The
 * slave counts as Connected only while both triggers are. When the slave's messages carry
 * videorun_status, that value also drives the video-run trigger directly.
 */
using IntegrationHTTPClient.Connections;
using DRAREREX.Misc;
using System.Diagnostics;

namespace IntegrationHTTPClient.Services.Detector
{
  class SlaveConnectionObserver : ConnectionsManager
  {
    public ConnectionTrigger SlaveMessagesDetector { get; set;  }
    public ConnectionTrigger VideoRunObserverDetector { get; set;  }

    public string SlaveId { get; set; }
    public string SlaveName { get; set; }

    public SlaveConnectionObserver(string slaveId, string slaveName, bool state, bool videorunLaunched) : base()
    {
      SlaveId = slaveId;
      SlaveName = slaveName;
      SlaveMessagesDetector = new ConnectionTrigger(state)
      {
        SlaveId = SlaveId,
        ObjectType = "SLAVE",
        OnConnectAction = "CONNECTED",
        OnDisconnectAction = "DISCONNECTED",
        AdditionalFlag = "videorun_status"
      };

      VideoRunObserverDetector = new ConnectionTrigger(videorunLaunched)
      {
        SlaveId = SlaveId,
        ObjectType = "VIDEO_RUN_OBSERVER",
        OnConnectAction = "LAUNCHED",
        OnDisconnectAction = "STOPPED"
      };

      SlaveMessagesDetector.OnAdditionalFlagFound += SlaveMessagesDetector_OnAdditionalFlagFound;

      // Both triggers are appended before Start so the first evaluation covers both. Start runs
      // inside the constructor, so an OnConnected raised by that first evaluation reaches no
      // outside subscriber.
      AppendTrigger(SlaveMessagesDetector);
      AppendTrigger(VideoRunObserverDetector);
      Start();
    }

    private void SlaveMessagesDetector_OnAdditionalFlagFound(object sender, AdditionalFlagEventArgs e)
    {
      // Any value other than STOPPED, including an empty one, marks video run as Connected.
      if(e.Value == "STOPPED")
      {
        VideoRunObserverDetector.Status = ConnectionStatus.Disconnected;
      }
      else
      {
        VideoRunObserverDetector.Status = ConnectionStatus.Connected;
      }
    }

    public void Process(DRAREREX.Misc.Msg msg)
    {
      // Each detector filters on its own object type and slave id, so each ignores messages meant
      // for the other.
      SlaveMessagesDetector.Process(msg);
      VideoRunObserverDetector.Process(msg);
    }
  }
}
