/*
 * Shared string constants that let code refer to these text values by identifier. Most values
 * repeat their identifier's text exactly, but several differ in case or prefix.
 */
namespace OperatorProtocol
{
    public class OperatorProtocolConst
    {
        public const string MONITOR = "MONITOR";

        public const string ADD_CONFIGURED_CAMS = "ADD_CONFIGURED_CAMS";
        public const string ARCH_FRAME_TIME = "ARCH_FRAME_TIME";

        public const string OldStyleMonitor = "OldStyleMonitor";

        public const string core_global = "core_global";
        /// <summary>
        /// The value has a double-underscore prefix that the identifier lacks, so a search for the
        /// value must include it.
        /// </summary>
        public const string slave_id = "__slave_id";
        public const string tracking_monitor_id = "tracking_monitor_id";

        public const string cam = "cam";
        /// <summary>
        /// The identifier is upper-case but the value is lower-case request_id; FILE, APPLY_TO_ALL,
        /// DIALOG_SHOWN, DEEP, ADDTAIL, TEXT, TYPE and WAIT_TIME follow the same pattern.
        /// </summary>
        public const string REQUEST_ID = "request_id";
        public const string FILE = "file";
        public const string APPLY_TO_ALL = "apply_to_all";
        public const string DIALOG_SHOWN = "dialog_shown";
        public const string DEL_ALARM = "DEL_ALARM";
        public const string ROW_CLOSE = "ROW_CLOSE";
        public const string ROW_CLOSED = "ROW_CLOSED";
        public const string HIDE_BUTTON = "HIDE_BUTTON";
        public const string DEEP = "deep";
        public const string ADDTAIL = "addtail";
        public const string TEXT = "text";
        public const string TYPE = "type";

        public const string WAIT_TIME = "wait_time";

        public const string IMAGE_CAME = "IMAGE_CAME";

        public const string IMAGE_MAKER = "IMAGE_MAKER";

        public const string autoswitch = "autoswitch";
    }
}
