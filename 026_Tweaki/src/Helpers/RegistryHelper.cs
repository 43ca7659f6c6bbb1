/*
 * Deletes and lists the values of subkeys, each path built by joining the subkey name to
 * DRAREREXRegInfo.DRAREREXRegKey with Path.Combine. HKLM is opened in its 32-bit view.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;

using DRAREREX.Misc;

namespace Tweaki.Helpers {
	/// <summary>
	/// Paths lie under DRAREREXRegInfo.DRAREREXRegKey. HKLM is tried first and HKCU only when the key
	/// is missing there. An access error on HKLM is logged and HKCU is not tried. Errors are never
	/// thrown.
	/// </summary>
	internal static class RegistryHelper {
		public static void DeleteValues( string subKeyName ) {
			string path = Path.Combine( DRAREREXRegInfo.DRAREREXRegKey, subKeyName );
			try {
				// The overload called below reopens the key itself, so this handle only supplies
				// the value names.
				using( RegistryKey key = RegistryKey.OpenBaseKey( RegistryHive.LocalMachine, RegistryView.Registry32 ).OpenSubKey( path, true ) ?? Registry.CurrentUser.OpenSubKey( path, true ) ) {
					if( key != null ) {
						DeleteValues( subKeyName, key.GetValueNames() );
					}
				}
			} catch( Exception exception ) {
				onError( exception, path );
			}
		}
		public static void DeleteValues( string subKeyName, IEnumerable<string> valueNames ) {
			string path = Path.Combine( DRAREREXRegInfo.DRAREREXRegKey, subKeyName );
			try {
				using( RegistryKey key = RegistryKey.OpenBaseKey( RegistryHive.LocalMachine, RegistryView.Registry32 ).OpenSubKey( path, true ) ?? Registry.CurrentUser.OpenSubKey( path, true ) ) {
					if( key != null ) {
						foreach( string valueName in valueNames ) {
							// Passing false makes a name that is already absent a no-op instead of
							// an exception.
							key.DeleteValue( valueName, false );
						}
					}
				}
			} catch( Exception exception ) {
				onError( exception, path );
			}
		}
		public static IEnumerable<string> GetValueNames( string subKeyPath ) {
			string path = Path.Combine( DRAREREXRegInfo.DRAREREXRegKey, subKeyPath );
			string[] valueNames = null;
			try {
				using( RegistryKey key = RegistryKey.OpenBaseKey( RegistryHive.LocalMachine, RegistryView.Registry32 ).OpenSubKey( path, false ) ?? Registry.CurrentUser.OpenSubKey( path, false ) ) {
					if( key != null ) {
						valueNames = key.GetValueNames();
					}
				}
			} catch( Exception exception ) {
				onError( exception, path );
			}

			// Null, not an empty list, when the key is in neither hive or cannot be read, so
			// callers must check before enumerating.
			return valueNames;
		}
		public static IEnumerable<string> GetValueNames( string subKeyPath, string keyName ) {
			// Adds keyName as one more path level, so ("POS", "Sub") reads POS\Sub under the base
			// key.
			return GetValueNames( Path.Combine( subKeyPath, keyName ) );
		}

		#region Private
		private static void onError( Exception ex, string keyName ) {
			string message = string.Format( "Failed to access registry key: {0}", keyName );
			Program.Log.Error( ex, message );
		}
		#endregion Private
	}
}
