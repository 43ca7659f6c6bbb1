using System;
using Microsoft.Win32;
using System.IO;
using System.Security;

namespace DRAREREX.Misc {
	/// <summary>
	/// DRAREREXRegInfo provides functions that read and write settings in the application registry section
	/// <remarks>the read functions are safe (not throwing exception on error, returning defaults)
	/// also, both function store the value for local machine and current user. write always last on local machine key, read first from there.
	/// </remarks>
	/// </summary>
	public class DRAREREXRegInfo
	{
		public static string DRAREREXRegKey = @"SOFTWARE\NorviVio\PSIM";

		/// <summary>
		/// Gets the registry value, or return the default value if the key is not found (under the main key)
		/// </summary>
		/// <param name="keyName">The key name.</param>
		/// <param name="defaultValue">The default value.</param>
		/// <returns>string - the value read</returns>
		public static string GetValue(string keyName, string defaultValue) {
			// Always reads the 32-bit view, even from a 64-bit process.
			return GetValueUsingFullPath(DRAREREXRegKey, keyName, defaultValue, false, RegistryView.Registry32);
		}

		/// <summary>
		/// Gets the value from a subkey of the main path
		/// </summary>
		/// <param name="subKeyPath">The subkey path.</param>
		/// <param name="keyName">Name of the key, under subkey path.</param>
		/// <param name="defaultValue">The default value.</param>
		/// <returns></returns>
		public static string GetValue(string subKeyPath, string keyName, string defaultValue) {
			// subKeyPath must be relative; a rooted path makes Path.Combine drop the main key.
			string path = Path.Combine(DRAREREXRegKey, subKeyPath);
			return GetValueUsingFullPath(path, keyName, defaultValue, false, RegistryView.Registry32);
		}

		/// <summary>
		/// Gets the registry value, or return the default value if the key is not found (local machine and then current user)
		/// </summary>
		/// <param name="keyPath">The key path.</param>
		/// <param name="keyName">Name of the key.</param>
		/// <param name="defaultValue">The default value.</param>
		/// <returns>string - the value read</returns>
		public static string GetValueUsingFullPath(string keyPath, string keyName, string defaultValue = null, bool openWritable = false, RegistryView regPlatform = RegistryView.Registry32) {
			bool found = false;
			// Throws ArgumentNullException for an empty path; only the registry access below is
			// guarded.
			ParameterHelper.CheckString(keyPath);

			string value = defaultValue;
			try {
				//open local machine node
				using(var key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, regPlatform).OpenSubKey(keyPath, openWritable))
					if(key != null) {
						var result = key.GetValue(keyName);
						value = result != null ? result.ToString() : defaultValue;
						// A value present under local machine wins over any value under the
						// current user.
						found = result != null;
						key.Close();
					}
			} catch(IOException) {
				//ignore
			} catch(SecurityException) {
				//ignore
			} catch(UnauthorizedAccessException) {
				//ignore
			}

