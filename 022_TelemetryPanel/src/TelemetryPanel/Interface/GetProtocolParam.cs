/*
 * Holds a protocol parameter request: request id, telemetry id, camera id and protocol name. The
 * constructor sets all four, and only derived types can change them.
 */
using System;
using DRAREREX.Misc;

namespace TelemetryPanel.Interface
{
    class GetProtocolParam
    {
        public GetProtocolParam(String id, String telemetryId, String cameraId, String telemetryProtocol)
        {
            Id = id;
            TelemetryId = telemetryId;
            CameraId = cameraId;
            TelemetryProtocol = telemetryProtocol;
        }

        public String Id { get; protected set; }
        public String TelemetryId { get; protected set; }
        public String CameraId { get; protected set; }
        public String TelemetryProtocol { get; protected set; }
    }
}
