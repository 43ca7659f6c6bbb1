using DRAREREX.Misc;
using Microsoft.Win32;

namespace SipPanel
{
    /// <summary>
    /// Registry helpers for the panel's settings (HKLM paths, as RegistryParam gives them).
    /// </summary>
    internal static class SipPanelTools
    {
        public static string getStringValue(string path, string name, string defaultValue)
        {
            return DRAREREXRegInfo.GetValueUsingFullPath(path, name, defaultValue, false);
        }

        public static void setStringValue(string path, string name, string value)
        {
            DRAREREXRegInfo.SetValueUsingFullPath(path, name, value);
        }

        public static int getIntValue(string path, string name, int defaultValue)
        {
            int result;
            return int.TryParse(getStringValue(path, name, defaultValue.ToString()), out result) ? result : defaultValue;
        }

        public static void setIntValue(string path, string name, int value)
        {
            DRAREREXRegInfo.SetValueUsingFullPath(path, name, value);
        }
    }
}
