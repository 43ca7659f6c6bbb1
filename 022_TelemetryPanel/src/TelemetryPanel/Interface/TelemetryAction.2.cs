namespace TelemetryPanel.Interface
{
    /// <summary>
    /// Describes one telemetry action; Priority is an integer while Speed and Preset are kept as
    /// strings.
    /// </summary>
    class TelemetryAction
    {
        public TelemetryAction(string telemetryId, string action, string cameraId,
            int priority, string speed, string preset)
        {
            TelemetryId = telemetryId;

            ActionName = action;

            CameraId = cameraId;

            Priority = priority;

            Speed = speed;

            Preset = preset;
        }

        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        public string TelemetryId { get; protected set; }

        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        public string ActionName { get; protected set; }

        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        public string CameraId { get; protected set; }

        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        public int Priority { get; protected set; }

        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        public string Speed { get; protected set; }

        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        public string Preset { get; protected set; }
    }
}
