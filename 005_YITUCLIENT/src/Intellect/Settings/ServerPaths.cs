namespace Intellect.Settings
{
    /// <summary>
    /// The paths of the face-recognition server's HTTP API that the process layer posts to.
    /// </summary>
    public static class ServerPaths
    {
        /// <summary>{username, password} → {result, rtn, message}; sets the session cookie.</summary>
        public const string Login = "/login";

        /// <summary>{start_timestamp, end_timestamp} (Unix ms) → {result: passes, rtn, message, total}.</summary>
        public const string Passes = "/passes";
    }
}
