/*
 * Exception for data errors in the Host database, with the standard constructors, including the
 * protected one used during deserialization.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Tweaki.PSIM.DNS {
	/// <summary>
	/// Data exception in Host database.
	/// </summary>
	[Serializable]
	public class HostDataException : DataException {
		#region Constructors
		public HostDataException() { }
		public HostDataException( string message ) : base( message ) { }
		public HostDataException( string message, Exception inner ) : base( message, inner ) { }
		protected HostDataException( SerializationInfo info, StreamingContext context ) : base( info, context ) { }
		#endregion Constructors
	}
}
