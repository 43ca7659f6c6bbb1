/*
 * Protobuf videowall access with Forbid at 10 and Full at 20, and zero Unspecified.
 */
namespace Norvivio.Bl.Security {
    public enum EVideowallAccess {
        [global::Google.Protobuf.Reflection.OriginalName("VIDEOWALL_ACCESS_UNSPECIFIED")] VideowallAccessUnspecified = 0,
        [global::Google.Protobuf.Reflection.OriginalName("VIDEOWALL_ACCESS_FORBID")] VideowallAccessForbid = 10,
        [global::Google.Protobuf.Reflection.OriginalName("VIDEOWALL_ACCESS_FULL")] VideowallAccessFull = 20,
    }
}
