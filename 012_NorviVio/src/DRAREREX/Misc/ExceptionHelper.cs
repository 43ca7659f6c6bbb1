/*
 * Flattens an exception chain into text, writes it to debug and trace output, and finds the
 * innermost exception.
 */
using System;
using System.Diagnostics;

namespace DRAREREX.Misc
{
	public static class ExceptionHelper
	{
		public static string ToString(Exception ex)
		{
			string result = string.Empty;
			// Walks the InnerException links and writes one message per line; a null exception
			// gives an empty string.
			for(; ex != null; ex = ex.InnerException)
				result += ex.Message + Environment.NewLine;
			return result;
		}

		public static void Trace(Exception ex)
		{
			Debug.WriteLine(ToString(ex));
			System.Diagnostics.Trace.TraceError(ToString(ex));
		}

		public static Exception InnerException(Exception ex)
		{
			while(ex.InnerException != null)
				ex = ex.InnerException;
			return ex;
		}

	}
}
