/*
 * Protobuf view mode for layouts, either metadata only or full; metadata only is zero, the unset
 * default.
 */
namespace Norvivio.Bl.Layout {
    public enum EViewMode {
        [global::Google.Protobuf.Reflection.OriginalName("VIEW_MODE_ONLY_META")] ViewModeOnlyMeta = 0,
        [global::Google.Protobuf.Reflection.OriginalName("VIEW_MODE_FULL")] ViewModeFull = 1,
    }
}
