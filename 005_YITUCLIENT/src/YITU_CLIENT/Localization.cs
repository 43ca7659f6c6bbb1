namespace YITU_CLIENT
{
    /// <summary>
    /// The texts of the windows.
    /// </summary>
    public static class Localization
    {
        public static string ResponsesViewerWindowTitle => "Server responses";

        public static string ResponsesViewerRootResponseText => "Response";
    }
}
