namespace DisplayManager.Messages
{
    /// <summary>
    /// The action names of the core's DISPLAY_MANAGER messages, as DisplayManagerConstants holds them.
    /// </summary>
    public static class MessageString
    {
        public class Actions : DisplayManagerConstants
        {
        }
    }
}
