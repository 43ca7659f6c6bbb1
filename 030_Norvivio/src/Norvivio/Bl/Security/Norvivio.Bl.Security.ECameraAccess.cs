/*
 * Protobuf camera access levels that run from Forbid at 10 to Full at 60 in steps of ten, with
 * zero left Unspecified for unset fields.
 */
namespace Norvivio.Bl.Security {
    public enum ECameraAccess {
        [global::Google.Protobuf.Reflection.OriginalName("CAMERA_ACCESS_UNSPECIFIED")] CameraAccessUnspecified = 0,
        [global::Google.Protobuf.Reflection.OriginalName("CAMERA_ACCESS_FORBID")] CameraAccessForbid = 10,
        /// <summary>
        /// MonitoringOnProtection sits at 20, so by value it ranks below plain Monitoring at 30.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("CAMERA_ACCESS_MONITORING_ON_PROTECTION")] CameraAccessMonitoringOnProtection = 20,
        [global::Google.Protobuf.Reflection.OriginalName("CAMERA_ACCESS_MONITORING")] CameraAccessMonitoring = 30,
        [global::Google.Protobuf.Reflection.OriginalName("CAMERA_ACCESS_ARCHIVE")] CameraAccessArchive = 40,
        [global::Google.Protobuf.Reflection.OriginalName("CAMERA_ACCESS_MONITORING_ARCHIVE_MANAGE")] CameraAccessMonitoringArchiveManage = 50,
        [global::Google.Protobuf.Reflection.OriginalName("CAMERA_ACCESS_FULL")] CameraAccessFull = 60,
    }
}
