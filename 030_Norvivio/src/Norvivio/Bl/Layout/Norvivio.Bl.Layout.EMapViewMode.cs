/*
 * Protobuf enum for how a layout combines with a map, ranging from layout only to map only and
 * immersion.
 */
namespace Norvivio.Bl.Layout {
    public enum EMapViewMode {
        /// <summary>
        /// Zero is the unset default, so LayoutOnly applies when nothing was chosen.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("MAP_VIEW_MODE_LAYOUT_ONLY")] MapViewModeLayoutOnly = 0,
        [global::Google.Protobuf.Reflection.OriginalName("MAP_VIEW_MODE_MAP_AND_LAYOUT")] MapViewModeMapAndLayout = 1,
        [global::Google.Protobuf.Reflection.OriginalName("MAP_VIEW_MODE_MAP_ONLY")] MapViewModeMapOnly = 2,
        [global::Google.Protobuf.Reflection.OriginalName("MAP_VIEW_MODE_IMMERSION")] MapViewModeImmersion = 3,
    }
}
