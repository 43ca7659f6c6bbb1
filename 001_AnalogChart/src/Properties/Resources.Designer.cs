namespace AnalogChart.Properties
{
    /// <summary>
    /// The program's resources: the icon of the window and of the tray (Main).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("AnalogChart.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Icon Main
        {
            get
            {
                return ((global::System.Drawing.Icon)(ResourceManager.GetObject("Main")));
            }
        }
    }
}
