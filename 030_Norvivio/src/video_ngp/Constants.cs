/*
 * Shared strings; CORE, UPDATE_OBJECT, OBJTYPE and OBJID are pieces of the command lines
 * LegacyPlatform builds, e.g. CORE||UPDATE_OBJECT|objtype<CAM>.
 */
namespace video_ngp
{
    public class Constants
    {
        public const string SETUP_GUID = "setup_guid";
        public const string ACCESS_TOKEN = "access_token";
        public const string REFRESH_TOKEN = "refresh_token";
        public const string CORE = "CORE";
        public const string UPDATE_OBJECT = "UPDATE_OBJECT";
        public const string OBJTYPE = "objtype";
        public const string OBJID = "objid";
    }
}
