/*
 * Declares a three-member enum whose names read as severity levels.
 */
namespace video_ngp
{
    /// <summary>
    /// Implicit underlying values: Info = 0, Warning = 1, Error = 2.
    /// </summary>
    public enum LogType { Info,Warning, Error };
}
