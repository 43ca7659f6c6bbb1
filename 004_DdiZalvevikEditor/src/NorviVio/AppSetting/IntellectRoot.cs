using System;
using System.IO;
using System.Windows.Forms;
using DRAREREX.Misc;

namespace NorviVio.AppSetting
{
	/// <summary>
	/// DRAREREX_Prog Intellect root path and configuration file
	/// </summary>
	public static class IntellectRoot
	{
		/// <summary>
		/// DRAREREX_Prog configuration file name
		/// </summary>
		const string CONFIG_FILE_NAME = "product.config";
		
		/// <summary>
		/// Current DRAREREX_Prog root path
		/// </summary>
		static string _root = String.Empty;

		/// <summary>
		/// Root path of DRAREREX_Prog software
		/// </summary>
		public static string Root
		{
			get
			{
				// The root is resolved on first read. If no config file is found it stays empty,
				// so every later read scans again.
				if(String.IsNullOrEmpty(_root))
					InitRoot();
				return _root;
			}
		}

		/// <summary>
		/// DRAREREX_Prog configuration file
		/// </summary>
		public static string ConfigFile
		{
			get { return Path.Combine(Root, CONFIG_FILE_NAME); }
		}
		
		/// <summary>
		/// DRAREREX_Prog modules folder path (with correct platform target, i.e. Modules64)
		/// </summary>
		public static string Modules
		{ 
			get
			{
				// IntPtr.Size is 8 only in a 64-bit process, so the folder follows the bitness of
				// the process, not of the OS.
				if(IntPtr.Size == 8)
					return Path.Combine(Root, "Modules64");
				return Path.Combine(Root, "Modules");
			}
		}

		/// <summary>
		/// DRAREREX_Prog modules folder path for the platform target x86
		/// </summary>
		public static string Modules32
		{ 
			get { return Path.Combine(Root, "Modules"); }
		}

		/// <summary>
		/// Resolve DRAREREX_Prog root path and configuration file via up-scanning for config file
		/// </summary>
		public static void InitRoot()
		{
			if(!String.IsNullOrEmpty(_root))
				return;

			// The scan starts at the assembly file path itself, so the first directory that can
			// actually hold the config is the assembly's own folder.
			_root = findConfigDir(System.Reflection.Assembly.GetExecutingAssembly().Location);

			if(!String.IsNullOrEmpty(_root))
			{
				AssemblyResolver.AddAssemblyPath(Modules);
				addUnmanagedPath(Modules);
			}
		}

		/// <summary>
		/// Recursively scan from input directory up path to find config file
		/// </summary>
		/// <param name="startPath">Path to start resolution from</param>
		/// <returns>Path containing the config file if found, empty string otherwise</returns>
		static string findConfigDir(string startPath)
		{
			// Path.GetDirectoryName returns null at the drive root, which ends the upward scan
			// with an empty result.
			if(String.IsNullOrEmpty(startPath))
				return String.Empty;

			if(File.Exists(Path.Combine(startPath, CONFIG_FILE_NAME)))
			{
				return startPath;
			}

			return findConfigDir(Path.GetDirectoryName(startPath));
		}

		/// <summary>
		/// Appends path to unmanaged dll search list
		/// </summary>
		/// <param name="path">Path to append</param>
		static void addUnmanagedPath(string path)
		{
			string env = Environment.GetEnvironmentVariable("PATH") ?? String.Empty;
			// Appending means folders already on PATH are searched first. This changes only this
			// process's environment.
			env += ";" + path;
			Environment.SetEnvironmentVariable("PATH", env);
		}
	}
}
