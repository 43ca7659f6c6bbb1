using System.Configuration;

namespace EventViewerNet
{
    /// <summary>
    /// The user's settings of the grid (column widths and sorting), kept in the user's config file between runs.
    /// </summary>
    public sealed class ConfigSerializer : ApplicationSettingsBase
    {
        private static readonly ConfigSerializer _default = (ConfigSerializer)Synchronized(new ConfigSerializer());

        public static ConfigSerializer Default { get { return _default; } }

        [UserScopedSetting, DefaultSettingValue("150")]
        public int ColumnWidthSource { get { return (int)this["ColumnWidthSource"]; } set { this["ColumnWidthSource"] = value; } }

        [UserScopedSetting, DefaultSettingValue("150")]
        public int ColumnWidthAction { get { return (int)this["ColumnWidthAction"]; } set { this["ColumnWidthAction"] = value; } }

        [UserScopedSetting, DefaultSettingValue("100")]
        public int ColumnWidthRegion { get { return (int)this["ColumnWidthRegion"]; } set { this["ColumnWidthRegion"] = value; } }

        [UserScopedSetting, DefaultSettingValue("200")]
        public int ColumnWidthComment { get { return (int)this["ColumnWidthComment"]; } set { this["ColumnWidthComment"] = value; } }

        [UserScopedSetting, DefaultSettingValue("150")]
        public int ColumnWidthDateAndTime { get { return (int)this["ColumnWidthDateAndTime"]; } set { this["ColumnWidthDateAndTime"] = value; } }

        [UserScopedSetting, DefaultSettingValue("100")]
        public int ColumnWidthUserCardInfo { get { return (int)this["ColumnWidthUserCardInfo"]; } set { this["ColumnWidthUserCardInfo"] = value; } }

        /// <summary>Index of the sorted column; the default is the DateAndTime column.</summary>
        [UserScopedSetting, DefaultSettingValue("6")]
        public int SortedColumn { get { return (int)this["SortedColumn"]; } set { this["SortedColumn"] = value; } }

        /// <summary>A System.Windows.Forms.SortOrder value; the default is Ascending.</summary>
        [UserScopedSetting, DefaultSettingValue("1")]
        public int SortOrder { get { return (int)this["SortOrder"]; } set { this["SortOrder"] = value; } }
    }
}
