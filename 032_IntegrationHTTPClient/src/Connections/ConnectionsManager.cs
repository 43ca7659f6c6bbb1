/*
 * Combines several IConnectionTrigger sources into one status that is Connected only when at least
 * one trigger exists and every trigger is Connected. Each appended trigger's OnConnected and
 * OnDisconnected feed UpdateStatus. UpdateStatus recomputes the combined value, swaps it
 * atomically into _status, and raises the manager's own event only when that value flips. The
 * originating trigger is passed in EventTriggerArgs.Sender. Nothing is recomputed until Start has
 * run, so triggers are appended first and Start follows.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Linq;

namespace IntegrationHTTPClient.Connections
{
  public class EventTriggerArgs : EventArgs
  {
    public object Sender { get; set; }
  }

  public class ConnectionsManager : IConnectionTrigger
  {
    public event EventHandler OnConnected;
    public event EventHandler OnDisconnected;

    /// <summary>
    /// 1 means Connected and 0 Disconnected; the public Status reads this field, so it reflects the
    /// last computed combined value, not the live triggers.
    /// </summary>
    private long _status = 0;
    private bool _started = false;

    public readonly List<IConnectionTrigger> Triggers = new List<IConnectionTrigger>();

    public ConnectionsManager(bool status = false)
    {
      SetStatus(status ? ConnectionStatus.Connected : ConnectionStatus.Disconnected);
    }

    private ConnectionStatus CurStatus
    {
      get
      {
        lock(this)
        {
          // The flag starts true and is ANDed with each trigger. With an empty list it stays true,
          // so the Count check is what makes zero triggers read as Disconnected.
          bool isConnected = true;
          foreach (var item in Triggers)
          {
            isConnected &= item.Status == ConnectionStatus.Connected;
          }
          return isConnected && Triggers.Count() > 0 ? ConnectionStatus.Connected : ConnectionStatus.Disconnected;
        }
      }
    }

    public ConnectionStatus Status
    {
      get
      {
        if (Interlocked.Read(ref _status) != 0)
          return ConnectionStatus.Connected;
        return ConnectionStatus.Disconnected;
      }
    }

    private ConnectionStatus SetStatus(ConnectionStatus s)
    {
      if (Interlocked.Exchange(ref _status, s == ConnectionStatus.Connected ? 1 : 0) != 0)
        return ConnectionStatus.Connected;
      return ConnectionStatus.Disconnected;
    }

    /// <summary>
    /// Returns the previously stored status as Key and the freshly computed combined status as
    /// Value; UpdateStatus compares the two to detect a flip.
    /// </summary>
    private KeyValuePair<ConnectionStatus, ConnectionStatus> UpdatePrevStatus()
    {
      var curStatus = CurStatus;
      return new KeyValuePair<ConnectionStatus, ConnectionStatus>(SetStatus(CurStatus), curStatus);
    }

    private void OnTriggerUpdated(object o, EventArgs e)
    {
      UpdateStatus(o);
    }

    public void Start()
    {
      lock(this)
      {
        _started = true;
      }
      // The first evaluation passes null, so an event raised here carries Sender null. If the
      // combined value already matches the constructor's status, nothing is raised.
      UpdateStatus(null);
    }

    private void UpdateStatus(object o)
    {
      lock (this)
      {
        // Before Start, trigger events are ignored and _status keeps the constructor value.
        if (!_started)
          return;
      }

      var statuses = UpdatePrevStatus();
      if (statuses.Value != statuses.Key)
      {
        switch (statuses.Value)
        {
          case ConnectionStatus.Connected:
          {
            DRAREREX.Misc.CSU.Call(this, OnConnected, new EventTriggerArgs() { Sender = o });
            break;
          }
          case ConnectionStatus.Disconnected:
          {
            DRAREREX.Misc.CSU.Call(this, OnDisconnected, new EventTriggerArgs() { Sender = o });
            break;
          }
        }
      }
    }

    public void AppendTrigger(IConnectionTrigger trigger)
    {
      lock(this)
      {
        // Both events go to one handler because UpdateStatus recomputes from all triggers rather
        // than from which event fired.
        trigger.OnConnected += OnTriggerUpdated;
        trigger.OnDisconnected += OnTriggerUpdated;
        Triggers.Add(trigger);
      }
    }

    public void NotifyIfConnected()
    {
      // Unlike UpdateStatus, this raises OnConnected without EventTriggerArgs.
      if (Status == ConnectionStatus.Connected)
        DRAREREX.Misc.CSU.Call(this, OnConnected);
    }
  }
}
