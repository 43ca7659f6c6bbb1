using System.Collections.Generic;
using System.Linq;
using DRAREREX.Misc;

namespace VIDEO_INTELLECT_CLIENT
{
    /// <summary>
    /// The detectors the core has set up, by their id. A SETUP replaces the detector of that id
    /// (its timer stops); the events of the analytics servers are matched to them.
    /// </summary>
    public class CamDetectorsManager
    {
        private readonly object _sync = new object();
        private readonly Dictionary<string, CamDetectorObject> _detectors = new Dictionary<string, CamDetectorObject>();

        /// <summary>
        /// VIDEO_INTELLECT_DETECTOR|id|SETUP|parent_id&lt;client id&gt;,cam_id&lt;camera&gt;,detector_id&lt;id on the server&gt;,show&lt;0|1&gt;,timeout&lt;s&gt;
        /// </summary>
        public CamDetectorObject UpdateDetector(Msg msg)
        {
            var detector = new CamDetectorObject(msg.SourceId, msg.GetParam("parent_id"), msg.GetParam("cam_id"),
                msg.GetParam("detector_id"), msg.GetParamAsBool("show"), msg.GetParamAsInt32("timeout"));

            lock (_sync)
            {
                RemoveDetector(msg.SourceId);
                _detectors[detector.Id] = detector;
            }

            return detector;
        }

        public void RemoveDetector(string id)
        {
            lock (_sync)
            {
                CamDetectorObject detector;
                if (!_detectors.TryGetValue(id, out detector))
                    return;

                detector._timer.Stop();
                detector._timer.Dispose();
                _detectors.Remove(id);
            }
        }

        public List<CamDetectorObject> GetDetectors(string clientId, string cameraId, string msgId)
        {
            lock (_sync)
                return _detectors.Values.Where(d => d.IsFor(clientId, cameraId, msgId)).ToList();
        }
    }
}
