namespace SipPanel
{
    /// <summary>
    /// Strongly typed access to the panel's strings (StringResource.resx).
    /// </summary>
    internal class StringResource
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("SipPanel.StringResource", typeof(StringResource).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static string ARCHIVE { get { return ResourceManager.GetString("ARCHIVE", Culture); } }
        internal static string CALL { get { return ResourceManager.GetString("CALL", Culture); } }
        internal static string DATE_AND_TIME { get { return ResourceManager.GetString("DATE_AND_TIME", Culture); } }
        internal static string DURATION { get { return ResourceManager.GetString("DURATION", Culture); } }
        internal static string GROUP_CALL { get { return ResourceManager.GetString("GROUP_CALL", Culture); } }
        internal static string ID { get { return ResourceManager.GetString("ID", Culture); } }
        internal static string INCOMING_CALLS { get { return ResourceManager.GetString("INCOMING_CALLS", Culture); } }
        internal static string NAME { get { return ResourceManager.GetString("NAME", Culture); } }
        internal static string SUBSCRIBER { get { return ResourceManager.GetString("SUBSCRIBER", Culture); } }
        internal static string TYPE { get { return ResourceManager.GetString("TYPE", Culture); } }
        internal static string UNKNOWN_NUMBER { get { return ResourceManager.GetString("UNKNOWN_NUMBER", Culture); } }
    }
}
