using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Support
{
    /// <summary>
    /// The Win32 calls of the module list: file times to local time and to their calendar parts,
    /// and loaded-module handles; and the version-resource values of a file.
    /// </summary>
    public static class Win32Imports
    {
        /// <summary>FILETIME: 100-ns intervals since 1601-01-01.</summary>
        [StructLayout(LayoutKind.Sequential)]
        public class FileTime
        {
            public long lFileTime;
        }

        /// <summary>SYSTEMTIME.</summary>
        [StructLayout(LayoutKind.Sequential)]
        public class SystemTime
        {
            public ushort wYear;
            public ushort wMonth;
            public ushort wDayOfWeek;
            public ushort wDay;
            public ushort wHour;
            public ushort wMinute;
            public ushort wSecond;
            public ushort wMilliseconds;

            public DateTime ToDateTime()
            {
                return new DateTime(wYear, wMonth, wDay, wHour, wMinute, wSecond, wMilliseconds);
            }
        }

        public static class LibWrap
        {
            [DllImport("kernel32.dll", SetLastError = true)]
            public static extern bool FileTimeToLocalFileTime([In] FileTime lpFileTime, [Out] FileTime lpLocalFileTime);

            [DllImport("kernel32.dll", SetLastError = true)]
            public static extern bool FileTimeToSystemTime([In] FileTime lpFileTime, [Out] SystemTime lpSystemTime);

            [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
            public static extern IntPtr GetModuleHandle(string lpModuleName);

            [DllImport("kernel32.dll", SetLastError = true)]
            public static extern bool FreeLibrary(IntPtr hModule);
        }

        /// <summary>
        /// One value of the file's version resource by its name ("FileVersion" or "ProductName");
        /// empty when the file has no such value.
        /// </summary>
        public static string GetVersionInfoParam(string fileName, string param)
        {
            FileVersionInfo info = FileVersionInfo.GetVersionInfo(fileName);
            string value = null;
            switch (param)
            {
                case "FileVersion": value = info.FileVersion; break;
                case "ProductName": value = info.ProductName; break;
            }
            return value ?? string.Empty;
        }
    }
}
