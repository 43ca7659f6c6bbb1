/*
 * Protobuf enum of individual features a role can be granted, numbered 0 to 21 with no member at
 * 17. The values are consecutive rather than powers of two, so they cannot be OR-combined as bit
 * flags: 3 equals 1 | 2, which would make DetectorsSetup indistinguishable from DevicesSetup plus
 * ArchivesSetup. A set of granted features therefore needs one value per entry.
 */
namespace Norvivio.Bl.Security {
    public enum EFeatureAccess {
        /// <summary>
        /// FutureAccessForbidAll is zero, the proto3 default, so an unset feature entry reads as
        /// forbidding everything.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("FUTURE_ACCESS_FORBID_ALL")] FutureAccessForbidAll = 0,
        [global::Google.Protobuf.Reflection.OriginalName("FUTURE_ACCESS_DEVICES_SETUP")] FutureAccessDevicesSetup = 1,
        [global::Google.Protobuf.Reflection.OriginalName("FUTURE_ACCESS_ARCHIVES_SETUP")] FutureAccessArchivesSetup = 2,
        [global::Google.Protobuf.Reflection.OriginalName("FUTURE_ACCESS_DETECTORS_SETUP")] FutureAccessDetectorsSetup = 3,
        [global::Google.Protobuf.Reflection.OriginalName("FUTURE_ACCESS_USERS_RIGHTS_SETUP")] FutureAccessUsersRightsSetup = 4,
        [global::Google.Protobuf.Reflection.OriginalName("FUTURE_ACCESS_CHANGING_LAYOUTS")] FutureAccessChangingLayouts = 5,
        [global::Google.Protobuf.Reflection.OriginalName("FUTURE_ACCESS_EXPORT")] FutureAccessExport = 6,
        [global::Google.Protobuf.Reflection.OriginalName("FUTURE_ACCESS_LAYOUTS_TAB")] FutureAccessLayoutsTab = 7,
        [global::Google.Protobuf.Reflection.OriginalName("FUTURE_ACCESS_SETTINGS_SETUP")] FutureAccessSettingsSetup = 8,
        [global::Google.Protobuf.Reflection.OriginalName("FUTURE_ACCESS_MINMAX_BUTTON_ALLOWED")] FutureAccessMinmaxButtonAllowed = 9,
        [global::Google.Protobuf.Reflection.OriginalName("FUTURE_ACCESS_SYSTEM_JOURNAL")] FutureAccessSystemJournal = 10,
        [global::Google.Protobuf.Reflection.OriginalName("FUTURE_ACCESS_DOMAIN_MANAGING_OPS")] FutureAccessDomainManagingOps = 11,
        [global::Google.Protobuf.Reflection.OriginalName("FUTURE_ACCESS_ADD_CAMERA_TO_LAYOUT_IN_MONITORING")] FutureAccessAddCameraToLayoutInMonitoring = 12,
        [global::Google.Protobuf.Reflection.OriginalName("FUTURE_ACCESS_SEARCH")] FutureAccessSearch = 13,
        [global::Google.Protobuf.Reflection.OriginalName("FUTURE_ACCESS_EDIT_PTZ_PRESETS")] FutureAccessEditPtzPresets = 14,
        [global::Google.Protobuf.Reflection.OriginalName("FUTURE_ACCESS_PROGRAMMING_SETUP")] FutureAccessProgrammingSetup = 15,
        [global::Google.Protobuf.Reflection.OriginalName("FUTURE_ACCESS_WEB_UI_LOGIN")] FutureAccessWebUiLogin = 16,
        /// <summary>
        /// The numbering jumps from 16 to 18, so a 17 arriving on the wire matches no named member
        /// here.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("FUTURE_ACCESS_ALLOW_BUTTON_MENU_CAMERA")] FutureAccessAllowButtonMenuCamera = 18,
        [global::Google.Protobuf.Reflection.OriginalName("FUTURE_ACCESS_ALLOW_SHOW_TITLES")] FutureAccessAllowShowTitles = 19,
        [global::Google.Protobuf.Reflection.OriginalName("FUTURE_ACCESS_SHOW_ERROR_MESSAGES")] FutureAccessShowErrorMessages = 20,
        /// <summary>
        /// FutureAccessIsGuardRole is 21, the highest value; features added after it need numbers
        /// above 21 so existing data keeps decoding unchanged.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("FUTURE_ACCESS_IS_GUARD_ROLE")] FutureAccessIsGuardRole = 21,
    }
}
