namespace TelemetryPanel.Interface
{
    /// <summary>
    /// Plain holder of four identifiers, set only through the constructor.
    /// </summary>
    class GetProtocolParam
    {
        public GetProtocolParam(string id, string telemetryId, string cameraId, string telemetryProtocol)
        {
            Id = id;
            TelemetryId = telemetryId;
            CameraId = cameraId;
            TelemetryProtocol = telemetryProtocol;
        }

        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        public string Id { get; protected set; }

        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        public string TelemetryId { get; protected set; }

        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        public string CameraId { get; protected set; }

        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        public string TelemetryProtocol { get; protected set; }
    }
}
