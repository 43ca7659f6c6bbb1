using System;
using System.Runtime.InteropServices;

namespace DRAREREX.Misc {
	public class GuidHelper {
		public static Guid CreateSequentialGUID() {
			// RPC_S_UUID_LOCAL_ONLY is accepted, so the value may be unique only on this machine.
			int rc = UuidCreateSequential(out var guid);
			if(rc == (int)RpcUuidCodes.RPC_S_UUID_NO_ADDRESS)
				throw new Exception("SequentialGuid:NewGuid failed - UuidCreateSequential returned RPC_S_UUID_NO_ADDRESS");

			// Reversing the byte order of the first three fields makes the value increase in the
			// order that SQL Server sorts uniqueidentifier values.
			var bytes = guid.ToByteArray();
			// This alogrithm pulled from the sql server guid only generator, and 
			// differs from the Rpc version. We need to use this method to achieve
			// better sorting and less index fragmentation when generating guids for use
			// in the database.
			return new Guid(new byte[] {
				bytes[3], bytes[2], bytes[1], bytes[0], 
				bytes[5], bytes[4], bytes[7], bytes[6], 
				bytes[8], bytes[9], bytes[10], bytes[11], 
				bytes[12], bytes[13], bytes[14], bytes[15] }
			);
		}

		[DllImport("rpcrt4.dll", SetLastError = true)]
		private static extern int UuidCreateSequential(out Guid guid);

		private enum RpcUuidCodes {
			RPC_S_OK = 0,
			RPC_S_UUID_LOCAL_ONLY = 1824,
			RPC_S_UUID_NO_ADDRESS = 1739
		}
	}
}
