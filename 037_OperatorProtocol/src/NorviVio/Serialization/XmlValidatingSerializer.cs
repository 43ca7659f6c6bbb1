/*
 * Base for the file and string serializers. It converts T to and from XML with one XmlSerializer
 * per closed type and can check input against an XSD. Failures are reported through the OnError
 * event instead of being thrown, and failed calls return false or null.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using DRAREREX.Misc;

namespace NorviVio.Serialization
{
	//
	// Предоставляет функциональные возможности для сериализации с валидацией схемы.
	//
	/// <summary>
	/// Класс - базовый для сериализации информации с валидацией схемы.
	/// </summary>
	/// <typeparam name="T">Altering base type.</typeparam>
	public class XmlValidatingSerializer<T> : IErrorReporter where T : class, new()
	{
		private string _schemaName;
		private static XmlSerializer _serializer;

		public XmlValidatingSerializer(string schemaName)
		{
			this._schemaName = schemaName;
		}

		public bool Serialize(TextWriter w, T value)
		{
			try
			{
				serializer.Serialize(w, value);
				return true;
			}
			catch (Exception ex)
			{
				this.Error(ex);
			}
			return false;
		}

		public T Deserialize(TextReader r)
		{
			try
			{
				XmlReaderSettings xrs = null;
				// Without a schema name the reader gets no settings and does no validation.
				if (!string.IsNullOrEmpty(this._schemaName))
				{
					xrs = new XmlReaderSettings();
					// With a handler attached, schema violations are reported through it and do
					// not stop deserialization, so a result can still come back after errors.
					xrs.ValidationEventHandler += validationEvent;
					xrs.ValidationType = ValidationType.Schema;
					// A null target namespace takes the namespace declared in the schema file.
					xrs.Schemas.Add(null, this._schemaName); 
				}
				using (XmlReader xr = XmlReader.Create(r, xrs)) 
					return serializer.Deserialize(xr) as T; 
			} 
			catch (Exception ex)
			{
				this.Error(ex); 
			}

			return default(T);
		}
		//
		// Summary:
		//     Определяет сообщение об ошибке, которое будет отображено.
		public event ContainingEventHandler<Exception> OnError;

		protected void Error(Exception e)
		{ 
			CSU.Call<Exception>(this, this.OnError, e);
		}

		private void validationEvent(object sender, ValidationEventArgs e)
		{
			this.Error(new Exception(getErrorMessage(e))); 
		}
		//
		// Summary:
		//     Генерирует сообщение об ошибке.
		private string getErrorMessage(ValidationEventArgs e)
		{
			if (e == null)
				return string.Empty;
			return string.Format("{1}{0}File: {2}{0}Line: {3}{0}Column: {4}", Environment.NewLine, e.Message, e.Exception.SourceUri, e.Exception.LineNumber, e.Exception.LinePosition);
		}

		private XmlSerializer serializer
		{
			get
			{
				// Static per closed generic type, so every instance for the same T shares one
				// serializer, built on first use.
				if (XmlValidatingSerializer<T>._serializer == null) 
				{
					XmlValidatingSerializer<T>._serializer = new XmlSerializer(typeof(T)); 
				}
				return XmlValidatingSerializer<T>._serializer; 
			}
		}
	}	
}
