/*
 * Holds the fixed names the tool uses: page identifiers, registry key paths and value names,
 * default and limit numbers, file and folder names, and connection-string keywords. Two static
 * fields, ROOT_SERVICE and PRODUCT_NAME, are read from the native OEM library when the class is
 * first initialised. Every other member is a compile-time constant, so using one does not touch
 * the native library.
 */
using OemInfoNativeLibrary;

namespace Tweaki
{
    public static class Constants
    {
        /// <summary>
        /// Page identifiers, one per settings page; a page lookup such as
        /// PagePresentersAggregator.SelectPage needs the exact same string.
        /// </summary>
        public const string PAGE_WINDOWS = "PAGE_WINDOWS";
        public const string PAGE_INTELLECT = "PAGE_INTELLECT";
        public const string PAGE_DNS = "PAGE_DNS";
        public const string PAGE_PHOTO = "PAGE_PHOTO";
        public const string PAGE_NETWORK = "PAGE_NETWORK";

        public const string PAGE_MS_SQL = "PAGE_MS_SQL";

        public const string PAGE_VIDEO_SUBSYSTEM = "PAGE_VIDEO_SUBSYSTEM";
        public const string PAGE_VIDEO_GRABBER = "PAGE_VIDEO_GRABBER";

        public const string PAGE_TELEMETRY = "PAGE_TELEMETRY";

        public const string PAGE_POS = "PAGE_POS";

        public const string PAGE_FACE = "PAGE_FACE";

        public const string PAGE_DEBUG = "PAGE_DEBUG";

        public const string PAGE_VERSION = "PAGE_VERSION";

        /// <summary>
        /// Full registry paths (ROOT_WINLOGON, KEY_UAC_POLICY, ROOT_DEBUGGER) sit next to short
        /// subkey names (ROOT_KEYBOARD, ROOT_DEBUG, ROOT_VIDEO and so on), and the KEY_ prefix is
        /// also used for full paths; check each value before combining it with another path.
        /// </summary>
        public const string ROOT_WINLOGON = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon";
        public const string KEY_WINLOGON_SHELL = "Shell";
        public const string KEY_WINLOGON_AUTOLOGON = "AutoAdminLogon";
        public const string KEY_WINLOGON_USERNAME = "DefaultUserName";
        public const string KEY_WINLOGON_PASSWORD = "DefaultPassword";
        public const string KEY_WINLOGON_DOMAIN = "DefaultDomainName";
        public const string KEY_UAC_POLICY = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\System";
        public const string KEY_UAC_POLICY_VALUE = "EnableLUA";
        public const string KEY_RESTART_ON_LOGON_DISABLE = "RestartPSIMOnLogonDisable";
        public const string KEY_INSTALL_PATH = "InstallPath";
        public const string KEY_CORE_IP = "Core IP Address";
        public const string ROOT_KEYBOARD = "Keyb";
        public const string KEY_KEYBOARD_PREFIX = "Prefix";
        public const string ROOT_DEBUG = "Debug";

        public const string KEY_DEBUG_MODE = "DebugLevel";
        /// <summary>
        /// KEY_LEGACY_DEBUG and ROOT_DEBUG hold the same text, "Debug", but one is a value name and
        /// the other a subkey name, so they are not interchangeable.
        /// </summary>
        public const string KEY_LEGACY_DEBUG = "Debug";
        public const string KEY_DEBUG_OPTIONS = "DebugOptions";
        public const string KEY_DEBUG_TIME = "DebugTime";
        public const string KEY_DEBUG_SIZE = "DebugSize";
        public const string KEY_COUNTER_PERIOD = "counter_period";
        public const string KEY_VIDEO_EXPORT_PATH = "ExportDir";
        public const string KEY_VIDEO_RECEIVE_COMPRESSED = "SendCompressed";
        public const string KEY_TIME_SYNCHRONIZATION = "SyncTime";
        public const string KEY_ONLY_LOCAL_PROTOCOL = "OnlyLocalProtocol";
        public const string KEY_SORT_SUB_ITEMS = "SortSubItems";
        public const string KEY_CHECK_VERSION = "CheckVersion";
        public const string KEY_DISABLE_PROTOCOL = "DisableProtocol";

        public const string ROOT_EVENT_VIEWER = "EventViewer";
        public const string KEY_EVENT_VIEWER_TOPMOST = "TopMost";
        public const string KEY_EVENT_VIEWER_OVERLAY = "Overlay";

        public const string KEY_DUMP_USED_MEMORY = "FullDump";

        public const string KEY_SUPPORT_OLD_SCRIPTS = "OldScript";

        public const string ROOT_DNS = "DNS";
        public const string KEY_PHOTO = "PhotoCores";

