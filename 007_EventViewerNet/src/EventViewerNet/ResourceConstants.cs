namespace EventViewerNet
{
    /// <summary>
    /// Texts of the viewer: the report header and the column captions (grid and report).
    /// </summary>
    public static class ResourceConstants
    {
        public const string PROGRAM_NAME = "Event Viewer";
        public const string COLUMN_SOURCE = "Source";
        public const string COLUMN_ACTION = "Event";
        public const string COLUMN_REGION = "Region";
        public const string COLUMN_COMMENT = "Comment";
        public const string COLUMN_DATE = "Date";
        public const string COLUMN_TIME = "Time";
        public const string COLUMN_CARD = "Card";
        public const string COLUMN_DATE_AND_TIME = "Date and time";
        public const string COLUMN_USER_CARD_INFO = "Card";
        public const string RESPONSIBLE = "Responsible";
    }
}
