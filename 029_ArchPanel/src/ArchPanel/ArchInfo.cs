/*
 * Archive descriptor with its identifiers and name, plus cameras keyed by string.
 */
using System;
using System.Collections.Generic;

namespace ArchPanel
{
	public class ArchInfo
	{
		public Guid GuidId
		{
			get;
			set;
		}

		public string Id
		{
			get;
			set;
		}

		public string Name
		{
			get;
			set;
		}

		public readonly Dictionary<string, CameraInfo> CamerasLink = new Dictionary<string, CameraInfo>();
	}
}
