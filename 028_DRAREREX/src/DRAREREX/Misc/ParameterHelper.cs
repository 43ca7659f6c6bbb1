/*
 * Argument guards that throw on null, empty or out-of-range input and otherwise return the value,
 * so they can be used inline; Limit clamps a value.
 */
using System;

namespace DRAREREX.Misc {
	public static class ParameterHelper {
		public static T CheckNull<T>(T entity) {
			return CheckNull(entity, typeof(T).FullName);
		}

		public static T CheckNull<T>(T entity, string name) {
			if(entity == null)
				throw new ArgumentNullException(name);
			return entity;
		}

		/// <summary>
		/// Empty strings also raise ArgumentNullException.
		/// </summary>
		public static string CheckString(string value) {
			if(string.IsNullOrEmpty(value))
				throw new ArgumentNullException();
			return value;
		}

		/// <summary>
		/// The range is half-open: with min 0 and max 10, 9 passes and 10 throws.
		/// </summary>
		public static int CheckInt(int value, int min, int max) {
			if(value < min || value >= max)
				throw new ArgumentOutOfRangeException();
			return value;
		}

		public static int CheckInt(int value, int max) {
			return CheckInt(value, 0, max);
		}

		/// <summary>
		/// Clamps inclusively: Limit(15, 0, 10) gives 10, and Limit(-3, 0, 10) gives 0.
		/// </summary>
		public static T Limit<T>(T value, T min, T max) where T : IComparable<T> {
			return value.CompareTo(min) < 0 ? min 
					: value.CompareTo(max) > 0 ? max 
						: value;
		}
	}
}
