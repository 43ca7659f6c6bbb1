/*
 * Turns incoming messages into a connection status for one object type and slave id. A message
 * whose src_action equals OnDisconnectAction sets Disconnected, and one equal to OnConnectAction
 * sets Connected; the base class raises events only on change. When AdditionalFlag names a
 * parameter present in the message, OnAdditionalFlagFound is raised with its value before the
 * status is set.
 */
using IntegrationHTTPClient.Connections;
using DRAREREX.Misc;
using System;
using System.Diagnostics;

namespace IntegrationHTTPClient.Services.Detector
{
  class AdditionalFlagEventArgs : EventArgs
  {
    public string AdditionalFlag { get; set; }
    public string Value { get; set; }
  }

  class ConnectionTrigger : BasicConnection
  {
    public event EventHandler<AdditionalFlagEventArgs> OnAdditionalFlagFound;

    public string ObjectType { get; set; }
    public string SlaveId { get; set; }
    public string OnConnectAction { get; set; }
    public string OnDisconnectAction { get; set; }
    public string AdditionalFlag { get; set; }

    public ConnectionTrigger(bool status) : base(status ? ConnectionStatus.Connected : ConnectionStatus.Disconnected)
    {
    }

    public void Process(DRAREREX.Misc.Msg msg)
    {      
      if (msg.GetParam("src_objtype") == ObjectType )
      {
        if (msg.GetParam("slave_id") == SlaveId )
        {
          // The disconnect action is checked first, so if both action names were equal the message
          // would count as a disconnect.
          if (msg.GetParam("src_action") == OnDisconnectAction)
          {
            // The flag event fires before Status changes, so its handlers run while the old status
            // still holds.
            if(!string.IsNullOrEmpty(AdditionalFlag) && msg.IsExists(AdditionalFlag))
            {
              AdditionalFlagFound(msg.GetParam(AdditionalFlag));
            }
            Status = ConnectionStatus.Disconnected;
          }
          else if (msg.GetParam("src_action") == OnConnectAction)
          {
            if (!string.IsNullOrEmpty(AdditionalFlag) && msg.IsExists(AdditionalFlag))
            {
              AdditionalFlagFound(msg.GetParam(AdditionalFlag));
            }
            Status = ConnectionStatus.Connected;
          }
        }
      }
    }

    private void AdditionalFlagFound(string value)
    {
      DRAREREX.Misc.CSU.Call(this, OnAdditionalFlagFound, new AdditionalFlagEventArgs() { AdditionalFlag = AdditionalFlag, Value = value });
    }
  }
}