        public const string ROOT_VIDEO = "Video";
        public const string KEY_VIDEO_RING_SIZE = "FreeMB";
        public const string KEY_VIDEO_RING_FRAMES = "MaxFrames";
        public const string KEY_VIDEO_HIDE_MASK = "HideMask";
        public const string KEY_VIDEO_EXPORT_FONT_ADAPTIVE = "ExportFontAdaptive";
        public const string KEY_VIDEO_OLD_CARD = "OldDriver";

        public const string KEY_VIDEO_TIMEOUT_LH = "LH_timeout";

        public const string KEY_VIDEO_MONITOR_ZOOM_STEP = "MonitorZoomStep";

        public const string KEY_VIDEO_MONITOR_ZOOM_MAX = "MonitorZoomMax";

        public const string KEY_VIDEO_BUFFER_FIELDS_SWAPPING = "SwapFields";

        public const string KEY_VIDEO_MONITOR_ARCH_PREV_TIME_SEC = "MonitorArchPrevTimeSeconds";

        public const string KEY_VIDEO_ARCH_ENTER_PAUSE = "archenterpause";
        public const string KEY_VIDEO_CUDA = "CUDA";

        public const string KEY_VIDEO_USE_CONFIGURE_BY_WEB = "UseConfigureByWeb";

        public const string KEY_VIDEO_VIDEO_ANALOG_OUT = "onevideoout";

        public const string KEY_VIDEO_RECORD_TIME = "FileSizeTimeLimit";
        public const string KEY_VIDEO_CAMERAS_COMPRESSION = "usecompression.";

        public const string KEY_PRIORITY = "PriorityClass";

        public const string KEY_VIRTUAL_GRABBER = "virtualgrabber";

        public const string KEY_RECOMPRESS_MEDIA = "ReCompressMedia";

        public const string KEY_MAX_FRAMES_FACE_CAPTURE = "MaxFramesFaceCapture";

        public const string KEY_VIDEO_EXPORT_PATH_FIXED = "ExportDirFixed";

        public const string KEY_VIDEO_LAYOUT_GRADUAL_INCREASE = "LayoutGradualIncrease";
        public const string ROOT_TELEMETRY = "Telemetry";

        public const string KEY_TELEMETRY_COMMANDS_DELAY = "Delay";

        public const string KEY_TELEMETRY_PRIORITY_DELAY = "PriorityDelay";

        public const string KEY_TELEMETRY_MIN_SPEED = "min_speed";

        public const string KEY_TELEMETRY_MAX_SPEED = "max_speed";

        public const string KEY_TELEMETRY_JOYSTIC_THRESHOLD = "JoysticThreshold";

        public const string ROOT_POS = "POS";

        public const string KEY_POS_CAPTURE_DATA_TO_FILE = "Capture";

        public const string KEY_POS_ALLOW_SET_PARSER_RULES = "Develop";

        public const string KEY_POS_CONVERT_DOS_TO_WIN = "Dos2Win";

        public const string KEY_POS_DECODE_UTF8 = "DecodeUtf8"; 
        public const string ROOT_DEBUGGER = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\AeDebug";
        public const string KEY_DEBUGGER_AUTO = "Auto";
        public const string KEY_DEBUGGER_CUSTOM = "Debugger";

        /// <summary>
        /// Static initialisers run in textual order, so oemInfo is assigned before ROOT_SERVICE and
        /// PRODUCT_NAME call it. Moving this field below them would make those calls run on null.
        /// If the native library fails to load here, the type initialiser throws, and every later
        /// access to a static readonly member of Constants fails with TypeInitializationException.
        /// Const members are inlined at compile time and keep working.
        /// </summary>
        public static readonly OemInfoNative.OemInfoNativeApi oemInfo = new OemInfoNative.OemInfoNativeApi();

        /// <summary>
        /// Read from the native library once, at type initialisation, and kept for the rest of the
        /// process.
        /// </summary>
        public static readonly string ROOT_SERVICE = oemInfo.Get_Oem_VMSRegistry();

        /// <summary>
        /// A composite format string used with string.Format. For example, the argument "psim.exe"
        /// gives "Path LIKE '*psim.exe*'", which matches any Path that contains that text.
        /// </summary>
        public const string VALUE_VERSION_FILTER_FORMAT = @"Path LIKE '*{0}*'";

        public const string PROPERTY_TEXT = "Text";

        public const string PROPERTY_CHECKED = "Checked";

        /// <summary>
        /// VALUE_KEY_FALSE and VALUE_KEY_ZERO are both "0", and VALUE_KEY_TRUE and VALUE_KEY_ONE
        /// are both "1". The pairs differ only in meaning at the call site.
        /// </summary>
        public const string VALUE_KEY_FALSE = "0";

        public const string VALUE_KEY_TRUE = "1";

        public const string VALUE_KEY_ZERO = "0";

        public const string VALUE_KEY_ONE = "1";

        public const string VALUE_KEY_MINUS_ONE = "-1";