			if(!found) {
				try {
					//open current user node
					using(var key = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, regPlatform).OpenSubKey(keyPath, openWritable)) {
						if(key != null) {
							// If the current-user key exists but lacks the value, defaultValue is
							// returned through GetValue's fallback.
							object result = key.GetValue(keyName, defaultValue);
							value = result != null ? result.ToString() : null;
							key.Close();
						}
					}
				} catch(IOException) {
					//ignore
				} catch(SecurityException) {
					//ignore
				} catch(UnauthorizedAccessException) {
					//ignore
				}
			}
			return value;

		}

		/// <summary>
		/// Set the registry value (always to local machine, and if duplicateInHKCUBranch is true to the current user)
		/// </summary>
		/// <param name="keyName">Name of the key.</param>
		/// <param name="newValue">The new value.</param>
		/// <returns>bool - true if Operation Succeeded, False otherwise</returns>
		public	static bool SetValue(string keyName, string newValue, bool isDeleteOnBlankOrDefault = false, string defaultValue = "",
							RegistryView regPlatform = RegistryView.Registry32, RegistryHive hive = RegistryHive.LocalMachine, bool duplicateInHKCUBranch = false) {
			bool res = false;

			// Always writes local machine; when duplicating, the result reports only the
			// current-user write.
			res = SetValueUsingFullPath(DRAREREXRegKey, keyName, newValue, isDeleteOnBlankOrDefault, defaultValue, regPlatform, RegistryHive.LocalMachine);

			if(duplicateInHKCUBranch) {
				res = SetValueUsingFullPath(DRAREREXRegKey, keyName, newValue, isDeleteOnBlankOrDefault, defaultValue, regPlatform, RegistryHive.CurrentUser);
			}
			return res;
		}

		/// <summary>
		/// Set the value to a sub-key of the main registry path ( local machine and current user)
		/// </summary>
		/// <param name="subKeyPath">The sub key path.</param>
		/// <param name="keyName">Name of the key.</param>
		/// <param name="newValue">The new value.</param>
		/// <returns></returns>
		public static bool SetValue(string subKeyPath, string keyName, string newValue, bool isDeleteOnBlankOrDefault = false, string defaultValue = "",
							RegistryView regPlatform = RegistryView.Registry32, RegistryHive hive = RegistryHive.LocalMachine, bool duplicateInHKCUBranch = false) {
			string path = Path.Combine(DRAREREXRegKey, subKeyPath);
			bool res = false;

			res = SetValueUsingFullPath(path, keyName, newValue, isDeleteOnBlankOrDefault, defaultValue, regPlatform, hive);

			// The current-user copy is skipped when the target hive already is the current user,
			// so the same value is not written twice.
			if(duplicateInHKCUBranch && hive != RegistryHive.CurrentUser) {
				res = SetValueUsingFullPath(path, keyName, newValue, isDeleteOnBlankOrDefault, defaultValue, regPlatform, RegistryHive.CurrentUser);
			}
			return res;
		}

		/// <summary>
		/// Set the registry value (writable to the given hive according to system security, falling back to current user)
		/// </summary>
		/// <param name="keyPath">The key path.</param>
		/// <param name="keyName">Name of the key.</param>
		/// <param name="newValue">The new value (object).</param>
		/// <param name="regPlatform">The reg platform (x32, x64). for NT PC this is ignored</param>
		/// <returns>bool - true if Operation Succeeded, False otherwise</returns>
		public static bool SetValueUsingFullPath(string keyPath, string keyName, object newValue, bool isDeleteOnBlankOrDefault = false, object defaultValue = null,
							RegistryView regPlatform = RegistryView.Registry32, RegistryHive hive = RegistryHive.LocalMachine) {
			ParameterHelper.CheckString(keyPath);

			bool res = false;
			try {
				//lets open the key
				using(RegistryKey key = RegistryKey.OpenBaseKey(hive, regPlatform).OpenSubKey(keyPath, true) ??
					RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, regPlatform).OpenSubKey(keyPath, true) ??
					RegistryKey.OpenBaseKey(hive, regPlatform).CreateSubKey(keyPath, RegistryKeyPermissionCheck.ReadWriteSubTree)) {
					if(key != null) {
						//key exists and we have access to it.
						if(isDeleteOnBlankOrDefault && (newValue == null || newValue.Equals(defaultValue) || (newValue as String) == String.Empty)) {
							key.DeleteValue(keyName, false);
						} else {
							// Null is stored as an empty string.
							key.SetValue(keyName, newValue ?? String.Empty);
						}
						res = true;
					}
				}
			} catch(IOException) {
				//ignore
			} catch(SecurityException) {
				//ignore
			} catch(UnauthorizedAccessException) {
				//ignore
			}
			// Only IO, security and access errors become false; other exceptions, such as an
			// invalid value type, propagate.
			return res;
		}
	}
}
