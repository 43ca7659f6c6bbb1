/*
 * Flattens exception chains, either into one message per line down the InnerException chain or
 * into the innermost exception.
 */
using System;
using System.Diagnostics;

namespace DRAREREX.Misc {
	public static class ExceptionHelper {
		public static string ToString(Exception ex) {
			var s = string.Empty;
			// A null ex gives an empty string.
			for(; ex != null; ex = ex.InnerException)
				s += ex.Message + Environment.NewLine;
			return s;
		}

		public static void Trace(Exception ex) {
			System.Diagnostics.Trace.TraceError(ToString(ex));
		}

		/// <summary>
		/// Returns ex itself when it has no inner exception.
		/// </summary>
		public static Exception InnerException(Exception ex) {
			while(ex.InnerException != null)
				ex = ex.InnerException;
			return ex;
		}
	}
}
