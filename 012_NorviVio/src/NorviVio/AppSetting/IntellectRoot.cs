/*
 * Finds the install directory by climbing from this assembly's location to the first folder
 * holding product.config, caches it, and builds the config and module paths from it. The first
 * search that succeeds also registers the module folder for the process's pointer size with
 * AssemblyResolver and appends it to PATH.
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
		public static string Root
		{
			get
			{
				// An empty cache means the search has not run or found nothing, so each access
				// repeats it until a config file turns up.
				if (string.IsNullOrEmpty(_root))
					InitRoot();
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
				if ((IntPtr.Size == 8))
					return Path.Combine(Root, "Modules64");

				return Path.Combine(Root, "Modules");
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
			if(string.IsNullOrEmpty(_root))
			{
				_root = findConfigDir(Assembly.GetExecutingAssembly().Location);
				if(!string.IsNullOrEmpty(_root))
				{
					AssemblyResolver.AddAssemblyPath(Modules);
					addUnmanagedPath(Modules);
				}
			}
		}

		private static string findConfigDir(string startPath)
		{
			if (string.IsNullOrEmpty(startPath))
				return string.Empty;
			if (File.Exists(Path.Combine(startPath, CONFIG_FILE_NAME)))
				return startPath;
			// Climbs one level per call; at the filesystem root GetDirectoryName returns null and
			// the search ends with an empty string.
			return findConfigDir(Path.GetDirectoryName(startPath));
		}

		private static void addUnmanagedPath(string path)
		{
			string pathEnv = Environment.GetEnvironmentVariable("PATH") ?? string.Empty;
			pathEnv += ";" + path;
			Environment.SetEnvironmentVariable("PATH", pathEnv);
		}

		private static string _root = string.Empty;
	}
}
