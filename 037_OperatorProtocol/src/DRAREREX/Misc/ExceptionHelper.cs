using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace DRAREREX.Misc
{
	/// <summary>
	/// Служебный класс для работы с исключениями.
	/// </summary>
	public static class ExceptionHelper
	{
		/// <summary>
		/// Метод записи данных исключения в строковый вид.
		/// </summary>
		/// <param name="ex">Исключение.</param>
		/// <returns>Отображает данные исключения.</returns>
		public static string ToString(Exception ex)
		{
			string result = string.Empty;
			while (ex != null)
			{
				// Messages from the outermost exception to the innermost, one per line, with a
				// trailing newline.
				result += ex.Message + System.Environment.NewLine; ;
				ex = ex.InnerException;
			}
			return result;
		}
		/// <summary>
		/// Метод отображения данных исключения вне представления.
		/// </summary>
		/// <param name="ex">Исключение.</param>
		public static void Trace(Exception ex)
		{
			System.Diagnostics.Trace.TraceError(ToString(ex));
		}
		/// <summary>
		/// Метод вывода информации об исключении.
		/// </summary>
		/// <param name="ex">Исключение.</param>
		/// <returns>Оригинальное исключение.</returns>
		public static Exception InnerException(Exception ex)
		{
			while (ex.InnerException != null) ex = ex.InnerException;
			return ex;
		}
	}
}
