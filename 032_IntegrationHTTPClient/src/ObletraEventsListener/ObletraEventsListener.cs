/*
 * Collects messages that ObleTra.MessageFilter relates to one server and re-raises them through
 * OnSendMessage later. Action is Stop when the creating status message says CONNECTED and Start
 * otherwise. Every Action assignment restarts a 20-second one-shot timer. If Action is Stop when
 * the timer fires, the whole buffer is taken and each message is raised in arrival order.
 * MessagesQueue stamps each message with its UTC arrival time and, while Action is Stop, trims
 * entries older than five minutes from the front on each add.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;

namespace IntegrationHTTPClient.ObletraEventsListener
{
  public class MessageInfo
  {
    public DRAREREX.Misc.Msg Msg
    {
      get; set;
    }

    public DateTime Time
    {
      get; set;
    }
  }

  public class MessagesQueue
  {
    private List<MessageInfo> _messages = new List<MessageInfo>();

    /// <summary>
    /// SERVER_CONNECTED and SERVER_DISCONNECTED messages are never stored.
    /// </summary>
    public void Add(DRAREREX.Misc.Msg msg, Action action)
    {
      // не копим сообщения, которые не имеют отношения к работе сервера Obletra
      if (msg.GetParam("src_action") != "SERVER_CONNECTED" &&
        msg.GetParam("src_action") != "SERVER_DISCONNECTED")
      {
        lock (this)
        {
          DateTime currentTime = DateTime.UtcNow;
          _messages.Add(new MessageInfo {
            Msg = msg,
            Time = currentTime
          });
          // обработчик события включен, очищаем от старых сообщений очередь
          if (action == Action.Stop)
          {
            var needReclean = true;
            // Trims from the front only while the oldest entry is more than five minutes old;
            // entries are appended in time order, so the first younger entry stops the loop.
            // Example: with entries at minutes 0 and 3 and a new one at minute 7, the minute-0
            // entry is removed and the minute-3 entry stops the loop.
            while (_messages.Count > 0 & needReclean)
            {
              needReclean = false;
              if (currentTime - _messages[0].Time > new TimeSpan(0, 5, 0))
              {
                needReclean = true;
                _messages.RemoveAt(0);
              } 
            }
          }
        }
      }
    }

    public List<MessageInfo> Get()
    {
      lock (this)
      {
        // A new list is swapped in under the lock and the old one is handed back, so the caller
        // iterates it while further Adds go to the new list.
        var result = _messages;
        _messages = new List<MessageInfo>();
        return result;
      }
    }
  }

  public class SendMessageEventArgs : EventArgs
  {
    public DRAREREX.Misc.Msg Msg
    {
      get; set;
    }
  }

  public class ObletraEventsListener: IDisposable
  {
    public string Id
    {
      get; set;
    }
    
    private Action _action;
    public Action Action
    {
      get
      {
        return _action;
      }
      set
      {
        // Every assignment, even to the same value, logs and restarts the flush timer.
        _action = value;
        MainForm.Log(MainForm.Logtype.FromMonitor, string.Format("ObletraEventsListener ({0}), set action in:({1})", Id, _action.ToString()), true, true);
        RestSendTimer();
      }
    }

    public event EventHandler<SendMessageEventArgs> OnSendMessage;
    private readonly ObleTra.CoreParams _serverInfo;
    private readonly MessagesQueue _messages = new MessagesQueue();
    private Timer _timer;
    
    public ObletraEventsListener(DRAREREX.Misc.Msg msg)
    {
      _serverInfo = new ObleTra.CoreParams(msg);
      // Id is set before Action so the setter's log line carries it; the Action assignment starts
      // the first flush timer during construction.
      Id = msg.SourceId;
      Action = msg.GetParam("status") == "CONNECTED"? Action.Stop: Action.Start;
      MainForm.Log(MainForm.Logtype.FromMonitor, string.Format("create new ObletraEventsListener ({0})", Id), true, true);
    }
    
    private void RestSendTimer()
    {
      if(_timer != null)
      {
        _timer.Dispose();
      }
      MainForm.Log(MainForm.Logtype.FromMonitor, string.Format("ObletraEventsListener ({0}) wait timeout for send message", Id), true, true);
      // A 20 s due time with an infinite period fires once. If Action is Start at that moment,
      // buffered messages stay until a later timer fires while Action is Stop.
      _timer = new Timer((s) =>
      {
        if(Action == Action.Stop )
        {
          startFlushMessages();
        }
      }, null, (long)TimeSpan.FromSeconds(20).TotalMilliseconds, Timeout.Infinite);
    }
    
    public void Dispose()
    {
      MainForm.Log(MainForm.Logtype.FromMonitor, string.Format("ObletraEventsListener ({0}) disposed", Id), true, true);
    }

    public void Push(DRAREREX.Misc.Msg msg)
    {
      // The current Action is passed so the queue decides whether to trim old entries.
      saveMessage(msg, Action);
    }
    
    private void saveMessage(DRAREREX.Misc.Msg msg, Action action)
    {
      try
      {
        // сохраняем сообщение, если его надо будет заново отправить
        if (ObleTra.MessageFilter.GetMessageType(_serverInfo, msg) != ObleTra.MessageFilter.NoMessage)
        {
          _messages.Add(msg, action);
        }
      }
      catch (Exception ex)
      {
        MainForm.LogError(MainForm.Logtype.FromMonitor, string.Format("{0} Failed to push message '{1}' due to exception '{2}'.", Id, msg, ex.Message), true);
      }
    }
    
    private void startFlushMessages()
    {
      MainForm.Log(MainForm.Logtype.FromMonitor, string.Format("ObletraEventsListener ({0}) start flush messages", Id), true, true);
      foreach (MessageInfo messageInfo in _messages.Get())
      {
        var msg = messageInfo.Msg;
        MainForm.Log(MainForm.Logtype.FromMonitor, string.Format("ObletraEventsListener ({0}), resendMessage({1}|{2}|{3})", Id, msg.GetParam("src_objtype"), msg.GetParam("src_objid"), msg.GetParam("src_action")), true, true);
        sendMessage(msg);
      }
    }

    private void sendMessage(DRAREREX.Misc.Msg msg)
    {
      DRAREREX.Misc.CSU.Call(this, OnSendMessage, new SendMessageEventArgs
      {
        Msg = msg
      });
    }

  }
}
