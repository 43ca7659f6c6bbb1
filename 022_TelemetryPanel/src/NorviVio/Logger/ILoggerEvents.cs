/*
 * Internal sink contract that accepts single lines of log text.
 */
namespace NorviVio.Logger 
{
	internal interface ILoggerEvents 
	{
		void WriteLine (string message);
	}
}
