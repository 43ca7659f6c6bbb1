using System.Timers;

namespace VIDEO_INTELLECT_CLIENT
{
    /// <summary>
    /// A core VIDEO_INTELLECT_DETECTOR object: the analytics events of one server (ClientId) for one
    /// camera (CamId) become motion events of that camera. _timer runs while detections come in; when
    /// no detection came for Timeout seconds it raises ElapsedTimeout (the motion stops).
    /// </summary>
    public class CamDetectorObject
    {
        public const int DefaultTimeout = 5;

        public delegate void ElapsedTimeoutEventHandler(CamDetectorObject source, ElapsedEventArgs e);

        public event ElapsedTimeoutEventHandler ElapsedTimeout;

        public string Id { get; private set; }
        /// <summary>The VIDEO_INTELLECT_CLIENT (analytics server) the detector belongs to.</summary>
        public string ClientId { get; private set; }
        public string CamId { get; private set; }
        /// <summary>The detector's id on the analytics server (the "id" of its events); empty: any.</summary>
        public string DetectorId { get; private set; }
        public bool Show { get; private set; }
        /// <summary>Seconds without detections before the motion stops.</summary>
        public int Timeout { get; private set; }

        public Timer _timer;

        public CamDetectorObject(string id, string clientId, string camId, string detectorId, bool show, int timeout)
        {
            Id = id;
            ClientId = clientId;
            CamId = camId;
            DetectorId = detectorId;
            Show = show;
            Timeout = timeout > 0 ? timeout : DefaultTimeout;

            _timer = new Timer(Timeout * 1000);
            _timer.Elapsed += (sender, e) =>
            {
                if (ElapsedTimeout != null)
                    ElapsedTimeout(this, e);
            };
        }

        public bool IsFor(string clientId, string cameraId, string msgId)
        {
            return ClientId == clientId && CamId == cameraId && (string.IsNullOrEmpty(DetectorId) || DetectorId == msgId);
        }
    }
}
