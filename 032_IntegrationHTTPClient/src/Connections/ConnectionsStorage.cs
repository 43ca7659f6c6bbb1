/*
 * Forwards the connect and disconnect events of every appended trigger as its own events, wrapping
 * the originating trigger in EventTriggerArgs.Sender. It keeps no combined status of its own.
 */
using System;
using System.Collections.Generic;

namespace IntegrationHTTPClient.Connections
{
  public class ConnectionsStorage
  {
    public event EventHandler OnConnected;
    public event EventHandler OnDisconnected;

    public readonly List<IConnectionTrigger> Triggers = new List<IConnectionTrigger>();

    private void OnConnectedHandler(object o, EventArgs e)
    {
      DRAREREX.Misc.CSU.Call(this, OnConnected, new EventTriggerArgs() {Sender = o});
    }

    private void OnDisconnectedHandler(object o, EventArgs e)
    {
      DRAREREX.Misc.CSU.Call(this, OnDisconnected, new EventTriggerArgs() { Sender = o});
    }

    public void AppendTrigger(IConnectionTrigger trigger)
    {
      lock (this)
      {
        trigger.OnConnected += OnConnectedHandler;
        trigger.OnDisconnected += OnDisconnectedHandler;
        Triggers.Add(trigger);
      }
    }

    /// <summary>
    /// Calls NotifyIfConnected on each trigger; for the connection classes here that re-raises
    /// OnConnected when the trigger reports Connected, which this storage then forwards.
    /// </summary>
    public void Start()
    {
      foreach (var item in Triggers)
        item.NotifyIfConnected();
    }
  }
}
