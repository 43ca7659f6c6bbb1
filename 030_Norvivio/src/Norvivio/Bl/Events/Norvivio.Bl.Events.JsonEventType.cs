/*
 * Protobuf enum of JSON event categories, numbered 0 to 15 without gaps, with OriginalName keeping
 * the schema spelling.
 */
namespace Norvivio.Bl.Events {
    public enum JsonEventType {
        /// <summary>
        /// There is no unspecified member: zero is JeDevice, so an unset type field in proto3 reads
        /// as a device event and cannot be told apart from one that was set explicitly.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("JE_Device")] JeDevice = 0,
        [global::Google.Protobuf.Reflection.OriginalName("JE_Detector")] JeDetector = 1,
        [global::Google.Protobuf.Reflection.OriginalName("JE_Macro")] JeMacro = 2,
        [global::Google.Protobuf.Reflection.OriginalName("JE_StateControl")] JeStateControl = 3,
        [global::Google.Protobuf.Reflection.OriginalName("JE_Notification")] JeNotification = 4,
        [global::Google.Protobuf.Reflection.OriginalName("JE_Ptz")] JePtz = 5,
        [global::Google.Protobuf.Reflection.OriginalName("JE_Alert")] JeAlert = 6,
        [global::Google.Protobuf.Reflection.OriginalName("JE_AlertState")] JeAlertState = 7,
        [global::Google.Protobuf.Reflection.OriginalName("JE_Comment")] JeComment = 8,
        [global::Google.Protobuf.Reflection.OriginalName("JE_StorageVolumeHealth")] JeStorageVolumeHealth = 9,
        [global::Google.Protobuf.Reflection.OriginalName("JE_FaceVector")] JeFaceVector = 10,
        [global::Google.Protobuf.Reflection.OriginalName("JE_TextEvent")] JeTextEvent = 11,
        [global::Google.Protobuf.Reflection.OriginalName("JE_Internal")] JeInternal = 12,
        [global::Google.Protobuf.Reflection.OriginalName("JE_LoosingVmdaData")] JeLoosingVmdaData = 13,
        [global::Google.Protobuf.Reflection.OriginalName("JE_System")] JeSystem = 14,
        /// <summary>
        /// Only the numbers travel on the wire, so adding new categories after 15 keeps existing
        /// messages decoding to the same members.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("JE_StorageRecordState")] JeStorageRecordState = 15,
    }
}
