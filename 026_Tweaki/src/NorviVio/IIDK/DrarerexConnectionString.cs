/*
 * Reads connection string data from the native cs.dll through its GetData2 export. The static
 * constructor runs before the first Get call. When cs.dll is not beside this assembly and the
 * assembly's folder name ends with "modules", it adds the parent folder to the DLL search path so
 * the P/Invoke can find the library.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace NorviVio.IIDK
{
    /// <summary>
    /// Provides access to DRAREREX connection string utilities
    /// </summary>
    public static class DrarerexConnectionString
    {
        private const string MODULES = "modules";
        private const string CONNECTIONSTRINGDLL = "cs.dll";

        /// <summary>
        /// Query Connection String
        /// </summary>
        /// <param name="value"></param>
        /// <param name="str"></param>
        [DllImport("cs.dll", EntryPoint = "GetData2")]
        private static extern void GetData([MarshalAs(UnmanagedType.LPStr)] string value, StringBuilder str);

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool SetDllDirectory(string lpPathName);

        static DrarerexConnectionString()
        {
            // Set DLL Path
            // SetDllDirectory для сборок из папки modules
            String startupPath = Assembly.GetAssembly(typeof(DrarerexConnectionString)).Location;
            String modulesPath = Path.GetDirectoryName(startupPath);

            if (!File.Exists(Path.Combine(modulesPath, CONNECTIONSTRINGDLL)))
            {
                // For example, an assembly in ...\App\Modules makes ...\App the DLL directory. The
                // match is a case-insensitive suffix test on the whole path string.
                if (modulesPath.EndsWith(MODULES, StringComparison.InvariantCultureIgnoreCase))
                {
                    SetDllDirectory(Path.GetDirectoryName(modulesPath));
                }
            }
        }
        
        /// <summary>
        /// Get the connection string value
        /// </summary>
        /// <param name="value"></param>
        public static string Get(string value)
        {
            try
            {
                // A 10240-character buffer is handed to the native call for its output.
                StringBuilder str = new StringBuilder(10 * 1024);
                GetData(value, str);
                return str.ToString();
            }
            catch (Exception ex)
            {
                // Any failure, such as cs.dll or its export not being found, is shown to the user
                // in a message box and becomes an empty string.
                MessageBox.Show(ex.Message, ex.Source);
            }
            return string.Empty;
        }
    }
}
