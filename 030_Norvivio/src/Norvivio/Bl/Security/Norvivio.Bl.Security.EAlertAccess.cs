/*
 * Protobuf alert access levels whose values rise in steps of ten from Forbid to Full, leaving gaps
 * between levels; zero stays Unspecified for unset fields.
 */
namespace Norvivio.Bl.Security {
    public enum EAlertAccess {
        [global::Google.Protobuf.Reflection.OriginalName("ALLERT_ACCESS_UNSPECIFIED")] AllertAccessUnspecified = 0,
        [global::Google.Protobuf.Reflection.OriginalName("ALLERT_ACCESS_FORBID")] AllertAccessForbid = 10,
        [global::Google.Protobuf.Reflection.OriginalName("ALLERT_ACCESS_VIEW_ONLY")] AllertAccessViewOnly = 20,
        [global::Google.Protobuf.Reflection.OriginalName("ALLERT_ACCESS_FULL")] AllertAccessFull = 30,
    }
}
