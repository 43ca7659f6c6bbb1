/*
 * A blocking FIFO of AlarmRequest items for a consumer, with a connection-loss mode and two
 * external wake-ups. Push and PushFront add items under a lock on _messages and signal an
 * auto-reset event. Get takes the head item; if it cannot hand that item over, it puts it back at
 * the front and waits up to 500 ms on cancel, abort, or the data or reconnect event. Get loops
 * until an item is handed over or a cancel or abort ends the wait. LastStatus records how the last
 * Get ended.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Linq;

namespace IntegrationHTTPClient.ObleTra
{
  public class WaitingQueue : IDisposable
  {
    private bool _IsLostConnectionStatus = false;

    public enum Status
    {
      Cancelled,
      Abborted,
      InWork,
      GotMessage
    }

    public Status LastStatus
    {
      get
      {
        lock (this)
          return _lastStatus;
      }
      set
      {
        // GotMessage is stored as InWork, so after a normal Get LastStatus reads InWork; Cancelled
        // and Abborted persist until Enable or another Get overwrites them.
        lock (this)
          if (value == WaitingQueue.Status.GotMessage)
            _lastStatus = WaitingQueue.Status.InWork;
          else
            _lastStatus = value;
      }
    }

    private static WaitingQueue.Status EventNumToStatus(int num)
    {
      switch (num)
      {
        // The index follows WaitEvents order: 0 is the cancellation token and 1 the abort token.
        // Index 2 and WaitHandle.WaitTimeout both map to InWork, so Get loops again.
        case 0:
          return WaitingQueue.Status.Cancelled;
        case 1:
          return WaitingQueue.Status.Abborted;
        default:
          return WaitingQueue.Status.InWork;
      }
    }

    private WaitHandle[] WaitEvents
    {
      get
      {
        // While the connection is lost, the third handle is the reconnect event instead of the
        // data event, so pushes stop waking the waiter but OnReconnect does.
        lock (this)
          return _IsLostConnectionStatus == false ? new WaitHandle[]
          {
            _cancellationToken.Token.WaitHandle,
            _abortedTocken.Token.WaitHandle,
            _onPushDataEvent
          }: new WaitHandle[]
          {
            _cancellationToken.Token.WaitHandle,
            _abortedTocken.Token.WaitHandle,
            _onReconnectEvent
          };
      }
    }

    private readonly LinkedList<AlarmRequest> _messages = new LinkedList<AlarmRequest>();
    private readonly AutoResetEvent _onPushDataEvent = new AutoResetEvent(false);
    private readonly AutoResetEvent _onReconnectEvent = new AutoResetEvent(false);


    private CancellationTokenSource _cancellationToken = new CancellationTokenSource();
    private CancellationTokenSource _abortedTocken = new CancellationTokenSource();
    private WaitingQueue.Status _lastStatus = WaitingQueue.Status.InWork;

    public WaitingQueue()
    {
    }

    public void Dispose()
    {
    }

    public void Push(AlarmRequest msgAsString)
    {
      lock (_messages)
        _messages.AddLast(msgAsString);
      _onPushDataEvent.Set();
    }

    public void PushFront(AlarmRequest msgAsString)
    {
      lock (_messages)
        _messages.AddFirst(msgAsString);
      _onPushDataEvent.Set();
    }

    public AlarmRequest Get()
    {
      AlarmRequest result = null;
      Status checkStatus;
      do
      {
        result = GetNext();
        // If a cancel or abort ends the wait, the item taken in this pass, possibly null, is
        // returned to the caller rather than put back.
        checkStatus = CanTryGetMessageAgain(result);
        if (checkStatus == Status.InWork)
          ReturnMessage(result);
        LastStatus = checkStatus;
      } while (checkStatus == Status.InWork);
      return result;
    }

    private Status CanTryGetMessageAgain(AlarmRequest msg)
    {
      if(msg != null && _IsLostConnectionStatus == false)
        return Status.GotMessage;
      // A non-null item while connected is handed over at once. Otherwise the call blocks up to
      // 500 ms, so an empty queue is polled at least twice a second.
      return EventNumToStatus(WaitHandle.WaitAny(WaitEvents, 500));
    }

    private AlarmRequest GetNext()
    {
      lock (_messages)
      {
        if (_messages.Any())
        {
          var result = _messages.First();
          _messages.RemoveFirst();
          return result;
        }
      }

      return null;
    }

    public void Abort()
    {
      lock (this)
      {
        // Cancelling and then replacing the source wakes a current waiter, while later waits use a
        // fresh, uncancelled token.
        _abortedTocken.Cancel();
        _abortedTocken = new CancellationTokenSource();
      }
    }

    public void Cancel()
    {
      lock (this)
      {
        _cancellationToken.Cancel();
        _cancellationToken = new CancellationTokenSource();
      }
    }

    public void OnLostConnection()
    {
      _IsLostConnectionStatus = true;
      // Setting the data event wakes a waiting Get so that it rebuilds WaitEvents and switches to
      // waiting on the reconnect event.
      _onPushDataEvent.Set();
    }

    public void OnReconnect()
    {
      _IsLostConnectionStatus = false;
      _onReconnectEvent.Set();
    }

    public void ReturnMessage(AlarmRequest msg)
    {
      if(msg != null)
      {
        lock (_messages)
        {
          if (_messages != null) _messages.AddFirst(msg);
        }
      } 
    }

    internal void Enable()
    {
      LastStatus = Status.InWork;
    }
  }
}
