using System;
using System.IO;
using DRAREREX.Misc;

namespace NorviVio.Serialization
{
	//
	// Предоставляет функциональные возможности  валидации сериализации в/из xml строки.
	//
	/// <summary>
	/// Сериализация/десереализация xml.
	/// </summary>
	/// <typeparam name="T">Altering base type.</typeparam>
	public class XmlStringSerializer<T> : XmlValidatingSerializer<T>, ISerializer<T> where T : class, new()
	{
		private string _xml;
		/// <summary>
		/// Инициализирует новый экземпляр класса
		/// </summary>
		public XmlStringSerializer() : this(null, null)
		{
		}

		/// <summary>
		/// Инициализирует новый экземпляр класса
		/// </summary>
		/// <param name="xml">Строка xml.</param>
		public XmlStringSerializer(string xml) : this(xml, null)
		{
		}

		/// <summary>
		/// Инициализирует новый экземпляр класса
		/// </summary>
		/// <param name="xml">Строка xml.</param>
		/// <param name="schemaName">Путь до xsd схемы файла.</param>
		public XmlStringSerializer(string xml, string schemaName) : base(schemaName)
		{
			this._xml = xml;
		}
		/// <summary>
		/// Свойство возвращает содержимое xml строки.
		/// </summary>
		public string XML
		{
			get { return this._xml; }
		}
		/// <summary>
		/// Сериализует объект в xml строку.
		/// </summary>
		/// <param name="value">Сериализуемый объект.</param>
		/// <returns>Строка, в которую был помещен сериализованный объект.</returns>
		public static string ToXML(T value)
		{
			// A temporary instance with no schema. Failure returns null, since Serialize clears
			// _xml first.
			XmlStringSerializer<T> xsw = new XmlStringSerializer<T>();
			xsw.Serialize(value);
			return xsw.XML;
		}
		/// <summary>
		/// Сериализация.
		/// </summary>
		/// <param name="value">Объект, хранимый в xml строке.</param>
		/// <returns><b>true</b> в случае успешного завершения сериализации.</returns>
		public bool Serialize(T value)
		{
			// Cleared first so that a failed call leaves XML null rather than the earlier result.
			this._xml = null; 
			using (StringWriter sw = new StringWriter()) 
			{
				if (this.Serialize(sw, value))
				{
					this._xml = sw.ToString(); 
					return true;
				}
				return false;
			}
		}
		/// <summary>
		/// Десереализация.
		/// </summary>
		/// <returns>Объект, хранимый в xml строке.</returns>
		public T Deserialize()
		{
			// A null or empty string gives null without raising OnError.
			if (!string.IsNullOrEmpty(this._xml))
			{ 
				try
				{
					using (StringReader sr = new StringReader(this._xml))
						return this.Deserialize(sr); 
				} 
				catch (Exception ex) 
				{
					this.Error(ex); 
				}
			}
			return default(T);
		}
	}
}
