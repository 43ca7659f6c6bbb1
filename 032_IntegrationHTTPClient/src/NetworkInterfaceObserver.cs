/*
 * Tracks whether one named network adapter is operationally up and mirrors that onto the inherited
 * connection Status. The constructor sets the initial state without raising OnUp or OnDown. Check
 * re-reads the adapter and, through the CurrentSatus setter, raises OnUp or OnDown only when the
 * state actually changes. The adapter is looked up by name on every access, so an adapter that
 * disappears simply reads as Down.
 */
using IntegrationHTTPClient.Connections;
using System;
using System.Net.NetworkInformation;

using DRAREREX.Misc;

namespace IntegrationHTTPClient
{
    public class NetworkInterfaceObserver : BasicConnection
    {
        private Sattuses _currentSatus;

        public string NetworkInterfaceName { get; private set; }

        /// <summary>
        /// Enumerates all adapters on each get and returns the first whose Name equals
        /// NetworkInterfaceName exactly, or null if none matches.
        /// </summary>
        public NetworkInterface NetworkInterface
        {
            get
            {
                NetworkInterface[] networkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface i in networkInterfaces)
                {
                    if (i.Name != NetworkInterfaceName) continue;
                    return i;
                }
                return null;
            }
        }

        public EventHandler OnUp;

        public EventHandler OnDown;

        public Sattuses CurrentConnectionSatus
        {
            get
            {
                return _currentSatus;
            }
            set
            {
                // Up maps to Connected and Down maps to Disconnected; any other value is stored
                // but leaves Status unchanged.
                _currentSatus = value;
                switch (value)
                {
                    case Sattuses.Up:
                        Status = ConnectionStatus.Connected;
                        break;
                    case Sattuses.Down:
                        Status = ConnectionStatus.Disconnected;
                        break;
                    default:
                        break;
                }
            }
        }

        public Sattuses CurrentSatus
        {
            set
            {
                // Despite its name, this flag holds whether the status changed. For example, Down
                // followed by Up raises OnUp once, and a repeated Up raises nothing.
                bool connected = CurrentConnectionSatus != value;
                CurrentConnectionSatus = value;
                if (connected)
                {
                    switch (CurrentConnectionSatus)
                    {
                        case Sattuses.Up:
                            CSU.Call(this, OnUp);
                            break;
                        case Sattuses.Down:
                            CSU.Call(this, OnDown);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        public NetworkInterfaceObserver(string networkInterfaceName, EventHandler onConnected, EventHandler onDisconnected) : base(ConnectionStatus.Disconnected)
        {
            NetworkInterfaceName = networkInterfaceName;
            if(onConnected != null)
                OnConnected += onConnected;
            if(onDisconnected != null)
                OnDisconnected += onDisconnected;
            // The initial state is assigned through CurrentConnectionSatus rather than
            // CurrentSatus, so no OnUp or OnDown fires during construction.
            CurrentConnectionSatus = GetStatus(NetworkInterface);
        }

        public void Check()
        {
            CurrentSatus = GetStatus(NetworkInterface);
        }

        public static Sattuses GetStatus(NetworkInterface i)
        {
            // A missing adapter counts as Down, the same as any OperationalStatus other than Up.
            if (i == null) return Sattuses.Down;
            if (i.OperationalStatus != OperationalStatus.Up)
                return Sattuses.Down;
            return Sattuses.Up;
        }

    }
}
