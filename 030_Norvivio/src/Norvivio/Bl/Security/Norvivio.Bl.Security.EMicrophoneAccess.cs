/*
 * Protobuf microphone access levels with Forbid at 10, Monitoring at 20 and Full at 30, rising in
 * steps of ten, and zero Unspecified for unset fields.
 */
namespace Norvivio.Bl.Security {
    public enum EMicrophoneAccess {
        [global::Google.Protobuf.Reflection.OriginalName("MICROPHONE_ACCESS_UNSPECIFIED")] MicrophoneAccessUnspecified = 0,
        [global::Google.Protobuf.Reflection.OriginalName("MICROPHONE_ACCESS_FORBID")] MicrophoneAccessForbid = 10,
        [global::Google.Protobuf.Reflection.OriginalName("MICROPHONE_ACCESS_MONITORING")] MicrophoneAccessMonitoring = 20,
        [global::Google.Protobuf.Reflection.OriginalName("MICROPHONE_ACCESS_FULL")] MicrophoneAccessFull = 30,
    }
}
