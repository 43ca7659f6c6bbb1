/*
 * Protobuf enum of the video filter kinds a layout can apply: contrast, sharpness and deinterlace.
 */
namespace Norvivio.Bl.Layout {
    public enum EVideoFilterType {
        /// <summary>
        /// Zero is the proto3 default and is kept as Unspecified, so an unset field implies no
        /// particular filter.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("EVideoFilterType_UNSPECIFIED")] Unspecified = 0,
        [global::Google.Protobuf.Reflection.OriginalName("CONTRAST_VIDEO_FILTER")] ContrastVideoFilter = 1,
        [global::Google.Protobuf.Reflection.OriginalName("SHARPNESS_VIDEO_FILTER")] SharpnessVideoFilter = 2,
        [global::Google.Protobuf.Reflection.OriginalName("DEINTERLACE_VIDEO_FILTER")] DeinterlaceVideoFilter = 3,
    }
}
