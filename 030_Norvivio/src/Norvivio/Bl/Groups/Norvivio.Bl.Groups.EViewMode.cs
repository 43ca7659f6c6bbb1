/*
 * Protobuf view mode for groups, either the default listing or a tree, with the default as zero.
 */
namespace Norvivio.Bl.Groups {
    public enum EViewMode {
        [global::Google.Protobuf.Reflection.OriginalName("VIEW_MODE_DEFAULT")] ViewModeDefault = 0,
        [global::Google.Protobuf.Reflection.OriginalName("VIEW_MODE_TREE")] ViewModeTree = 1,
    }
}
