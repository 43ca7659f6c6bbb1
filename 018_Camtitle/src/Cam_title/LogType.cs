/*
 * Severity levels attached to messages raised through StorageService's OnLog event.
 */
namespace Cam_title
{
    public enum LogType
    { 
        Info = 0,
        Warning=1, 
        Error=2, 
    }
}
