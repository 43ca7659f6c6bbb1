/*
 * Extension methods that serialize an object to an XML string or file, with no schema.
 */
using DRAREREX.Misc;

namespace NorviVio.Serialization {
	public static class XmlHelper {
		public static string ToXml<T>(this T obj) where T : class, new() {
			return XmlStringSerializer<T>.ToXML(obj);
		}

		public static bool ToXmlFile<T>(this T obj, string fileName) where T : class, new() {
			return new XmlFileSerializer<T>(fileName).Serialize(obj);
		}
	}
}
