/*
 * Stores a two-state connection status in a long so that reads and swaps are atomic through
 * Interlocked. A set raises OnConnected or OnDisconnected only when it actually changes the stored
 * value. NotifyIfConnected re-raises OnConnected for the current state without touching it.
 */
using System;
using System.Threading;

namespace IntegrationHTTPClient.Connections
{
  public enum ConnectionStatus
  {
    Connected,
    Disconnected,
  }

  public class BasicConnection : IConnectionTrigger
  {
    public event EventHandler OnConnected;
    public event EventHandler OnDisconnected;

    private long realStatus = 0;

    public ConnectionStatus Status
    {
      get
      {
        return GetRealStatus();
      }
      set
      {
        // Exchange returns the previous value, so an event fires only on a real transition. For
        // example, from Disconnected, setting Connected raises OnConnected once, and a second
        // Connected set raises nothing.
        if(SetRealStatus(value) != value)
        {
          switch(value)
          {
            case ConnectionStatus.Connected:
            {
              DRAREREX.Misc.CSU.Call(this, OnConnected);
              break;
            }
            case ConnectionStatus.Disconnected:
            {
              DRAREREX.Misc.CSU.Call(this, OnDisconnected);
              break;
            }
          }
        }
      }
    }

    public BasicConnection(ConnectionStatus status = ConnectionStatus.Disconnected)
    {
      // The initial status is stored without raising any event, since SetRealStatus bypasses the
      // property setter.
      SetRealStatus(status);
    }

    private ConnectionStatus GetRealStatus()
    {
      return ToStatus(Interlocked.Read(ref realStatus));
    }

    private ConnectionStatus SetRealStatus(ConnectionStatus status)
    {
      return ToStatus(Interlocked.Exchange(ref realStatus, ToInt(status)));
    }

    private static long ToInt(ConnectionStatus status)
    {
      return status == ConnectionStatus.Connected ? 1 : 0;
    }

    private ConnectionStatus ToStatus(long r)
    {
      // Any stored value other than 1 reads as Disconnected.
      return (r == 1) ? ConnectionStatus.Connected : ConnectionStatus.Disconnected;
    }

    public void NotifyIfConnected()
    {
      if (Status == ConnectionStatus.Connected)
        DRAREREX.Misc.CSU.Call(this, OnConnected);
    }
  }
}
