using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DRAREREX.Misc;

namespace NorviVio.Serialization {
	/// <summary>
	/// Validating Xml Serializer abstract class
	/// </summary>
	/// <typeparam name="T">Serialized class type</typeparam>
	public class XmlValidatingSerializer<T> : IErrorReporter where T : class, new() {
		/// <summary>
		/// Initializes a new instance of the <see cref="XmlValidatingSerializer<T>"/> class.
		/// </summary>
		/// <param name="schemaName">Name of the XSD schema file.</param>
		public XmlValidatingSerializer(string schemaName) {
			_schemaName = schemaName;
		}

		#region protected members
		/// <summary>
		/// Occurs when an error is reported.
		/// - Exception - error exception
		/// </summary>
		public event ContainingEventHandler<Exception> OnError;

		/// <summary>
		/// Provides internal methods for error processing
		/// </summary>
		protected void Error(Exception e) {
			// Errors are only raised as events; without a subscriber they are lost.
			CSU.Call(this, OnError, e);
		}

		private void validationEvent(object sender, ValidationEventArgs e) {
			Error(new Exception(getErrorMessage(e)));
		}

		private string getErrorMessage(ValidationEventArgs e) {
			if(e == null) return string.Empty;

			// Assumes e.Exception is present; the message is followed by file, line and column on
			// separate lines.
			return string.Format("{1}{0}File: {2}{0}Line: {3}{0}Column: {4}",
				Environment.NewLine,
				e.Message,
				e.Exception.SourceUri,
				e.Exception.LineNumber,
				e.Exception.LinePosition);
		}

		private XmlSerializer serializer {
			get {
				// The cache is static, so one serializer is shared by every instance with the same
				// T; the lazy check is not locked, so two threads may both build it.
				if(_serializer == null)
					_serializer = new XmlSerializer(typeof(T));
				return _serializer;
			}
		}

		/// <summary>
		/// Serializes the specified object to the given textWriter.
		/// - subclasses are supposed to call it to actually perform serialization
		///   after opening a proper textWriter
		/// </summary>
		public bool Serialize(TextWriter w, T value) {
			try {
				serializer.Serialize(w, value);
				return true;
			}
			catch(Exception e) {
				// Failures are reported through OnError, and false is returned instead of
				// throwing.
				Error(e);
			}
			return false;
		}

		/// <summary>
		/// Deserializes an object from the specified textReader,
		/// validating it according to schema set in constructor.
		/// - subclassess are supposed to call it to actually perform szn
		///   after opening a proper textReader
		/// </summary>
		public T Deserialize(TextReader r) {
			try {
				XmlReaderSettings settings = null;
				// Schema validation runs only when a schema name was given; otherwise settings
				// stays null and reader defaults apply.
				if(!string.IsNullOrEmpty(_schemaName)) {
					settings = new XmlReaderSettings();
					// Validation problems are reported through the event and do not stop
					// deserialization, so a non-null result can still fail the schema.
					settings.ValidationEventHandler += validationEvent;
					settings.ValidationType = ValidationType.Schema;
					settings.Schemas.Add(null, _schemaName);
				}

				using(var xmlReader = XmlReader.Create(r, settings)) 
				{
					// Null is returned when the document is of another type or when any error is
					// reported.
					return serializer.Deserialize(xmlReader) as T;
				}
			}
			catch(Exception e) {
				Error(e);
			}
			return null;
		}
		#endregion 

		#region private members
		private string _schemaName;
		private static XmlSerializer _serializer = null;
		#endregion
	}
}
