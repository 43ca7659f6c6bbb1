/*
 * Finds the product root: the nearest folder holding product.config, searched from the executing
 * assembly's location upward. The config file and module folders are built from that root. When a
 * root is found, the module folder for this process's bitness is registered with AssemblyResolver
 * and appended to PATH. If no root is found, the root stays empty and each later Root read
 * searches again.
 */
using System;
using System.Reflection;
using System.IO;
using DRAREREX.Misc;

namespace NorviVio.AppSetting
{
    public static class IntellectRoot
    {
        private const string CONFIG_FILE_NAME = "product.config";
        private static string _root = String.Empty;

        public static string Root
        {
            get
            {
                if( String.IsNullOrEmpty( _root ) )
                    InitRoot();
				return _root;
            }
        }

		public static string ConfigFile
		{
			get
			{
				return Path.Combine( Root, CONFIG_FILE_NAME );
			}
		}

		public static string Modules
		{

			get
			{
                // IntPtr.Size is 8 only in a 64-bit process, so such a process gets Modules64,
                // while Modules32 always gives Modules.
                if( IntPtr.Size == 8 )
                    return Path.Combine( Root, "Modules64" );
                else
				    return Path.Combine( Root, "Modules" );
			}
		}

        public static string Modules32
        {
            get
            {
                return Path.Combine( Root, "Modules" );
            }
        }
        
        public static void InitRoot()
        {
            if( String.IsNullOrEmpty( _root ) )
            {
                _root = findConfigDir( Assembly.GetExecutingAssembly().Location );
				if( !String.IsNullOrEmpty( _root ) )
				{
					AssemblyResolver.AddAssemblyPath( Modules );
					addUnmanagedPath( Modules );
				}
            }
        }

		private static string findConfigDir( string startPath )
		{
			// Recursion ends when GetDirectoryName returns null or empty above the top folder. The
			// first probe treats the assembly's own file path as a folder.
			if( String.IsNullOrEmpty( startPath ) )
				return String.Empty;
			if( File.Exists( Path.Combine( startPath, CONFIG_FILE_NAME ) ) )
				return startPath;
			else
				return findConfigDir( Path.GetDirectoryName( startPath ) );
		}

		private static void addUnmanagedPath( string path )
		{
			string pathes = Environment.GetEnvironmentVariable( "PATH" ) ?? String.Empty;
			pathes = pathes + ';' + path;
			Environment.SetEnvironmentVariable( "PATH", pathes );
		}

    }
}
