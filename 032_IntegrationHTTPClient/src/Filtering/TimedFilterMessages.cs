/*
 * Passes messages on to OnSaveMessage while dropping repeats, judged by the integer msg_hash
 * parameter against the last 1000 distinct hashes. NoFilterMessages forwards each new message at
 * once. TimedFilterMessages instead restarts a 10-second one-shot timer on every Push, so only the
 * last message of a burst reaches the duplicate check and the event.
 */
using System.Threading;

namespace IntegrationHTTPClient.Filtering
{
  public class MessageEventArgs<Message> : System.EventArgs
  {
    public Message Msg { get; set; }
    public MessageEventArgs(Message msg)
    {
      Msg = msg;
    }
  }

  /// <summary>
  /// A set with a size bound: it remembers at most size values and evicts the oldest accepted value
  /// once full.
  /// </summary>
  class LimitedSizeSet<TValue>
  {
    private System.Collections.Generic.HashSet<TValue> set;
    private System.Collections.Generic.Queue<TValue> queue;
    private int size;

    public LimitedSizeSet(int size)
    {
      this.size = size;
      this.set = new System.Collections.Generic.HashSet<TValue>();
      this.queue = new System.Collections.Generic.Queue<TValue>(size);
    }

    public bool Add(TValue value)
    {
      // A value already present is rejected without refreshing its position, so eviction follows
      // first insertion only.
      if (set.Add(value))
      {
        // Example with size 3: after adding 1, 2 and 3, adding 4 dequeues 1 and removes it from
        // the set, so 1 will be accepted again later.
        if (queue.Count == size)
        {
          set.Remove(queue.Dequeue());
        }
        queue.Enqueue(value);
        return true;
      }
      else
      {
        return false;
      }
    }
  }

  public class NoFilterMessages : IMessagesFilter
  {
    /// <summary>
    /// Событие запроса сохранения сообщения.
    /// </summary>
    public event System.EventHandler<MessageEventArgs<DRAREREX.Misc.Msg>> OnSaveMessage;

    private readonly LimitedSizeSet<int> _lastMessages = new LimitedSizeSet<int>(1000);

    public virtual void Push(DRAREREX.Misc.Msg m)
    {
      // A message counts as a copy while its msg_hash is among the last 1000 remembered hashes.
      if (_lastMessages.Add(m.GetParamAsInt32("msg_hash")))
      {
        MainForm.Log(MainForm.Logtype.FromMonitor, string.Format("NoFilterMessages OnSaveMessage(msg:({0}|{1}|{2}))",
                                                                m.GetParam("src_objtype"),
                                                                m.GetParam("src_objid"),
                                                                m.GetParam("src_action"))
                                                                , true,
                                                                true);
      DRAREREX.Misc.CSU.Call(this, OnSaveMessage, new MessageEventArgs<DRAREREX.Misc.Msg>(m));
      }else
      {
        MainForm.Log(MainForm.Logtype.FromMonitor, string.Format("NoFilterMessages msg:({0}|{1}|{2}) losted as copyed",
                                                                m.GetParam("src_objtype"),
                                                                m.GetParam("src_objid"),
                                                                m.GetParam("src_action"))
                                                                , true, true);
      }
    }
  }

  public class TimedFilterMessages : NoFilterMessages
  {
    private System.Threading.Timer _timer = null;

    public override void Push(DRAREREX.Misc.Msg m)
    {
      ResetTimer(m);
    }

    private void DoPush(DRAREREX.Misc.Msg m)
    {
      lock (this)
      {
        base.Push(m);
      }
    }

    private void ResetTimer(DRAREREX.Misc.Msg msg)
    {
      lock (this)
      {
        // Disposing the pending timer discards the message it held, so earlier messages in a burst
        // are never pushed.
        if (_timer != null)
        {
          _timer.Dispose();
          _timer = null;
        }

        // A due time of 10000 ms with an infinite period fires once. The callback runs on a pool
        // thread, and DoPush locks this to serialize entry into the base Push.
        _timer = new Timer(o => { DoPush(msg); }, null, 10000, Timeout.Infinite);
      }
    }
  }
}
