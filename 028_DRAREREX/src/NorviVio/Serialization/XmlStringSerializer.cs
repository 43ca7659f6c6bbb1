using System;
using System.IO;

namespace NorviVio.Serialization {
	/// <summary>
	/// String xml serializer class.
	/// </summary>
	/// <typeparam name="T">Serialized class type</typeparam>
	public class XmlStringSerializer<T> : XmlValidatingSerializer<T>, ISerializer<T> where T : class, new()
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="XmlStringSerializer<T>"/> class.
		/// </summary>
		public XmlStringSerializer() : this(null, null) {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="XmlStringSerializer<T>"/> class.
		/// </summary>
		public XmlStringSerializer(string xml) : this(xml, null) {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="XmlStringSerializer<T>"/> class.
		/// </summary>
		/// <param name="schemaName">Name of the XSD schema file.</param>
		public XmlStringSerializer(string xml, string schemaName) : base(schemaName) {
			_xml = xml;
		}

		/// <summary> Gets string of xml containing serialized object.
		/// May be changed only through Serialize() method, those in
		/// turn add validation capabilities according to schema defined in .ctor 
		/// </summary>
		public string XML { get { return _xml; } }

		public static string ToXML(T value) {
			XmlStringSerializer<T> szn = new XmlStringSerializer<T>();
			// The result is ignored; on failure XML stays null.
			szn.Serialize(value);
			return szn.XML;
		}

		/// <summary>
		/// Serializes the specified object into the xml string.
		/// </summary>
		public bool Serialize(T value) {
			// Cleared first, so a failed call never leaves XML from an earlier success.
			_xml = null;
			using (StringWriter w = new StringWriter()) {
				if(Serialize(w, value)) {
					_xml = w.ToString();
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Deserializes an object from the xml string.
		/// </summary>
		public T Deserialize() {
			// A null or empty string yields null without raising any error.
			if(!string.IsNullOrEmpty(_xml)) {
				try {
					using (StringReader r = new StringReader(_xml)) {
						return Deserialize(r);
					}
				} catch (Exception e) {
					Error(e);
				}
			}
			return null;
		}

		private string _xml;
	}
}
