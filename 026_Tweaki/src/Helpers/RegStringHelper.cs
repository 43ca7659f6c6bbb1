/*
 * Converts between bool or int and registry string values: "1" means true and any other string
 * false, and unparsable text gives the supplied default.
 */
namespace Tweaki.Helpers {
	public static class RegStringHelper {
		public static string ToRegString( this bool value ) {
			return value ? "1" : "0";
		}
		public static bool ToRegBool( this string value ) {
			return value == "1";
		}
		public static int ToRegInt( this string value, int defaultValue = default( int ) ) {
			int result;
			return int.TryParse( value, out result ) ? result : defaultValue;
		}
	}
}
