/*
 * Protobuf enum naming the kind of event a message carries, with OriginalName holding the schema
 * spelling used by the JSON formatter and reflection. After Unspecified, the values run from 1
 * through 16 with no gaps.
 */
namespace Norvivio.Bl.Events {
    public enum EEventType {
        /// <summary>
        /// Zero is what proto3 reports for an unset field, so Unspecified marks a message whose
        /// type was never filled in rather than a real event kind.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("EEventType_UNSPECIFIED")] Unspecified = 0,
        /// <summary>
        /// The numbers, not the names, go on the wire, so renumbering a member would change how
        /// events that were already stored or sent decode; a new kind needs a fresh number.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("ET_DetectorEvent")] EtDetectorEvent = 1,
        [global::Google.Protobuf.Reflection.OriginalName("ET_StateControlStateChangeEvent")] EtStateControlStateChangeEvent = 2,
        [global::Google.Protobuf.Reflection.OriginalName("ET_CameraChangedEvent")] EtCameraChangedEvent = 3,
        [global::Google.Protobuf.Reflection.OriginalName("ET_IpDeviceStateChangedEvent")] EtIpDeviceStateChangedEvent = 4,
        [global::Google.Protobuf.Reflection.OriginalName("ET_OfflineAnalyticsStateEvent")] EtOfflineAnalyticsStateEvent = 5,
        [global::Google.Protobuf.Reflection.OriginalName("ET_ArchiveReplicationProgressEvent")] EtArchiveReplicationProgressEvent = 6,
        [global::Google.Protobuf.Reflection.OriginalName("ET_LayoutsChangedEvent")] EtLayoutsChangedEvent = 7,
        [global::Google.Protobuf.Reflection.OriginalName("ET_MapsChangedEvent")] EtMapsChangedEvent = 8,
        [global::Google.Protobuf.Reflection.OriginalName("ET_MacroEvent")] EtMacroEvent = 9,
        [global::Google.Protobuf.Reflection.OriginalName("ET_StorageVolumeHealth")] EtStorageVolumeHealth = 10,
        [global::Google.Protobuf.Reflection.OriginalName("ET_StorageRecordState")] EtStorageRecordState = 11,
        [global::Google.Protobuf.Reflection.OriginalName("ET_NotificationExternal")] EtNotificationExternal = 12,
        [global::Google.Protobuf.Reflection.OriginalName("ET_PTZEvent")] EtPtzevent = 13,
        [global::Google.Protobuf.Reflection.OriginalName("ET_Bookmark")] EtBookmark = 14,
        [global::Google.Protobuf.Reflection.OriginalName("ET_Alert")] EtAlert = 15,
        [global::Google.Protobuf.Reflection.OriginalName("ET_AlertState")] EtAlertState = 16,
    }
}
