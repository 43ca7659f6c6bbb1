/*
 * A process-wide singleton that passes each WriteLine message on to every ILoggerEvents instance
 * enumerated from itself.
 */
using DRAREREX.Misc;

namespace NorviVio.Logger
{
	public class Logger : DRAREREXNotification<ILoggerEvents>, ILoggerEvents
	{
		private static Logger _instance = new Logger();

		public static Logger Instance
		{
			get
			{
				return _instance;
			}
		}

		#region Члены ILoggerEvents

		public void WriteLine(string message)
		{
			foreach (ILoggerEvents events in this)
				events.WriteLine(message);
		}

		#endregion
	}
}
