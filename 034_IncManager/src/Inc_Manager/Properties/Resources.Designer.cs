// The part's string table and main icon (Resources.resx); written for the build from the names the code reads.
namespace Inc_Manager.Properties {
    using System;

    public class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Inc_Manager.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string IDS_ADDED_IMAGES {
            get { return ResourceManager.GetString("IDS_ADDED_IMAGES", resourceCulture); }
        }

        public static string IDS_ADD_INFO {
            get { return ResourceManager.GetString("IDS_ADD_INFO", resourceCulture); }
        }

        public static string IDS_ARC {
            get { return ResourceManager.GetString("IDS_ARC", resourceCulture); }
        }

        public static string IDS_ASSIGN {
            get { return ResourceManager.GetString("IDS_ASSIGN", resourceCulture); }
        }

        public static string IDS_CANCELLED {
            get { return ResourceManager.GetString("IDS_CANCELLED", resourceCulture); }
        }

        public static string IDS_DELETE_ALL_MENU {
            get { return ResourceManager.GetString("IDS_DELETE_ALL_MENU", resourceCulture); }
        }

        public static string IDS_DELETE_ONE_MENU {
            get { return ResourceManager.GetString("IDS_DELETE_ONE_MENU", resourceCulture); }
        }

        public static string IDS_EMPTY_REGION {
            get { return ResourceManager.GetString("IDS_EMPTY_REGION", resourceCulture); }
        }

        public static string IDS_ERROR {
            get { return ResourceManager.GetString("IDS_ERROR", resourceCulture); }
        }

        public static string IDS_ESCALATE {
            get { return ResourceManager.GetString("IDS_ESCALATE", resourceCulture); }
        }

        public static string IDS_ESCALATED {
            get { return ResourceManager.GetString("IDS_ESCALATED", resourceCulture); }
        }

        public static string IDS_FINISHED {
            get { return ResourceManager.GetString("IDS_FINISHED", resourceCulture); }
        }

        public static string IDS_IMAGE_LOAD_ERROR {
            get { return ResourceManager.GetString("IDS_IMAGE_LOAD_ERROR", resourceCulture); }
        }

        public static string IDS_IN_WORK {
            get { return ResourceManager.GetString("IDS_IN_WORK", resourceCulture); }
        }

        public static string IDS_LINE_ACTION {
            get { return ResourceManager.GetString("IDS_LINE_ACTION", resourceCulture); }
        }

        public static string IDS_LINE_DESCR {
            get { return ResourceManager.GetString("IDS_LINE_DESCR", resourceCulture); }
        }

        public static string IDS_LIVE {
            get { return ResourceManager.GetString("IDS_LIVE", resourceCulture); }
        }

        public static string IDS_NO_CONNECTION {
            get { return ResourceManager.GetString("IDS_NO_CONNECTION", resourceCulture); }
        }

        public static string IDS_OBJNAME {
            get { return ResourceManager.GetString("IDS_OBJNAME", resourceCulture); }
        }

        public static string IDS_PASTE {
            get { return ResourceManager.GetString("IDS_PASTE", resourceCulture); }
        }

        public static string IDS_PASTE_FROM_FILE {
            get { return ResourceManager.GetString("IDS_PASTE_FROM_FILE", resourceCulture); }
        }

        public static string IDS_PROCESSED {
            get { return ResourceManager.GetString("IDS_PROCESSED", resourceCulture); }
        }

        public static string IDS_RELEASE {
            get { return ResourceManager.GetString("IDS_RELEASE", resourceCulture); }
        }

        public static string IDS_REPORT_ACTION_TABLE_CAPTION {
            get { return ResourceManager.GetString("IDS_REPORT_ACTION_TABLE_CAPTION", resourceCulture); }
        }

        public static string IDS_REPORT_CAPTION {
            get { return ResourceManager.GetString("IDS_REPORT_CAPTION", resourceCulture); }
        }

        public static string IDS_REPORT_EVENT_TABLE_CAPTION {
            get { return ResourceManager.GetString("IDS_REPORT_EVENT_TABLE_CAPTION", resourceCulture); }
        }

        public static string IDS_REPORT_EVENT_TABLE_OBJECT_EVENT {
            get { return ResourceManager.GetString("IDS_REPORT_EVENT_TABLE_OBJECT_EVENT", resourceCulture); }
        }

        public static string IDS_REPORT_EVENT_TABLE_OBJECT_NAME {
            get { return ResourceManager.GetString("IDS_REPORT_EVENT_TABLE_OBJECT_NAME", resourceCulture); }
        }

        public static string IDS_REPORT_OPERATOR_TABLE_CAPTION {
            get { return ResourceManager.GetString("IDS_REPORT_OPERATOR_TABLE_CAPTION", resourceCulture); }
        }

        public static string IDS_REPORT_OPERATOR_TABLE_NAME {
            get { return ResourceManager.GetString("IDS_REPORT_OPERATOR_TABLE_NAME", resourceCulture); }
        }

        public static string IDS_REPORT_OPERATOR_TABLE_SURNAME {
            get { return ResourceManager.GetString("IDS_REPORT_OPERATOR_TABLE_SURNAME", resourceCulture); }
        }

        public static string IDS_SHOW_ON_MAP {
            get { return ResourceManager.GetString("IDS_SHOW_ON_MAP", resourceCulture); }
        }

        public static string IDS_SHOW_VIDEO {
            get { return ResourceManager.GetString("IDS_SHOW_VIDEO", resourceCulture); }
        }

        public static string IDS_STATUS_IN_WORK {
            get { return ResourceManager.GetString("IDS_STATUS_IN_WORK", resourceCulture); }
        }

        public static string IDS_SUSPEND {
            get { return ResourceManager.GetString("IDS_SUSPEND", resourceCulture); }
        }

        public static string IDS_SUSPENDED {
            get { return ResourceManager.GetString("IDS_SUSPENDED", resourceCulture); }
        }

        public static string IDS_TIME {
            get { return ResourceManager.GetString("IDS_TIME", resourceCulture); }
        }

        public static string IDS_TIMEELAPSED {
            get { return ResourceManager.GetString("IDS_TIMEELAPSED", resourceCulture); }
        }

        public static string IDS_TO_ALL {
            get { return ResourceManager.GetString("IDS_TO_ALL", resourceCulture); }
        }

        public static string IDS_UNABLE_CONNECT {
            get { return ResourceManager.GetString("IDS_UNABLE_CONNECT", resourceCulture); }
        }

        public static string IDS_UPDATE {
            get { return ResourceManager.GetString("IDS_UPDATE", resourceCulture); }
        }

        public static string IDS_WAIT_HANDLING {
            get { return ResourceManager.GetString("IDS_WAIT_HANDLING", resourceCulture); }
        }

        public static System.Drawing.Icon Main {
            get { return (System.Drawing.Icon)ResourceManager.GetObject("Main", resourceCulture); }
        }
    }
}
