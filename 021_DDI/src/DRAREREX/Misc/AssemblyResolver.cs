/*
 * Lets the runtime load assemblies from registered directories. The first AddAssemblyPath call
 * creates the list and hooks onAssemblyResolve to the current AppDomain, once. After that, each
 * failed load probes every directory, in the order added, for the simple name plus .dll.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace DRAREREX.Misc
{
	internal static class AssemblyResolver
	{
		private static List<string> _pathes;

		public static void AddAssemblyPath( string path )
		{
			if( path == null )
				throw new ArgumentNullException();

			pathes.Add( path );
		}

        private static List<string> pathes
        {
            get
            {
                if( _pathes == null )
                {
                    _pathes = new List<string>();
                    AppDomain.CurrentDomain.AssemblyResolve += onAssemblyResolve;
                }
                return _pathes;
            }
        }

		private static Assembly onAssemblyResolve( object sender, ResolveEventArgs e )
		{
			AssemblyName name = new AssemblyName( e.Name );
			string fileName = name.Name + ".dll";
			
			foreach( string path in pathes )
			{
				// Only the simple name makes up the file name, so version and culture do not
				// affect which file is picked; a request for Foo.Bar, Version=1.0 probes
				// <dir>\Foo.Bar.dll.
				name.CodeBase = Path.Combine( path, fileName );
				Assembly asm = tryResolve( name );
				if( asm != null )
					return asm;
			}

			return null;
		}

		private static Assembly tryResolve( AssemblyName name )
		{
			Assembly result = null;
			try
			{
				if( File.Exists( name.CodeBase ) )
					result = Assembly.LoadFrom( name.CodeBase );
			}
			catch( Exception ex )
			{
				Trace.TraceError( ex.Message );
			}

			// A missing file and a thrown load both reach this point, so a failed load traces the
			// exception first and then this line.
			if( result == null )
				Trace.TraceError( "Failed to load assembly " + name.FullName );

			return result;
		}


	}
}
