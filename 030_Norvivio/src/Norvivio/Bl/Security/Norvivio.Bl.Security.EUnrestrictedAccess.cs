/*
 * Protobuf yes or no for unrestricted access, stored as 10 and 20 so that zero can stay
 * Unspecified.
 */
namespace Norvivio.Bl.Security {
    public enum EUnrestrictedAccess {
        [global::Google.Protobuf.Reflection.OriginalName("UNRESTRICTED_ACCESS_UNSPECIFIED")] UnrestrictedAccessUnspecified = 0,
        [global::Google.Protobuf.Reflection.OriginalName("UNRESTRICTED_ACCESS_NO")] UnrestrictedAccessNo = 10,
        [global::Google.Protobuf.Reflection.OriginalName("UNRESTRICTED_ACCESS_YES")] UnrestrictedAccessYes = 20,
    }
}
