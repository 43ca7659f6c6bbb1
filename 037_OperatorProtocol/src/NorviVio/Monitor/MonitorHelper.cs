using DRAREREX.Misc;
using System;
using System.IO;
using System.IO.Pipes;

namespace NorviVio.Monitor
{
	/// <summary>
	/// Служебный класс для получения положения окна от ведомого процесса.
	/// </summary>
	public class MonitorHelper
	{
		/// <summary>
		/// Метод обмена информацией.
		/// </summary>
		/// <param name="setup_msg">Параметры окна; дополняются ответом ведомого процесса.</param>
		/// <returns>
		/// <b>true</b> - метод успешно отработал.
		/// </returns>
		public bool GetWindowPosFromSlave(ref Msg setup_msg)
		{
			try
			{
				// Only these window fields are sent. Every key in the reply is copied back into
				// setup_msg, overwriting keys that are already there.
				Msg msg = new Msg("N", "N", "GetWindowRect");
				msg.SetParam("monitor", setup_msg.GetParam("monitor"));
				msg.SetParam("x", setup_msg.GetParam("x"));
				msg.SetParam("y", setup_msg.GetParam("y"));
				msg.SetParam("w", setup_msg.GetParam("w"));
				msg.SetParam("h", setup_msg.GetParam("h"));

				var pipeClient = new NamedPipeClientStream("slave_exe_pipe");
				// This waits up to 5 seconds for the helper process. A timeout or any later
				// failure returns false, and setup_msg may already be partly updated.
				pipeClient.Connect(5000);

				StreamReader sr = new StreamReader(pipeClient);
				StreamWriter sw = new StreamWriter(pipeClient);

				string blank = msg.ToString();
				if (string.IsNullOrEmpty(blank))
					return false;

				sw.Write(blank);
				sw.Flush();

				// ReadToEnd blocks until the other side closes its end of the pipe, so the helper
				// has to disconnect after it replies.
				string recv = sr.ReadToEnd();
				msg = new Msg(recv);
				foreach (var kvp in msg)
					setup_msg.SetParam(kvp.Key, kvp.Value);
			}
			catch (Exception)
			{
				return false;
			}
			return true;
		}
	}
}
