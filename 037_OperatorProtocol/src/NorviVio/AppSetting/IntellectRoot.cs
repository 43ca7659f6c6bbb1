/*
 * Finds the install root: the nearest folder holding product.config, searched upward from the
 * executing assembly's location. The config, module and tools paths are built from that root. The
 * first successful search also registers the module folder for assembly resolution and appends it
 * to the process PATH.
 */
using System;
using System.IO;
using System.Reflection;
using DRAREREX.Misc;

namespace NorviVio.AppSetting
{
	/// <summary>
	/// Статический класс, обеспечивающий получение пути до корневой папки.
	/// </summary>
	public static class IntellectRoot
	{
		private const string CONFIG_FILE_NAME = "product.config";

		private static string _root = string.Empty;
		

		public static string Root
		{
			get
			{
				// An empty root means the search has not run or found nothing, so each read tries
				// again.
				if (string.IsNullOrEmpty(_root)) 
					InitRoot();
				return _root;
			}
		}

		public static string ConfigFile
		{
			get { return Path.Combine(Root, CONFIG_FILE_NAME); }
		}

		public static string Modules
		{
			get
			{
				// IntPtr.Size is 8 in a 64-bit process, which loads from Modules64.
				if (IntPtr.Size == 8)
					return Path.Combine(Root, "Modules64");
				return Path.Combine(Root, "Modules");
			}
		}

		public static string Modules32
		{
			get { return Path.Combine(Root, "Modules"); }
		}
		/// <summary>
		/// Метод поиска корневого пути.
		/// </summary>
		public static void InitRoot()
		{
			if (string.IsNullOrEmpty(_root))
			{
				_root = findConfigDir(Assembly.GetExecutingAssembly().Location);
				if (!string.IsNullOrEmpty(_root))
				{
					AssemblyResolver.AddAssemblyPath(Modules);
					addUnmanagedPath(Modules);
				}
			}
		}

		private static string findConfigDir(string startPath)
		{
			// GetDirectoryName returns null past the drive root, so the search ends with an empty
			// result.
			if (string.IsNullOrEmpty(startPath))
				return string.Empty;
			if (File.Exists(Path.Combine(startPath, CONFIG_FILE_NAME)))
				return startPath;
			return findConfigDir(Path.GetDirectoryName(startPath));
		}

		private static void addUnmanagedPath(string path)
		{
			string unmanagedPath = Environment.GetEnvironmentVariable("PATH") ?? string.Empty;
			unmanagedPath += ";" + path;
			Environment.SetEnvironmentVariable("PATH", unmanagedPath);
		}
	}
}
