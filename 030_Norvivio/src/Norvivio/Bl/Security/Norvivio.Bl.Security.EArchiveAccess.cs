/*
 * Protobuf archive access levels in steps of ten, with Forbid at 10 and Full at 20; zero stays
 * Unspecified.
 */
namespace Norvivio.Bl.Security {
    public enum EArchiveAccess {
        [global::Google.Protobuf.Reflection.OriginalName("ARCHIVE_ACCESS_UNSPECIFIED")] ArchiveAccessUnspecified = 0,
        [global::Google.Protobuf.Reflection.OriginalName("ARCHIVE_ACCESS_FORBID")] ArchiveAccessForbid = 10,
        [global::Google.Protobuf.Reflection.OriginalName("ARCHIVE_ACCESS_FULL")] ArchiveAccessFull = 20,
    }
}
