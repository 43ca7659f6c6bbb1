/*
 * Protobuf map access levels in steps of ten, from Forbid at 10 through ViewOnly and ViewScale to
 * Full at 40; zero stays Unspecified.
 */
namespace Norvivio.Bl.Security {
    public enum EMapAccess {
        [global::Google.Protobuf.Reflection.OriginalName("MAP_ACCESS_UNSPECIFIED")] MapAccessUnspecified = 0,
        [global::Google.Protobuf.Reflection.OriginalName("MAP_ACCESS_FORBID")] MapAccessForbid = 10,
        [global::Google.Protobuf.Reflection.OriginalName("MAP_ACCESS_VIEW_ONLY")] MapAccessViewOnly = 20,
        [global::Google.Protobuf.Reflection.OriginalName("MAP_ACCESS_VIEW_SCALE")] MapAccessViewScale = 30,
        [global::Google.Protobuf.Reflection.OriginalName("MAP_ACCESS_FULL")] MapAccessFull = 40,
    }
}
