using System.Collections.Generic;

namespace ArchPanel
{
	/// <summary>
	/// Orders the state grid's rows by camera id, the order UpdateStateView inserts new rows in.
	/// </summary>
	class RowComparer : IComparer<ArchCameraState>
	{
		public int Compare(ArchCameraState x, ArchCameraState y)
		{
			return x.CameraId.CompareTo(y.CameraId);
		}
	}
}
