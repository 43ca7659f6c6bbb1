/*
 * Keeps one shared set of interface observers and polls each of them every second on a timer
 * thread. Append and Check lock on the same instance, so the list cannot change while it is being
 * polled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace IntegrationHTTPClient
{
    public class NetworkInterfaces
    {
        public static NetworkInterfaces Listener = new NetworkInterfaces();

        readonly List<NetworkInterfaceObserver> Observers = new List<NetworkInterfaceObserver>();

        readonly Timer _timer;

        private NetworkInterfaces()
        {
            // The first poll runs one second after construction and then repeats every second.
            _timer = new Timer((o) => { Check(); }, null, TimeSpan.FromSeconds(1), TimeSpan.FromSeconds(1));
        }

        public NetworkInterfaceObserver Append(string NetworkInterfaceName, EventHandler onConnected, EventHandler onDisconnected)
        {
            // A null or empty name returns null and registers nothing.
            if (string.IsNullOrEmpty(NetworkInterfaceName)) return default;

            var obj = this;
            lock (obj)
            {
                // An observer is reused only while its adapter is currently found. Otherwise a
                // repeated name adds another observer.
                foreach (NetworkInterfaceObserver i in Observers)
                    if ((i.NetworkInterface != null) && (i.NetworkInterface.Name == NetworkInterfaceName))
                    {
                        i.OnConnected += onConnected;
                        i.OnDisconnected += onDisconnected;
                        return i;
                    }

                Observers.Add(new NetworkInterfaceObserver(NetworkInterfaceName, onConnected, onDisconnected));
                return Observers.Last();
            }
        }
        public void Check()
        {
            var obj = this;
            lock (obj)
            {
                foreach(var i in Observers) i.Check();
            }
        }

    }
}
