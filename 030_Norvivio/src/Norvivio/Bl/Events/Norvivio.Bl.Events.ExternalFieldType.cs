/*
 * Protobuf enum giving the value type of an external event field, from text through timestamp,
 * number and boolean to GUID.
 */
namespace Norvivio.Bl.Events {
    public enum ExternalFieldType {
        /// <summary>
        /// Text is zero, so a field whose type was never set reads as text.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("EFT_Text")] EftText = 0,
        [global::Google.Protobuf.Reflection.OriginalName("EFT_Timestamp")] EftTimestamp = 1,
        [global::Google.Protobuf.Reflection.OriginalName("EFT_Numeric")] EftNumeric = 2,
        [global::Google.Protobuf.Reflection.OriginalName("EFT_Boolean")] EftBoolean = 3,
        [global::Google.Protobuf.Reflection.OriginalName("EFT_Guid")] EftGuid = 4,
    }
}
