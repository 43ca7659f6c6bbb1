/*
 * Protobuf bookmark access levels numbered 10 through 40 in steps of ten, each level's name
 * extending the one below it, from no access through create, protect, edit and delete; zero stays
 * Unspecified.
 */
namespace Norvivio.Bl.Security {
    public enum EBookmarkAccess {
        [global::Google.Protobuf.Reflection.OriginalName("BOOKMARK_ACCESS_UNSPECIFIED")] BookmarkAccessUnspecified = 0,
        [global::Google.Protobuf.Reflection.OriginalName("BOOKMARK_ACCESS_NO")] BookmarkAccessNo = 10,
        [global::Google.Protobuf.Reflection.OriginalName("BOOKMARK_ACCESS_CREATE")] BookmarkAccessCreate = 20,
        [global::Google.Protobuf.Reflection.OriginalName("BOOKMARK_ACCESS_CREATE_PROTECT")] BookmarkAccessCreateProtect = 30,
        [global::Google.Protobuf.Reflection.OriginalName("BOOKMARK_ACCESS_CREATE_PROTECT_EDIT_DELETE")] BookmarkAccessCreateProtectEditDelete = 40,
    }
}
