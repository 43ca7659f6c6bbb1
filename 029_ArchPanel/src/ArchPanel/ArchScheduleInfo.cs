using System;

namespace ArchPanel
{
	/// <summary>
	/// One scheduled archive run of one camera, raised by ArchPanelClient when the camera's start time has come.
	/// </summary>
	public class ArchScheduleInfo
	{
		public bool Start { get; set; }
		public String ArchId { get; set; }
		public String CameraId { get; set; }
		public DateTime From { get; set; }
		public DateTime To { get; set; }
	}
}
