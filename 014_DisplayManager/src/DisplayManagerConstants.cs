/*
 * String constants whose values equal their own names, grouped by entity and action, plus one
 * integer port number. No method or state is shown here. Because each value matches its name, a
 * string from elsewhere can be compared with the constant directly.
 */
using System.Windows.Forms;

namespace DisplayManager
{
    public class DisplayManagerConstants
    {

        /// <summary>
        /// Type tag and peer name. The following group names the entity kinds and generic actions.
        /// </summary>
        public const string OBJTYPE = "DISPLAY_MANAGER";
        public const string CORE = "CORE";

        public const string UPDATE_OBJECT = "UPDATE_OBJECT";
        public const string MONITOR = "MONITOR";
        public const string DISPLAY = "DISPLAY";
        public const string SLAVE = "SLAVE";
        public const string DELETE = "DELETE";
        public const string SETUP = "SETUP";


        /// <summary>
        /// Each entity (slave, monitor, camera, display) gets the same set of send, packed send,
        /// create, update and delete names. Camera also has SEND_PACKED_ALL.
        /// </summary>
        public const string SEND_PACKED_SLAVE = "SEND_PACKED_SLAVE";
        public const string SEND_SLAVE = "SEND_SLAVE";
        public const string CREATE_SLAVE = "CREATE_SLAVE";
        public const string UPDATE_SLAVE = "UPDATE_SLAVE";
        public const string DELETE_SLAVE = "DELETE_SLAVE";


        public const string SEND_PACKED_MONITOR = "SEND_PACKED_MONITOR";
        public const string SEND_MONITOR = "SEND_MONITOR";
        public const string CREATE_MONITOR = "CREATE_MONITOR";
        public const string UPDATE_MONITOR = "UPDATE_MONITOR";
        public const string DELETE_MONITOR = "DELETE_MONITOR";

        public const string SEND_PACKED_CAM = "SEND_PACKED_CAM";
        public const string SEND_PACKED_ALL = "SEND_PACKED_ALL";
        public const string SEND_CAM = "SEND_CAM";
        public const string CREATE_CAM = "CREATE_CAM";
        public const string UPDATE_CAM = "UPDATE_CAM";
        public const string DELETE_CAM = "DELETE_CAM";

        public const string SEND_PACKED_DISPLAY = "SEND_PACKED_DISPLAY";
        public const string SEND_DISPLAY = "SEND_DISPLAY";
        public const string CREATE_DISPLAY = "CREATE_DISPLAY";
        public const string UPDATE_DISPLAY = "UPDATE_DISPLAY";
        public const string DELETE_DISPLAY = "DELETE_DISPLAY";

        /// <summary>
        /// Activation, layout and layout-paging commands.
        /// </summary>
        public const string ACTIVATE = "ACTIVATE";
        public const string DEACTIVATE = "DEACTIVATE";
        public const string SHOW_LAYOUT = "SHOW_LAYOUT";
        public const string DEACTIVATE_ALL_DISP = "DEACTIVATE_ALL_DISP";
        public const string START_PAGING_LAYOUTS = "START_PAGING_LAYOUTS";
        public const string STOP_PAGING_LAYOUTS = "STOP_PAGING_LAYOUTS";

        /// <summary>
        /// Integer port named for the core.
        /// </summary>
        public const int CORE_PORT = 2323;
    }
}