        public const string VALUE_EXPLORER_EXE = "explorer.exe";

        public const string VALUE_POS_CAPTURE_FOLDER = @"Modules\PosCapture";

        public static readonly string PRODUCT_NAME = oemInfo.Get_Oem_ProductName();

        public const string VALUE_NAME_INTELLECT_EXE = "psim.exe";

        public const string VALUE_NAME_VIDEO_RUN = "video.run";

        public const string VALUE_NAME_CODEREADER_EXE = "codereader.exe";

        /// <summary>
        /// The command line names the same file as VALUE_CODEREADER_OUTPUT_FILE, so if one changes,
        /// the other must change with it.
        /// </summary>
        public const string VALUE_CODEREADER_COMMAND_LINE = "codes.txt /all";

        public const string VALUE_CODEREADER_OUTPUT_FILE = "codes.txt";

        /// <summary>
        /// Inclusive range 1 to 10 for the telemetry speed settings.
        /// </summary>
        public const int VALUE_TELEMETRY_MIN_ALLOWED_SPEED = 1;

        public const int VALUE_TELEMETRY_MAX_ALLOWED_SPEED = 10;

        public const int VALUE_TELEMETRY_DEFAULT_JOYSTIC_THRESHOLD = 5;

        public const int VALUE_TELEMETRY_DEFAULT_COMMAND_DELAY = 250;

        public const int VALUE_TELEMETRY_DEFAULT_PRIORITY_DELAY = 30000;

        public const int VALUE_RING_FRAMES_DEFAULT = 1500;

        public const int VALUE_RING_SIZE_DEFAULT = 5000;

        /// <summary>
        /// Bit flags that can be combined: 0x01 | 0x10 = 0x11 sets both file and trace output.
        /// </summary>
        public const int VALUE_DEBUG_OPTION_FILE = 0x01;
        public const int VALUE_DEBUG_OPTION_TRACE = 0x10;
        public const int VALUE_DEFAULT_DEBUG_TIME = 48;
        public const int VALUE_DEFAULT_DEBUG_SIZE = 1;
        public const int VALUE_DEFAULT_COUNTER_PERIOD = 0;

        public const int VALUE_DEFAULT_MAX_FRAMES_FACE_CAPTURE = 30;
        public const string VALUE_LOCALHOST = "LOCALHOST";

        public const string VALUE_LOCALHOST_IP = "127.0.0.1";

        /// <summary>
        /// Declared static readonly rather than const because a decimal constructor call is not a
        /// constant expression. new decimal(2.0) equals 2.
        /// </summary>
        public static readonly decimal VALUE_DEFAULT_MONITOR_ZOOM_STEP = new decimal(2.0);

        public static readonly decimal VALUE_MINIMUM_MONITOR_ZOOM_STEP = new decimal(1.0);

        public const int VALUE_DEFAULT_MONITOR_ZOOM_MAX = 16;

        /// <summary>
        /// The literal 01 is plain decimal 1; a leading zero does not mean octal in C#. Together
        /// with VALUE_MAXIMUM_MONITOR_ZOOM_MAX this gives the range 1 to 16, and the default of 16
        /// is the upper limit.
        /// </summary>
        public const int VALUE_MINIMUM_MONITOR_ZOOM_MAX = 01;

        public const int VALUE_MAXIMUM_MONITOR_ZOOM_MAX = 16;

        /// <summary>
        /// Marks "nothing selected"; ProductLanguageControl starts its selected index at this
        /// value.
        /// </summary>
        public const int INVALID_INDEX = -1;
        /// <summary>
        /// Uses the file-dialog filter format "description|pattern".
        /// </summary>
        public const string FILTER_APPLICATIONS = "Applications (.exe)|*.exe";
        public const string EXT_APPLICATIONS = "exe";

        public const string FOLDER_NAME_EXPORT = "export";

        public const string FOLDER_NAME_LANGUAGES = "Languages";

        public const string FILE_NAME_PRODUCT_CONFIG = "product.config";

        public const char DELIMITER_PHOTO = ',';
        /// <summary>
        /// "Provider" and "Initial Catalog" are OLE DB connection-string keywords. The
        /// VALUE_PROVIDER_* strings are the provider names that can go after "Provider=".
        /// </summary>
        public const string NAME_PROVIDER = "Provider";
        public const string NAME_CATALOG = "Initial Catalog";
        public const string SQL_INTELLECT_DATA_SOURCE_NAME = "data";

        public const int SQL_MIN_ALLOWED_SERVER_MEMORY = 50;
        public const string VALUE_PROVIDER_SQL = "SQLOLEDB.1";
        public const string VALUE_PROVIDER_SQLNCLI = "SQLNCLI.1";
        public const string VALUE_PROVIDER_SQLNCLI11 = "SQLNCLI11";
    }
}
