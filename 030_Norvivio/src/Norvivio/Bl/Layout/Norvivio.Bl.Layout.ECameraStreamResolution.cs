/*
 * Protobuf enum choosing which camera stream resolution a layout asks for.
 */
namespace Norvivio.Bl.Layout {
    public enum ECameraStreamResolution {
        /// <summary>
        /// Auto is zero, so a layout cell that never set its resolution reads as Auto in proto3.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("CAMERA_STREAM_RESOLUTION_AUTO")] CameraStreamResolutionAuto = 0,
        [global::Google.Protobuf.Reflection.OriginalName("CAMERA_STREAM_RESOLUTION_HIGH")] CameraStreamResolutionHigh = 1,
        [global::Google.Protobuf.Reflection.OriginalName("CAMERA_STREAM_RESOLUTION_LOW")] CameraStreamResolutionLow = 2,
        [global::Google.Protobuf.Reflection.OriginalName("CAMERA_STREAM_RESOLUTION_ADAPTIVE")] CameraStreamResolutionAdaptive = 3,
    }
}
