/*
 * One face detection: source ids, address, template and image bytes, timing and confidence.
 */
using System;

namespace next_gate.Entites
{
    public class FaceDetectorData
    {
        /// <summary>
        /// Attributes starts as an empty object, so a fresh instance never has null Attributes.
        /// </summary>
        public FaceDetectorData()
        {
            Attributes = new FaceAttributes();
        }

        public string Id { get; set; }
        public string FirserverId { get; set; }
        public string CamFaceCaptureId { get; set; }
        public string IpAddress { get; set; }
        public byte[] Fir { get; set; }
        public byte[] Image { get; set; }
        public DateTime Timestamp { get; set; }
        public DateTime ReceiveTimestamp { get; set; }
        public FaceAttributes Attributes { get; set; }
        public double Confidence { get; set; }
    }
}
