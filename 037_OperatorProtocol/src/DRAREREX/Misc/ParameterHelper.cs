using System;

namespace DRAREREX.Misc
{
	/// <summary>
	/// Вспомогательный класс, проверяющий корректность используемых данных.
	/// </summary>
	public static class ParameterHelper
	{
		/// <summary>
		/// Проверяет на null происходит неявно в 2-ой перегрузке.
		/// </summary>
		/// <typeparam name="T">Any type.</typeparam>
		/// <param name="entity">Контролируемая переменная.</param>
		/// <returns></returns>
		public static T CheckNull<T>(T entity)
		{
			// Reports the type name as the parameter name.
			return CheckNull(entity, typeof(T).FullName);
		}
		/// <summary>
		/// Проверка на null.
		/// </summary>
		/// <typeparam name="T">Any type.</typeparam>
		/// <param name="entity">Контролируемая переменная.</param>
		/// <param name="name">Имя контролируемой переменной.</param>
		/// <returns></returns>
		public static T CheckNull<T>(T entity, string name)
		{
			if (entity == null) throw new ArgumentNullException(name);
			return entity;
		}
		/// <summary>
		/// Проверка на пустую или нулевую строку.
		/// </summary>
		/// <param name="value">Контролируемая переменная.</param>
		/// <returns></returns>
		public static string CheckString(string value)
		{
			if (string.IsNullOrEmpty(value))
				throw new ArgumentNullException();
			return value;
		}
		/// <summary>
		/// Проверка, что целочисленное значение является положительным целым числом, ограничив минимальное и максимальное значение в интервале.
		/// </summary>
		/// <param name="value">Контролируемая переменная.</param>
		/// <param name="min">Минимальное значение.</param>
		/// <param name="max">Максимальное значение.</param>
		/// <returns></returns>
		public static int CheckInt(int value, int min, int max)
		{
			// max is exclusive and min inclusive: CheckInt(5, 0, 5) throws.
			if ((value < min) || !(value < max))
				throw new ArgumentOutOfRangeException();
			return value;
		}
		/// <summary>
		/// Проверка, что целочисленное значение является положительным целым числом меньше max.
		/// </summary>
		/// <param name="value">Проверяемая переменная.</param>
		/// <param name="max">Максимальное значение.</param>
		/// <returns></returns>
		public static int CheckInt(int value, int max)
		{
			return CheckInt(value, 0, max);
		}
		/// <summary>
		/// Ограничение значения T между двумя экзэмпляром T.
		/// </summary>
		/// <typeparam name="T">Any type.</typeparam>
		/// <param name="value">Переменная.</param>
		/// <param name="min">Минимальное значение ограничения.</param>
		/// <param name="max">Максимальное значение ограничения.</param>
		/// <returns></returns>
		public static T Limit<T>(T value, T min, T max) where T : IComparable<T>
		{
			// Gives min if value < min and max if value > max; min is checked first, so with min >
			// max the result can be min.
			return value.CompareTo(min) < 0 ? min : value.CompareTo(max) > 0 ? max : value;
		}
	}
}
