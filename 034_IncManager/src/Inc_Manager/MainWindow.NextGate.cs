using OperatorProtocol;

namespace Inc_Manager
{
    /// <summary>
    /// The camera gate (NextGate) of the setup's "next_gate" settings, as the video window asks for
    /// it: the gate that lists a camera, and that gate's address, HTTP port and login.
    /// </summary>
    public partial class MainWindow
    {
        private NextGate NextGate
        {
            get { return EntitySerializerCustom.SettingsToNextGate(m_nextGate); }
        }

        public string GetNextCamAn(string cam_id)
        {
            return get_next_cam_an(cam_id);
        }

        /// <summary>
        /// Null when the gate does not list the camera.
        /// </summary>
        public string GetNextGateIdByCamId(string camId)
        {
            var nextGate = NextGate;
            return nextGate.IsMyCamera(camId) ? nextGate.Id : null;
        }

        public string GetNextIpAddress(string id)
        {
            return NextGate.Id == id ? get_next_ip_address() : null;
        }

        public string GetNextHttpPort(string id)
        {
            var nextGate = NextGate;
            return nextGate.Id == id ? nextGate.HttpPort : null;
        }

        public string GetNextLogin(string id)
        {
            return NextGate.Id == id ? get_next_login() : null;
        }

        public string GetNextPwd(string id)
        {
            return NextGate.Id == id ? get_next_pwd() : null;
        }
    }
}
