/*
 * Resolves a host name to a single IPv4 address and asks the user to pick one when several come
 * back. Lookup failures and hosts with no IPv4 address are both reported as KeyNotFoundException
 * carrying the host name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using DRAREREX.Misc;

namespace Tweaki.PSIM.DNS
{
    public static class DNSHelper
    {
        #region Methods

        public static IPAddress HostToIP(String hostName)
        {
            ParameterHelper.CheckString(hostName);
            IPHostEntry hostEntry;
            try
            {
                hostEntry = Dns.GetHostEntry(hostName);
            }
            catch (SocketException ex)
            {
                // Socket and argument errors from the lookup both become KeyNotFoundException,
                // which callers such as ResolveAll catch.
                throw new KeyNotFoundException(hostName, ex);
            }
            catch (ArgumentException ex)
            {
                throw new KeyNotFoundException(hostName, ex);
            }

            // IPv6 addresses are dropped, so a host with only IPv6 entries counts as not found.
            var ipAddress = hostEntry.AddressList.Where(ip => ip.AddressFamily == AddressFamily.InterNetwork);
            var cntHosts = ipAddress.Count();

            if (cntHosts == 0)
            {
                throw new KeyNotFoundException(hostName);
            }

            IPAddress result;
            if (cntHosts == 1)
            {
                result = ipAddress.First();
            }
            else
            {
                var frmSelect = new SelectIPForm(ipAddress, hostName);
                frmSelect.ShowDialog();
                // Closing the selection form without OK yields null rather than an exception, so
                // callers must check for it.
                result = frmSelect.DialogResult == DialogResult.OK ? frmSelect.SelectedIP : null;
            }

            return result;
        }

        public static IPAddress LocalhostToIP() => HostToIP(Dns.GetHostName());

        #endregion
    }
}
