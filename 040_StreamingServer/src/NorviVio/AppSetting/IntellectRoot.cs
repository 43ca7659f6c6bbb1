/*
 * Finds the product install root by walking up from the executing assembly's location to the first
 * directory holding product.config, then derives paths from it. Initializing the root also
 * registers the bitness-specific module directory for managed assembly resolution. It adds the
 * same directory to the process PATH for native libraries.
 */
using System.IO;
using System.Reflection;
using System;
using DRAREREX.Misc;

namespace NorviVio.AppSetting
{
    public static class IntellectRoot
    {
        private static string _root = string.Empty;
        private const string CONFIG_FILE_NAME = "product.config";
                
        public static string Root
        {
            get
            {
                // An empty root means either not yet initialized or not found; when not found,
                // every read of Root repeats the directory walk.
                if (string.IsNullOrEmpty(_root))
                {
                    InitRoot();
                }
                return _root;
            }
        }

        public static string ConfigFile
        {
            get
            {
                return Path.Combine(Root, CONFIG_FILE_NAME);
            }
        }

        public static string Modules
        {
            get
            {
                // IntPtr.Size is 8 in a 64-bit process, so a root R gives R\Modules64 there and
                // R\Modules in a 32-bit process.
                return IntPtr.Size == 8 ? Path.Combine(Root, "Modules64") : Path.Combine(Root, "Modules");
            }
        }

        public static string Modules32
        {
            get
            {
                return Path.Combine(Root, "Modules");
            }
        }

        public static void InitRoot()
        {
            if (string.IsNullOrEmpty(_root))
            {
                _root = findConfigDir(Assembly.GetExecutingAssembly().Location);
                // Module paths are registered only when a root was found.
                if (!String.IsNullOrEmpty(_root))
                {
                    AssemblyResolver.AddAssemblyPath(Modules);
                    addUnmanagedPath(Modules);
                }
            }
        }

        private static string findConfigDir(string startPath)
        {
            if (string.IsNullOrEmpty(startPath)) return string.Empty;

            // The first call passes the assembly file path itself, which cannot be a directory
            // holding the config, so the search effectively starts in the assembly's own
            // directory.
            if (File.Exists(Path.Combine(startPath, CONFIG_FILE_NAME))) return startPath;

            // Path.GetDirectoryName returns null at a drive root, which ends the recursion with an
            // empty string.
            return findConfigDir(Path.GetDirectoryName(startPath));
        }

        private static void addUnmanagedPath(string path)
        {
            string s = Environment.GetEnvironmentVariable("PATH") ?? string.Empty;
            // Appended after existing entries with a ';' separator, so this directory is searched
            // last.
            s += ";" + path;
            Environment.SetEnvironmentVariable("PATH", s);
        }
    }
}
