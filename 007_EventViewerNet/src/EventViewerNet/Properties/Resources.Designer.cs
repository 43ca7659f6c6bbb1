namespace EventViewerNet.Properties
{
    /// <summary>
    /// The icons of the event grid (object types CAM, SLAVE, MACRO; message types ALARM, INFO).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("EventViewerNet.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap CAM
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("CAM", resourceCulture); }
        }

        internal static System.Drawing.Bitmap SLAVE
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SLAVE", resourceCulture); }
        }

        internal static System.Drawing.Bitmap MACRO
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("MACRO", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ALARM
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ALARM", resourceCulture); }
        }

        internal static System.Drawing.Bitmap INFO
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("INFO", resourceCulture); }
        }
    }
}
