/*
 * Holds shared constants grouped by static class: core object type names, telemetry and reaction
 * action names, one event name, and the parameter keys used in messages. Several keys have the
 * same string under different constant names. Renaming or changing one of them leaves its twins
 * unchanged, so both sides of any comparison must use the same constant or the same value.
 */
namespace TelemetryPanel.Constants
{
    public static class CoreConstants
    {
        public const int CORE_PORT = 2101;
        public const int VIDEO7_PORT = 900;
        public const string OBJ_TELEMETRY_PANEL = "TELEMETRY_PANEL";
        public const string OBJ_TELEMETRY = "TELEMETRY";
    }

    /// <summary>
    /// Telemetry action names, where each value spells exactly its constant name, from FOCUS_STOP
    /// through GET_PROTOCOL_PARAM.
    /// </summary>
    public static class TelemetryActions
    {
        public const string FOCUS_STOP = "FOCUS_STOP";
        public const string ZOOM_STOP = "ZOOM_STOP";
        public const string LEFT_UP = "LEFT_UP";
        public const string UP = "UP";
        public const string RIGHT_UP = "RIGHT_UP";
        public const string FOCUS_IN = "FOCUS_IN";
        public const string LEFT = "LEFT";
        public const string STOP = "STOP";
        public const string RIGHT = "RIGHT";
        public const string LEFT_DOWN = "LEFT_DOWN";
        public const string DOWN = "DOWN";
        public const string RIGHT_DOWN = "RIGHT_DOWN";
        public const string FOCUS_OUT = "FOCUS_OUT";
        public const string AUTOFOCUS_ON = "AUTOFOCUS_ON";
        public const string GO_PRESET = "GO_PRESET";
        public const string ZOOM_IN = "ZOOM_IN";
        public const string ZOOM_OUT = "ZOOM_OUT";
        public const string SET_PRESET = "SET_PRESET";
        /// <summary>
        /// Has the same string as ReactionsActions.GET_PROTOCOL_PARAM, but the two are separate
        /// constants, so editing one does not update the other.
        /// </summary>
        public const string GET_PROTOCOL_PARAM = "GET_PROTOCOL_PARAM";
    }

    /// <summary>
    /// Reaction action names, where each value also spells exactly its constant name.
    /// </summary>
    public static class ReactionsActions
    {
        public const string SELECT_CAM = "SELECT_CAM";
        public const string SEND_TELEMETRY = "SEND_TELEMETRY";
        public const string DELETE_TELEMETRY = "DELETE_TELEMETRY";
        public const string SEND_CAM = "SEND_CAM";
        public const string UPDATE_CAM = "UPDATE_CAM";
        public const string QUERY_POSITION = "QUERY_POSITION";
        public const string NO_CONTROL = "NO_CONTROL";
        public const string YES_CONTROL = "YES_CONTROL";
        public const string ACTIVATE = "ACTIVATE";
        public const string DEACTIVATE = "DEACTIVATE";
        public const string GET_PROTOCOL_PARAM = "GET_PROTOCOL_PARAM";
    }

    public static class EventsActions
    {
        /// <summary>
        /// Unlike the action classes, this value drops the prefix: the constant is EVENT_POSITION
        /// but the string is POSITION.
        /// </summary>
        public const string EVENT_POSITION = "POSITION";
    }

    /// <summary>
    /// Message parameter keys. Most are short lowercase words, while the CAMS_ group uses a dotted
    /// path.
    /// </summary>
    public static class MsgParams
    {
        public const string COMMAND = "command";
        public const string OBJTYPE = "objtype";
        public const string OBJID = "objid";
        public const string COMPUTER_ID = "comp_id";
        public const string ID = "id";
        public const string NAME = "name";
        public const string PROTOCOL = "protocol";
        public const string ADDRESS = "address";
        public const string CAMERA_ID = "cam";
        public const string PRESETS = "presets";
        /// <summary>
        /// Setup geometry keys are single letters, so SETUP_WIDTH maps to w and SETUP_HEIGHT maps
        /// to h.
        /// </summary>
        public const string SETUP_X = "x";
        public const string SETUP_Y = "y";
        public const string SETUP_WIDTH = "w";
        public const string SETUP_HEIGHT = "h";
        public const string SETUP_PRIORITY = "tel_prior";
        /// <summary>
        /// Gives the same key as NAME above, so both constants build or match the identical name
        /// entry.
        /// </summary>
        public const string SETUP_NAME = "name";
        /// <summary>
        /// The transparency setting is stored under the key alphablend.
        /// </summary>
        public const string SETUP_TRANSPARENT = "alphablend";
        public const string SETUP_ALLOW_MOVE = "allow_move";
        public const string SETUP_ALLOW_SET_PRESET = "allow_set_preset";
        /// <summary>
        /// Every CAMS_ key starts with CAMS.cam. CAMS_CAM_ID is that bare prefix, and the others
        /// append a field such as .count, .name or .tel_id.
        /// </summary>
        public const string CAMS_CAM_COUNT = "CAMS.cam.count";
        public const string CAMS_CAM_ID = "CAMS.cam";
        public const string CAMS_CAM_NAME = "CAMS.cam.name";
        public const string CAMS_TELEMETRY_ID = "CAMS.cam.tel_id";
        public const string CAMS_TELEMETRY_NAME = "CAMS.cam.tel_name";
        public const string CAMS_TELEMETRY_PROTOCOL = "CAMS.cam.tel_protocol";
        public const string CAMS_TELEMETRY_ADDRESS = "CAMS.cam.tel_address";
        public const string CAMS_TELEMETRY_PRESETS = "CAMS.cam.presets";
        public const string ENABLE_CLOSE = "enable_close";
        public const string SETUP_ALLOW_HOT_KEYS = "allow_hot_keys";
        public const string SETUP_MONITOR_INDEX = "monitor";
        public const string SETUP_MONITOR_NAME = "monitor_name";
        public const string CAM_ID = "cam_id";
        /// <summary>
        /// Has the same value as CAMERA_ID (cam), whereas CAM_ID differs and is cam_id.
        /// </summary>
        public const string CAM = "cam";
        /// <summary>
        /// Duplicates the value of SETUP_PRIORITY, which is tel_prior.
        /// </summary>
        public const string TEL_PRIOR = "tel_prior";
        public const string SPEED = "speed";
        public const string PRESET = "preset";
        public const string DELAY = "delay";
    }
}
