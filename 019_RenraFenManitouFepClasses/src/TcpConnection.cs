/*
 * Wraps one TCP link made of a TcpClient and its NetworkStream, reached either by dialling out or
 * by listening. Connect starts an asynchronous connect and polls a state field that
 * ConnectCallback sets on completion. Listen opens a TcpListener once; AcceptTcpClient then takes
 * a pending client without blocking, while AcceptClientConnection adopts a client accepted
 * elsewhere. Read, Write and the status checks touch the stream only while Connected is true. Most
 * methods clear LastError on entry, catch exceptions and store the message there, so callers check
 * the return value and then LastError.
 */
#region

using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

#endregion

namespace RenraFen.Manitou.FepClasses
{
    public class TcpConnection
    {
        #region properties

        public enum TcpConnectionState
        {
            NotConnected,
            Connecting,
            Connected,
            Error
        }

        /// <summary>
        /// Ten seconds in milliseconds; applied to reads and writes only on connections taken
        /// through AcceptTcpClient.
        /// </summary>
        public const int m_TcpTimeout = 10 * 1000; // 10 seconds;

        public string LastError
        {
            get { return m_LastError; }
        }

        #endregion

        #region fields

        // Implemented as a finite-state machine
        private TcpConnectionState m_TcpConnectionState;

        /// <summary>
        /// Holds the address part only, without the port; set by the two accept paths.
        /// </summary>
        private string m_RemoteEndPoint;
        private TcpClient m_TcpClient;
        private NetworkStream m_NetworkStream;
        private TcpListener m_TcpListener;
        private string m_LastError;

        #endregion

        #region public methods

        public TcpConnection()
        {
            m_TcpConnectionState = TcpConnectionState.NotConnected;
        }


