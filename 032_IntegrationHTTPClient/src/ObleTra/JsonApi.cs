/*
 * Holds a queue of alarm requests: producers add at the back or front, and a consumer drains it
 * with a blocking Get. Get waits on three handles at once, with a 500 ms timeout so it looks
 * again. The handles are a cancel token, an abort token, and either the push event or, while the
 * connection is marked lost, the reconnect event. Cancel and Abort make the running Get return
 * null. OnLostConnection and OnReconnect switch which event it waits on, and a message taken while
 * the connection is lost goes back to the head. LastStatus records the outcome of the last pass.
 */
using System;
using System.Net.NetworkInformation;
using Newtonsoft.Json;
using Int64 = System.Int64;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;
using System.Threading;
using DRAREREX.Misc;
using System.Linq;

namespace IntegrationHTTPClient.ObleTra
{
    public delegate void OnProcessFinished(string stdOut, string stdErr);
    public delegate void PushMessageCb(Msg msg);

    internal delegate string MakeServerNameProc(string slave_id, string slave_name);

    public class WaitingQueue : IDisposable
    {
        /// <summary>
        /// Outcome of one pass of Get: Cancelled and Abborted come from the tokens, GotMessage from
        /// a message taken while connected, and InWork from anything else.
        /// </summary>
        public enum Status
        {
            Cancelled,
            Abborted,
            InWork,
            GotMessage
        }

        /// <summary>
        /// Pending requests, head first; guarded by locking the list itself, not by the lock on
        /// this that guards status and tokens.
        /// </summary>
        private readonly LinkedList<AlarmRequest> _messages = new LinkedList<AlarmRequest>();
        /// <summary>
        /// Auto-reset, so a push made while nobody waits stays signalled and wakes the next wait
        /// instead of being lost.
        /// </summary>
        private readonly AutoResetEvent _onPushDataEvent = new AutoResetEvent(false);
        private readonly AutoResetEvent _onReconnectEvent = new AutoResetEvent(false);

        /// <summary>
        /// Each source is replaced right after being cancelled, so only a wait that already fetched
        /// the old handle sees the signal.
        /// </summary>
        private CancellationTokenSource _cancellationToken = new CancellationTokenSource();
        private CancellationTokenSource _abortedTocken = new CancellationTokenSource();

        private Status _lastStatus = Status.InWork;

        private Boolean _IsLostConnectionStatus = false;

        public Status LastStatus
        {
            get
            {
                lock (this)
                {
                    return _lastStatus;
                }
            }
            set
            {
                lock (this)
                {
                    // Статус GotMessage выставляется внутри метода Get() при вызове и ничего иного не может
                    // означать. Если ставить GotMessage, то будет возвращен только один пришедший пользователю
                    // алиал и все; логика обработчика Connected полностью поломается.
                    if(value == Status.GotMessage) 
                        _lastStatus = Status.InWork;
                    else
                        _lastStatus = value;
                }
            }
        }


        public WaitingQueue()
        {
            
        }

        public void Dispose()
        {
            
        }

        /// <summary>
        /// Adds at the tail, then wakes one waiting Get; the event is set outside the list lock.
        /// </summary>
        public void Push(AlarmRequest msgAsString)
        {
            lock (_messages)
                _messages.AddLast(msgAsString);
            _onPushDataEvent.Set();
        }

        /// <summary>
        /// Like Push but at the head, so this request is taken next.
        /// </summary>
        public void PushFront(AlarmRequest msgAsString)
        {
            lock (_messages)
                _messages.AddFirst(msgAsString);
            _onPushDataEvent.Set();
        }

        /// <summary>
        /// Loops while the status is InWork, so it returns a request, or null once cancelled or
        /// aborted; a request taken but not handed out goes back to the head of the queue.
        /// </summary>
        public AlarmRequest Get()
        {
            AlarmRequest request = null;
            Status status;
            do
            {
                request = GetNext();
                // A message dequeued during lost connection is not returned; it is put back, so it
                // is the first one taken after the reconnect.
                status = CanTryGetMessageAgain(request);
                if (status != Status.GotMessage)
                {
                    ReturnMessage(request);
                    request = null;
                }
                LastStatus = status;
            } while (status == Status.InWork);
            return request;
        }

        /// <summary>
        /// Returns GotMessage at once only when a message was taken while connected; otherwise
        /// blocks up to 500 ms. Example: queue empty and connected, a Push after 100 ms signals
        /// handle 2, which gives InWork, so Get loops and takes the new message.
        /// </summary>
        private Status CanTryGetMessageAgain(AlarmRequest msg)
        {
            if (msg != null && !_IsLostConnectionStatus)
                return Status.GotMessage;
            return EventNumToStatus(WaitHandle.WaitAny(WaitEvents, 500));

        }

        /// <summary>
        /// Maps the WaitAny index: 0 is cancel and 1 is abort. The data or reconnect event (2) and
        /// the timeout result both map to InWork, so Get keeps looping.
        /// </summary>
        static private Status EventNumToStatus(int num)
        {
            switch (num)
            {
                case 0: return Status.Cancelled;
                case 1: return Status.Abborted;
                default: return Status.InWork;
            }
        }

        private AlarmRequest GetNext()
        {
            lock (_messages)
            {
                if (_messages.Any())
                {
                    var first = _messages.First();
                    _messages.RemoveFirst();
                    return first;
                }
            }
            return null;
        }

        /// <summary>
        /// Makes a running Get end with Abborted; the fresh source lets later Gets wait normally
        /// again.
        /// </summary>
        public void Abort()
        {
            lock (this)
            {
                _abortedTocken.Cancel();
                _abortedTocken = new CancellationTokenSource();
            }
        }

        /// <summary>
        /// Makes a running Get end with Cancelled; later Gets wait on the new, unsignalled token.
        /// </summary>
        public void Cancel()
        {
            lock (this)
            {
                _cancellationToken.Cancel();
                _cancellationToken = new CancellationTokenSource();
            }
        }

        /// <summary>
        /// Built fresh on each call under the lock, so every wait uses the current tokens and the
        /// event matching the connection flag.
        /// </summary>
        WaitHandle[] WaitEvents
        {
            get
            {
                lock (this)
                {
                    return _IsLostConnectionStatus ?
                            new WaitHandle[] { _cancellationToken.Token.WaitHandle, _abortedTocken.Token.WaitHandle, _onReconnectEvent }
                            : new WaitHandle[] { _cancellationToken.Token.WaitHandle, _abortedTocken.Token.WaitHandle, _onPushDataEvent };
                }
            }
        }
        /// <summary>
        /// Setting the push event wakes a Get blocked on it, so it re-reads the flag and from then
        /// on waits on the reconnect event.
        /// </summary>
        public void OnLostConnection()
        {
            _IsLostConnectionStatus = true;
            _onPushDataEvent.Set();
        }

        /// <summary>
        /// Clears the flag before signalling, so the woken Get hands out messages again on its next
        /// pass.
        /// </summary>
        public void OnReconnect()
        {
            _IsLostConnectionStatus = false;
            _onReconnectEvent.Set();
        }

        /// <summary>
        /// Puts a request back at the head so it keeps its place; null is ignored.
        /// </summary>
        public void ReturnMessage(AlarmRequest msg)
        {
            if (msg != null)
                lock (_messages)
                    if (_messages != null)
                        _messages.AddFirst(msg);
        }

        /// <summary>
        /// Puts the status back to InWork after a Cancel or Abort has set it otherwise.
        /// </summary>
        internal void Enable()
        {
            LastStatus = Status.InWork;
        }
    }
}
