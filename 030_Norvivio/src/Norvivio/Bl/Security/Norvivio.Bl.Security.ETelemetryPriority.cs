/*
 * Protobuf telemetry priority in which a smaller number means a higher priority: Highest is 100
 * and Lowest is 500, in steps of 100.
 */
namespace Norvivio.Bl.Security {
    public enum ETelemetryPriority {
        /// <summary>
        /// Unspecified is zero, the unset default, and lies outside the 100 to 500 range of the
        /// real priorities.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("TELEMETRY_PRIORITY_UNSPECIFIED")] TelemetryPriorityUnspecified = 0,
        /// <summary>
        /// The members are listed lowest first, the reverse of their numeric order, so sorting by
        /// value ascending puts Highest first.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("TELEMETRY_PRIORITY_LOWEST")] TelemetryPriorityLowest = 500,
        [global::Google.Protobuf.Reflection.OriginalName("TELEMETRY_PRIORITY_LOW")] TelemetryPriorityLow = 400,
        [global::Google.Protobuf.Reflection.OriginalName("TELEMETRY_PRIORITY_NORMAL")] TelemetryPriorityNormal = 300,
        [global::Google.Protobuf.Reflection.OriginalName("TELEMETRY_PRIORITY_HIGH")] TelemetryPriorityHigh = 200,
        [global::Google.Protobuf.Reflection.OriginalName("TELEMETRY_PRIORITY_HIGHEST")] TelemetryPriorityHighest = 100,
    }
}
