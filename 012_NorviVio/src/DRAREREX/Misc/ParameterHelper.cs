/*
 * Argument guards that return the checked value or throw, plus a clamp of a value into an
 * inclusive range.
 */
using System;

namespace DRAREREX.Misc
{
	public static class ParameterHelper
	{
		public static T CheckNull<T>(T entity)
		{
			return CheckNull(entity, typeof(T).FullName);
		}

		public static T CheckNull<T>(T entity, string name)
		{
			if (entity == null)
				throw new ArgumentNullException(name);
			return entity;
		}

		public static string CheckString(string value)
		{
			if (string.IsNullOrEmpty(value))
				throw new ArgumentNullException();
			return value;
		}

		public static int CheckInt(int value, int min, int max)
		{
			// Min is inclusive and max exclusive, so CheckInt(10, 0, 10) throws while CheckInt(9,
			// 0, 10) returns 9.
			if (value < min || value >= max)
				throw new ArgumentOutOfRangeException();
			return value;
		}

		public static int CheckInt(int value, int max)
		{
			return CheckInt(value, 0, max);
		}

		public static T Limit<T>(T value, T min, T max) where T : IComparable<T>
		{
			// Limit(15, 0, 10) passes the min test, fails the max test and returns 10; Limit(-3,
			// 0, 10) returns 0.
			if (value.CompareTo(min) >= 0)
			{
				if (value.CompareTo(max) <= 0)
					return value;
				return max;
			}
			return min;
		}
	}
}
