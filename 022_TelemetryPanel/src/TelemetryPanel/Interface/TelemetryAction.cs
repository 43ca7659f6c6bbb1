/*
 * Describes one telemetry request: which unit, which action, for which camera and at what
 * priority, with speed and preset passed as text. Every value comes from the constructor, and the
 * setters are protected.
 */
using System;
using DRAREREX.Misc;

namespace TelemetryPanel.Interface
{
    class TelemetryAction
    {
        public TelemetryAction(String telemetryId, String action, String cameraId, Int32 priority, String speed, String preset)
        {
            TelemetryId = telemetryId;
            ActionName = action;
            CameraId = cameraId;
            Priority = priority;
            Speed = speed;
            Preset = preset;
        }

        public String TelemetryId { get; protected set; }
        public String ActionName { get; protected set; }
        public String CameraId { get; protected set; }
        public Int32 Priority { get; protected set; }
        public String Speed { get; protected set; }
        public String Preset { get; protected set; }
    }
}
