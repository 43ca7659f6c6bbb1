/*
 * Protobuf view mode for domain data, either full or without child objects; the no-child-objects
 * mode is zero, the unset default.
 */
namespace Norvivio.Bl.Domain {
    public enum EViewMode {
        [global::Google.Protobuf.Reflection.OriginalName("VIEW_MODE_NO_CHILD_OBJECTS")] ViewModeNoChildObjects = 0,
        [global::Google.Protobuf.Reflection.OriginalName("VIEW_MODE_FULL")] ViewModeFull = 1,
    }
}
