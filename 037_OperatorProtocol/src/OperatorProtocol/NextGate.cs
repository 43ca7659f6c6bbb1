/*
 * Holds one NextGate server's id, address, HTTP port and login data, plus the set of camera ids it
 * serves, which IsMyCamera checks.
 */
using System.Collections.Generic;

namespace OperatorProtocol
{
    public class NextGate
    {
        private HashSet<string> _ngpCameras;

        public NextGate(string id, string ipAddress, string httpPort, string login, string password, HashSet<string> cameras)
        {
            Id = id;
            IpAddress = ipAddress;
            HttpPort = httpPort;
            Login = login;
            Password = password;
            // The set is kept by reference, so later changes the caller makes to it affect
            // IsMyCamera.
            _ngpCameras = cameras;
        }

        public string Id { get; private set; }

        public string IpAddress { get; private set; }

        public string HttpPort { get; private set; }

        public string Login { get; private set; }

        public string Password { get; private set; }

        public bool IsMyCamera(string camId)
        {
            // A null camera set gives false instead of throwing.
            return _ngpCameras?.Contains(camId) ?? false;
        }
    }
}
