/*
 * Protobuf telemetry access levels with Forbid at 10 and Control at 20, and zero Unspecified.
 */
namespace Norvivio.Bl.Security {
    public enum ETelemetryAccess {
        [global::Google.Protobuf.Reflection.OriginalName("TELEMETRY_ACCESS_UNSPECIFIED")] TelemetryAccessUnspecified = 0,
        [global::Google.Protobuf.Reflection.OriginalName("TELEMETRY_ACCESS_FORBID")] TelemetryAccessForbid = 10,
        [global::Google.Protobuf.Reflection.OriginalName("TELEMETRY_ACCESS_CONTROL")] TelemetryAccessControl = 20,
    }
}