        /// <summary>
        /// Closes a still connected link when the object is collected; exceptions are discarded.
        /// </summary>
        ~TcpConnection()
        {
            try
            {
                if (Connected)
                {
                    Disconnect();
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region code

        /// <summary>
        /// Returns -1 while no stream exists. The setter applies the value to whichever of stream
        /// and socket exist, so a value set before either exists has no effect.
        /// </summary>
        public int ReadTimeout
        {
            get
            {
                if (m_NetworkStream != null)
                {
                    return m_NetworkStream.ReadTimeout;
                }
                return -1;
            }

            set
            {
                if (m_NetworkStream != null)
                {
                    m_NetworkStream.ReadTimeout = value;
                }

                if (m_TcpClient != null)
                {
                    m_TcpClient.ReceiveTimeout = value;
                }
            }
        }

        public int WriteTimeout
        {
            get
            {
                if (m_NetworkStream != null)
                {
                    return m_NetworkStream.WriteTimeout;
                }
                return -1;
            }

            set
            {
                if (m_NetworkStream != null)
                {
                    m_NetworkStream.WriteTimeout = value;
                }

                if (m_TcpClient != null)
                {
                    m_TcpClient.SendTimeout = value;
                }
            }
        }

        /// <summary>
        /// False when there is no client or the check throws; otherwise TcpClient.Connected, which
        /// reflects the socket state as of its last operation.
        /// </summary>
        public bool Connected
        {
            get
            {
                try
                {
                    if (m_TcpClient != null)
                    {
                        return m_TcpClient.Connected;
                    }
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Creates and starts a listener on every local address the first time; later calls reuse
        /// it and still return true. Each call also drops the current client reference. If port
        /// parsing or Start fails, the listener is stopped and cleared so a later call starts over.
        /// </summary>
        public bool Listen(string portNumber)
        {
            bool result = false;
            IPAddress ourIPAddress = IPAddress.Any;

            m_LastError = string.Empty;

            try
            {
                m_TcpClient = null;

                if (m_TcpListener == null)
                {
                    // Create a listener on our port
                    m_TcpListener = new TcpListener(ourIPAddress, int.Parse(portNumber));

                    // Set the listener running
                    m_TcpListener.Start();
                }

                result = true;
            }
            catch (Exception e)
            {
                if (m_TcpListener != null)
                {
                    m_TcpListener.Stop();
                    m_TcpListener = null;
                }
                m_LastError = e.Message;
            }

            return result;
        }

        public void CloseListener()
        {
            try
            {
                m_LastError = string.Empty;

                if (m_TcpListener != null)
                {
                    m_TcpListener.Stop();
                    m_TcpListener = null;
                }
            }
            catch (Exception e)
            {
                m_LastError = e.Message;
            }
        }

        /// <summary>
        /// Non-blocking: returns false at once when no listener exists or no connection is pending.
        /// Timeouts are set after GetStream so that the property setters reach both stream and
        /// socket.
        /// </summary>
        public bool AcceptTcpClient()
        {
            bool result = false;

            m_LastError = string.Empty;

            try
            {
                // Check for pending connection request
                if (m_TcpListener != null && m_TcpListener.Pending())
                {
                    // Accept the pending connection request
                    m_TcpClient = m_TcpListener.AcceptTcpClient();

                    // Create a network stream
                    m_NetworkStream = m_TcpClient.GetStream();

                    ReadTimeout = m_TcpTimeout;
                    WriteTimeout = m_TcpTimeout;

                    // Get the host-specific IPEndPoint information
                    m_RemoteEndPoint = ((IPEndPoint) m_TcpClient.Client.RemoteEndPoint).Address.ToString();

                    result = true;
                }
            }
            catch (Exception e)
            {
                m_LastError = e.Message;
            }

            return result;
        }

        /// <summary>
        /// Runs when BeginConnect completes, possibly on another thread while Connect is polling;
        /// EndConnect throws when the connect failed, which sets Error and records the reason.
        /// </summary>
        public void ConnectCallback(IAsyncResult ar)
        {
            try
            {
                // A connect left over from an earlier, replaced client is ignored.
                if (ar.AsyncState != m_TcpClient)
                {
                    return;
                }

				m_LastError = string.Empty;

                if (ar.IsCompleted)
                {
                    // Connection has been established to remote host
                    m_TcpClient.EndConnect(ar);

                    // Establish the network stream and finish our connect
                    m_TcpConnectionState = TcpConnectionState.Connected;
                }
            }
            catch (Exception e)
            {
                m_TcpConnectionState = TcpConnectionState.Error;
                m_LastError = e.Message;
            }
        }

        /// <summary>
        /// connectionTimeout is in seconds, counted as 100 ms polls: 5 allows up to 50 polls, about
        /// 5 seconds, and 0 or less still sleeps once. Returns true only when the state reached
        /// Connected and the stream was fetched.
        /// </summary>
        public bool Connect(string hostName, string portNumber, int connectionTimeout)
        {
            bool result = false;
            int tryConnectCount = 0;

            m_LastError = string.Empty;

            try
            {
                if (hostName.Length > 0 && portNumber.Length > 0)
                {
                    // Maybe we already have a TcpClient
                    if (m_TcpClient == null || m_TcpConnectionState == TcpConnectionState.Connecting)
                    {
                        // A new client replaces a missing one, or one left Connecting by an
                        // earlier call that timed out. The field is reassigned before the old
                        // client is closed, so a late callback from the old client fails the
                        // AsyncState check.
                        TcpClient previousClient = m_TcpClient;
                        m_TcpClient = new TcpClient();
                        if (previousClient != null)
                        {
                            previousClient.Close();
                        }
                    }

                    // Maybe we're already connected 
                    if (!m_TcpClient.Connected)
                    {
                        m_TcpConnectionState = TcpConnectionState.Connecting;

                        // The callback uses the state object to recognise the current client.
                        m_TcpClient.BeginConnect(hostName, int.Parse(portNumber), ConnectCallback,
                                                 m_TcpClient);

                        // The loop ends only on Connected or when the poll count runs out.
                        while (m_TcpConnectionState != TcpConnectionState.Connected)
                        {
                            Thread.Sleep(100);

                            if (++tryConnectCount >= (connectionTimeout*10))
                            {
                                break;
                            }
                        }
                    }

                    // Also reached when the client was already connected and no attempt was made.
                    // A timeout leaves the state Connecting, so the next call builds a fresh
                    // client.
                    if (m_TcpConnectionState == TcpConnectionState.Connected)
                    {
                        // Establish network stream
                        m_NetworkStream = m_TcpClient.GetStream();

                        result = true;
                    }
                }
                else
                {
                    // Empty host or port sets Error here; null values throw instead and end in the
                    // catch.
                    m_TcpConnectionState = TcpConnectionState.Error;
                    m_LastError = "Invalid host name or port number";
                }
            }
            catch (Exception e)
            {
                m_LastError = e.Message;
            }

            return result;
        }

        public TcpClient GetClientConnection()
        {
            return m_TcpClient;
        }

        /// <summary>
        /// Adopts a client accepted by other code; unlike AcceptTcpClient it sets no timeouts,
        /// leaves m_TcpConnectionState unchanged and lets exceptions reach the caller.
        /// </summary>
        public void AcceptClientConnection(TcpClient tcpClient)
        {
            // Accept the pending connection request
            m_TcpClient = tcpClient;

            // Establish network stream
            m_NetworkStream = m_TcpClient.GetStream();

            // Get the host-specific IPEndPoint information
            m_RemoteEndPoint = ((IPEndPoint) m_TcpClient.Client.RemoteEndPoint).Address.ToString();
        }

        /// <summary>
        /// Writes nothing when not connected; a failure shows only in LastError.
        /// </summary>
        public void Write(ref byte[] buffer, int offset, int size)
        {
            try
            {
  				m_LastError = string.Empty;

                if (Connected)
                {
                    m_NetworkStream.Write(buffer, offset, size);
                }
            }
            catch (Exception e)
            {
                m_LastError = e.Message;
            }
        }

        public bool DataAvailable()
        {
            bool result = false;

            m_LastError = string.Empty;
            try
            {
                if (Connected)
                {
                    result = m_NetworkStream.DataAvailable;
                }
            }
            catch (Exception e)
            {
                m_LastError = e.Message;
            }

            return result;
        }

        /// <summary>
        /// Returns 0 when not connected or on an error, the same value the stream returns when the
        /// remote side has closed; only errors set LastError.
        /// </summary>
        public int Read(ref byte[] buffer, int offset, int size)
        {
            int result = 0;

            m_LastError = string.Empty;

            try
            {
                if (Connected)
                {
                    result = m_NetworkStream.Read(buffer, offset, size);
                }
            }
            catch (Exception e)
            {
                m_LastError = e.Message;
            }

            return result;
        }

        /// <summary>
        /// Unlike Read and Write, these two also check that a stream exists before touching it.
        /// </summary>
        public bool CanWrite()
        {
            bool result = false;

            m_LastError = string.Empty;

            try
            {
                if (Connected && m_NetworkStream != null)
                {
                    result = m_NetworkStream.CanWrite;
                }
            }
            catch (Exception e)
            {
                m_LastError = e.Message;
            }

            return result;
        }

        public bool CanRead()
        {
            bool result = false;

            m_LastError = string.Empty;
            try
            {
                if (Connected && m_NetworkStream != null)
                {
                    result = m_NetworkStream.CanRead;
                }
            }
            catch (Exception e)
            {
                m_LastError = e.Message;
            }

            return result;
        }

        /// <summary>
        /// Closes the stream, the client and the listener in that order and clears each field; an
        /// exception skips the remaining steps. The state field is not changed.
        /// </summary>
        public void Disconnect()
        {
            m_LastError = string.Empty;

            try
            {
                if (m_NetworkStream != null)
                {
                    m_NetworkStream.Close();
                    m_NetworkStream = null;
                }

                if (m_TcpClient != null)
                {
                    m_TcpClient.Close();
                    m_TcpClient = null;
                }

                if (m_TcpListener != null)
                {
                    m_TcpListener.Stop();
                    m_TcpListener = null;
                }

            }
            catch (Exception e)
            {
                m_LastError = e.Message;
            }
        }

        /// <summary>
        /// Discards pending inbound bytes one at a time, pausing 5 ms after each, until
        /// DataAvailable turns false or ReadByte returns -1 at end of stream; the stream's read
        /// timeout applies to each ReadByte.
        /// </summary>
        public void ClearBuffer()
        {
            m_LastError = string.Empty;

            try
            {
                if (Connected && m_NetworkStream != null)
                {
                    // Read all inbound data and just dump it
                    while (m_NetworkStream.DataAvailable)
                    {
                        if (m_NetworkStream.ReadByte() == -1)
                        {
                            break;
                        }
                        Thread.Sleep(5);
                    }
                }
            }
            catch (Exception e)
            {
                m_LastError = e.Message;
            }
        }

        #endregion
    }
}
