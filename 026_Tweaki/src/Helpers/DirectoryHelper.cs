using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using DRAREREX.Misc;

namespace Tweaki.Helpers {
	public static class DirectoryHelper {
		/// <summary>
		/// Files of the root and of every directory below it, collected into a list before
		/// returning.
		/// </summary>
		public static IEnumerable<string> GetAllFiles( string rootDirectory ) {
			return dfsDirectory( rootDirectory, Directory.GetFiles );
		}
		/// <summary>
		/// Every directory below the root, not the root itself. Reparse points are left out of the
		/// result, but the walk still descends into them through EnumerateDirectories.
		/// </summary>
		public static IEnumerable<string> GetAllDirectories( string rootDirectory ) {
			return dfsDirectory( rootDirectory, getSubdirectoriesSafe );
		}

		/// <summary>
		/// Depth first search of directory tree.
		/// <remarks>Fast, but no logging involved.</remarks>
		/// </summary>
		/// <param name="rootDirectory"></param>
		/// <param name="dirEnumerator">get files of directory</param>
		/// <returns></returns>
		private static IEnumerable<string> dfsDirectory( string rootDirectory, Func<string, IEnumerable<string>> dirEnumerator ) {
			// Results come depth-first, with the last pushed subdirectory first. An access error
			// in any directory propagates and ends the whole walk.
			ParameterHelper.CheckString( rootDirectory );
			ParameterHelper.CheckNull( dirEnumerator );

			// result variable
			List<string> files = new List<string>();

			// visit directories with DFS using stack list
			Stack<string> directoriesStack = new Stack<string>();
			directoriesStack.Push( rootDirectory );
			while( directoriesStack.Any() ) {
				// get current directory and visit
				string currentDirectory = directoriesStack.Pop();
				files.AddRange( dirEnumerator( currentDirectory ) );

				// push inner directories
				IEnumerable<string> subdirectories = Directory.EnumerateDirectories( currentDirectory );
				foreach( string subdirectory in subdirectories ) {
					directoriesStack.Push( subdirectory );
				}
			}
			return files;
		}

		/// <summary>
		/// No reparse points
		/// </summary>
		/// <param name="rootDirectory"></param>
		/// <returns></returns>
		private static IEnumerable<string> getSubdirectoriesSafe( string rootDirectory ) {
			return
				Directory.GetDirectories( rootDirectory ).
				Where( dir => !File.GetAttributes( dir ).HasFlag( FileAttributes.ReparsePoint ) );
		}
	}
}
