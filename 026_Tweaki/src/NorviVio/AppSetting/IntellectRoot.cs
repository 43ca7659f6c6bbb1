/*
 * Finds the product root by walking up from this assembly's location until a folder holding
 * product.config appears, then caches it and derives the config and module paths from it. On the
 * first successful lookup, the bitness-specific module folder is registered with AssemblyResolver
 * and appended to the process PATH.
 */
using System;
using System.IO;
using System.Reflection;
using DRAREREX.Misc;

namespace NorviVio.AppSetting
{    
    public static class IntellectRoot
    {
        private const string CONFIG_FILE_NAME = "product.config";
        private static String _root = String.Empty;
        
        public static String Root
        {
            get 
            {
                // The result is cached only when the search succeeds, so every access searches
                // again while no product.config is found.
                if (String.IsNullOrEmpty(_root))
                {
                    InitRoot();
                }
                return _root;
            }
        }
        public static String ConfigFile
        {
            get { return Path.Combine(Root, CONFIG_FILE_NAME); }
        }

        public static String Modules
        {
            get
            {
                if (IntPtr.Size == 8)
                {
                    return Path.Combine(Root, "Modules64");
                }

                return Path.Combine(Root, "Modules");
            }
        }
        public static String Modules32
        {
            get
            {
                return Path.Combine(Root, "Modules");
            }
        }

        public static void InitRoot()
        {
            if (String.IsNullOrEmpty(_root))
            {
                _root = findConfigDir(Assembly.GetExecutingAssembly().Location);
                if (!String.IsNullOrEmpty(_root))
                {
                    // Modules reads Root, but _root is already non-empty here, so this does not
                    // re-enter InitRoot.
                    AssemblyResolver.AddAssemblyPath(Modules);
                    addUnmanagedPath(Modules);
                }
            }
        }

        private static String findConfigDir(String startPath)
        {
            if (String.IsNullOrEmpty(startPath))
            {
                return String.Empty;
            }

            // The first call passes the assembly file path itself, which never matches. Each
            // further call moves up one directory, and GetDirectoryName returns null at a drive
            // root, which ends the search with an empty string.
            if (File.Exists(Path.Combine(startPath, CONFIG_FILE_NAME)))
            {
                return startPath;
            }

            return findConfigDir(Path.GetDirectoryName(startPath));
        }

        private static void addUnmanagedPath(String path)
        {
            String oldPath = Environment.GetEnvironmentVariable("PATH") ?? String.Empty;
            oldPath = oldPath + ";" + path;
            Environment.SetEnvironmentVariable("PATH", oldPath);
        }
    }
}
