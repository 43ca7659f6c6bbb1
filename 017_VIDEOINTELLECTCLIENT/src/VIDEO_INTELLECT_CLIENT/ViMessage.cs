/*
 * Data contracts for the JSON sent by the video analytics server; member names are the JSON keys.
 * DataContractJsonSerializer skips field initializers, so initial values apply only to objects
 * built with new. Keys missing from the JSON leave null or zero.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VIDEO_INTELLECT_CLIENT
{
    /// <summary>
    /// mdInfo reads x, y, w and h as fractions of the frame and multiplies them by 100.
    /// </summary>
    [DataContract]
    public class ViRect
    {
        [DataMember]
        public double x = 0;

        [DataMember]
        public double y  = 0;

        [DataMember]
        public double w = 0;

        [DataMember]
        public double h = 0;

        [DataMember]
        public int g = 0;

        [DataMember]
        public int duration = 0;

        [DataMember]
        public string uuid = "";
    }

    [DataContract]
    public class DetectorOutputData
    {
        [DataMember]
        public string type = "";
    }

    [DataContract]
    public class ViMessage
    {
        [DataMember]
        public long timestamp = 0;

        [DataMember]
        public string detector = "";

        [DataMember]
        public string url = "";

        [DataMember]
        public string id = "";

        [DataMember]
        public string no = "";

        [DataMember]
        public List<ViRect> rects = new List<ViRect>();

        /// <summary>
        /// detectedMessage reads type through ?., so a null here is tolerated.
        /// </summary>
        [DataMember]
        public DetectorOutputData detector_output = new DetectorOutputData();
    }
}
