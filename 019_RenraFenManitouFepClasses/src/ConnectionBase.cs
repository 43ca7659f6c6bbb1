#region

using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;

#endregion

namespace RenraFen.Manitou.FepClasses
{
    public enum ConnectionState
    {
        Down,
        Connecting,
        Established,
        Up
    }

    public enum XmlMessageSource
    {
        FepXmlDriver,
        FepXmlReceiver
    }

    /// <summary>
    /// One message of the front-end link, framed for the wire by FormatFepMessage.
    /// </summary>
    public abstract class FepMessage
    {
        public abstract String FormatFepMessage();

        public abstract String FormatFepMessageToLog();
    }

    /// <summary>
    /// A front-end link over TCP: connects to hostName:portNumber when establish is set, else
    /// listens on portNumber. A background loop reads the STX (0x02) ... ETX (0x03) frames, hands
    /// each frame's text to ProcessLine in m_InboundMessage, and sends the queued messages.
    /// </summary>
    public abstract class ConnectionBase
    {
        private const char STX = '\u0002';
        private const char ETX = '\u0003';
        private const int CONNECT_TIMEOUT = 5;
        private const int LOOP_INTERVAL = 50;

        protected StringBuilder m_InboundMessage = new StringBuilder();
        protected DateTime m_LastMessageReceived = DateTime.MinValue;
        protected DateTime m_LastMessageSent = DateTime.MinValue;
        protected ConnectionState m_ConnectionState = ConnectionState.Down;

        private readonly string m_HostName;
        private readonly string m_PortNumber;
        private readonly bool m_Establish;
        private readonly TcpConnection m_TcpConnection = new TcpConnection();
        private readonly Queue<FepMessage> m_OutboundQueue = new Queue<FepMessage>();
        private readonly StringBuilder m_ReadBuffer = new StringBuilder();
        private Thread m_Thread;
        private volatile bool m_Running;

        protected ConnectionBase(string hostName, string portNumber, bool establish)
        {
            m_HostName = hostName;
            m_PortNumber = portNumber;
            m_Establish = establish;
        }

        public ConnectionState ConnectionState
        {
            get { return m_ConnectionState; }
        }

        public void Start()
        {
            m_Running = true;
            m_Thread = new Thread(() => { while (m_Running) { DoBackground(); Thread.Sleep(LOOP_INTERVAL); } }) { IsBackground = true };
            m_Thread.Start();
        }

        public void Stop()
        {
            m_Running = false;
            if (m_Thread != null)
                m_Thread.Join();
            m_TcpConnection.Disconnect();
            SetConnectionState(ConnectionState.Down, "stopped");
        }

        protected void SetConnectionState(ConnectionState connectionState, string reason)
        {
            m_ConnectionState = connectionState;
        }

        public virtual void EnqueueFepMessage(FepMessage fepMessage)
        {
            lock (m_OutboundQueue)
                m_OutboundQueue.Enqueue(fepMessage);
        }

        /// <summary>Handles the frame now in m_InboundMessage.</summary>
        protected virtual void ProcessLine()
        {
        }

        /// <summary>One pass of the background loop: keep the link, read whole frames, send the queue.</summary>
        protected virtual void DoBackground()
        {
            if (!m_TcpConnection.Connected)
            {
                if (m_ConnectionState != ConnectionState.Down)
                {
                    m_TcpConnection.Disconnect();
                    m_ReadBuffer.Length = 0;
                    SetConnectionState(ConnectionState.Down, m_TcpConnection.LastError);
                }
                bool connected = m_Establish
                    ? m_TcpConnection.Connect(m_HostName, m_PortNumber, CONNECT_TIMEOUT)
                    : m_TcpConnection.Listen(m_PortNumber) && m_TcpConnection.AcceptTcpClient();
                if (!connected)
                    return;
                SetConnectionState(ConnectionState.Established, "");
            }

            byte[] buffer = new byte[4096];
            while (m_TcpConnection.DataAvailable())
            {
                int count = m_TcpConnection.Read(ref buffer, 0, buffer.Length);
                if (count <= 0)
                    break;
                m_ReadBuffer.Append(Encoding.UTF8.GetString(buffer, 0, count));
            }

            string text = m_ReadBuffer.ToString();
            int end;
            while ((end = text.IndexOf(ETX)) >= 0)
            {
                int start = text.LastIndexOf(STX, end);
                m_InboundMessage.Length = 0;
                m_InboundMessage.Append(text, start + 1, end - start - 1);
                text = text.Substring(end + 1);
                if (start >= 0)
                    ProcessLine();
            }
            m_ReadBuffer.Length = 0;
            m_ReadBuffer.Append(text);

            while (true)
            {
                FepMessage fepMessage;
                lock (m_OutboundQueue)
                {
                    if (m_OutboundQueue.Count == 0)
                        break;
                    fepMessage = m_OutboundQueue.Dequeue();
                }
                byte[] message = Encoding.UTF8.GetBytes(fepMessage.FormatFepMessage());
                m_TcpConnection.Write(ref message, 0, message.Length);
                m_LastMessageSent = DateTime.Now;
            }
        }
    }
}
