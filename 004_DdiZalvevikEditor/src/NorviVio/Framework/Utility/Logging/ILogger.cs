namespace NorviVio.Framework.Utility.Logging
{
	/// <summary>
	/// The interface, that providing logging.
	/// </summary>
	internal interface ILogger 
	{
		/// <summary>
		/// Configuring logger bu the configuration file (usually, Log4Net config file).
		/// </summary>
		/// <param name="configFile"> Configuration file (UTF-8).</param>
		void Configure(string configFile);

		/// <summary>
		/// Write debug event to log
		/// </summary>
		/// <param name="logEntry">Message</param>
		void Debug(object logEntry);

		/// <summary>
		/// Write debug event to log
		/// </summary>
		/// <param name="t">Exception data</param>
		/// <param name="logEntry">Message</param>
		void Debug(System.Exception t, object logEntry);

		/// <summary>
		/// Write general information event to log
		/// </summary>
		/// <param name="logEntry">Message</param>
		void Info(object logEntry);

		/// <summary>
		/// Write general information event to log
		/// </summary>
		/// <param name="t">Exception data</param>
		/// <param name="logEntry">Message</param>
		void Info(System.Exception t, object logEntry);

		/// <summary>
		/// Write exception event to log
		/// </summary>
		/// <param name="logEntry">Message</param>
		void Warn(object logEntry);

		/// <summary>
		/// Write exception event to log
		/// </summary>
		/// <param name="t">Exception data</param>
		/// <param name="logEntry">Message</param>
		void Warn(System.Exception t, object logEntry);
				
		/// <summary>
		/// Write error to log
		/// </summary>
		/// <param name="logEntry">Message</param>
		void Error(object logEntry);

		/// <summary>
		/// Write error to log
		/// </summary>
		/// <param name="t">Exception data</param>
		/// <param name="logEntry">Message</param>
		void Error(System.Exception t, object logEntry);

		/// <summary>
		/// Write failure audi to log
		/// </summary>
		/// <param name="logEntry">Message</param>
		void Fatal(object logEntry);

		/// <summary>
		/// Write failure audi to log
		/// </summary>
		/// <param name="t">Exception data</param>
		/// <param name="logEntry">Message</param>
		void Fatal(System.Exception t, object logEntry);
	}
}
