/*
 * Protobuf direction enum with the values Left, Right and Bidirectional; Left is the zero default
 * when the field is unset.
 */
namespace Norvivio.Bl.Primitive {
    public enum NormalDirection {
        [global::Google.Protobuf.Reflection.OriginalName("Left")] Left = 0,
        [global::Google.Protobuf.Reflection.OriginalName("Right")] Right = 1,
        [global::Google.Protobuf.Reflection.OriginalName("Bidirectional")] Bidirectional = 2,
    }
}
