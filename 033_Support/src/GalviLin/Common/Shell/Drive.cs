/*
 * Lists the machine's logical drive roots, optionally keeping only those whose type, as reported
 * by the Windows GetDriveType call, is one of the requested types.
 */
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;

namespace GalviLin.Common.Shell
{
	public class Drive
	{
		#region Constructors.
		#endregion

		#region Methods.

		/// <summary>
		/// Takes a root path such as "C:\" and returns the kernel32 drive-type code as this enum.
		/// </summary>
		[DllImport("kernel32", CharSet = CharSet.Auto)] 
		public static extern DriveType GetDriveType(string rootPath);


		public static string[] GetDrives()
		{
			return Directory.GetLogicalDrives();
		}

		public static string[] GetDrives(DriveType[] driveTypes)
		{
			ArrayList drives = new ArrayList();

			foreach(string drive in Directory.GetLogicalDrives())
			{
				DriveType type = Drive.GetDriveType(drive);

				foreach(DriveType driveType in driveTypes)
				{
					if(type == driveType)
					{
						drives.Add(drive);
						// Break stops a drive being added twice when the type array repeats a
						// value; an empty array yields an empty result.
						break;
					}
				}
			}

			return (string[]) drives.ToArray(typeof(string));
		}

		public static string[] GetDrives(DriveType driveType)
		{
			ArrayList drives = new ArrayList();

			foreach(string drive in Directory.GetLogicalDrives())
			{
				DriveType type = Drive.GetDriveType(drive);

				if(type == driveType)
					drives.Add(drive);
			}

			return (string[]) drives.ToArray(typeof(string));
		}
		#endregion
	}
}
