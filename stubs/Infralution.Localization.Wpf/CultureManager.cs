// Stand-in for Infralution.Localization.Wpf (an outside localization library, not on the package registry). Only the member
// its callers use (022_TelemetryPanel: CultureManager.UICulture = ...) is here: it sets the UI culture of the program,
// so the resources load in that language.
using System.Globalization;
using System.Threading;

namespace Infralution.Localization.Wpf
{
    public static class CultureManager
    {
        public static CultureInfo UICulture
        {
            get { return Thread.CurrentThread.CurrentUICulture; }
            set
            {
                Thread.CurrentThread.CurrentUICulture = value;
                CultureInfo.DefaultThreadCurrentUICulture = value;
            }
        }
    }
}
