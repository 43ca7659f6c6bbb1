namespace replication
{
    /// <summary>
    /// Fixed names for the archive layout. The root is ARCHIVE_PATH, video goes under
    /// &lt;root&gt;\&lt;station&gt;\VIDEO, and unpack reads WORK_RESULT_LOG from the root.
    /// </summary>
    class Constants
    {
        /// <summary>
        /// Жестко зашитый путь к корню основного архива
        /// </summary>
        public const string ARCHIVE_PATH = "PSIMBackup";
        /// <summary>
        /// жестко зашитый путь к хранению видео
        /// </summary>
        public const string VIDEO_FOLDER = "VIDEO";
        /// <summary>
        /// ИМЯ КОРНЕВОГО ФАЙЛА АРХИВА
        /// </summary>
        public const string DATASET_NAME = "DrarerexXmlBackup";
        /// <summary>
        /// маркер ошибки
        /// </summary>
        public const string ERROR_STR = "*ERROR*";

        /// <summary>
        /// путь к базе данных из-под дистрибутива
        /// </summary>
        public const string INTELLECT_DB_PATH = "data";

        /// <summary>
        /// путь к базе данных из-под дистрибутива
        /// </summary>
        public const string TITLES_DB_PATH = "titles";

        /// <summary>
        /// базовый тег в xml
        /// </summary>
        public const string JOBLIST_TAG = "JobList";

        public const string REPLICATION = "Replication";
        /// <summary>
        /// имя лога по PSIMBackup
        /// </summary>
        public const string WORK_RESULT_LOG = "work_result.xml";
        /// <summary>
        /// таблица в бекапной базе PROTOCOL
        /// </summary>
        public const string PROTOCOL_TABLE = "protocol";
        /// <summary>
        /// таблица в бекапной базе субтитров
        /// </summary>
        public const string TITLES_TABLE = "subtitles";
    }
}
