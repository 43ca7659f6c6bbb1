namespace GalviLin.Common.Shell
{
	/// <summary>
	/// What kernel32 GetDriveType answers for a drive root (the DRIVE_* values).
	/// </summary>
	public enum DriveType
	{
		Unknown = 0,
		NoRootDirectory = 1,
		Removable = 2,
		Fixed = 3,
		Remote = 4,
		CDRom = 5,
		RAMDisk = 6
	}
}
