using System;
using System.IO;
using DRAREREX.Misc;

namespace NorviVio.Serialization
{
	//
	// Предоставляет функциональные возможности  валидации сериализации в/из файл.
	//
	/// <summary>
	/// Сериализация/десереализация xml в/из файла с валидацией схемы.
	/// </summary>
	/// <typeparam name="T">Altering base type.</typeparam>
	public class XmlFileSerializer<T> : XmlValidatingSerializer<T>, ISerializer<T> where T : class, new()
	{
		private string _fileName;

		/// <summary>
		/// Инициализирует новый экземпляр класса
		/// </summary>
		/// <param name="fileName">Путь до файла.</param>
		public XmlFileSerializer(string fileName) : this(fileName, null)
		{
		}

		/// <summary>
		/// Инициализирует новый экземпляр класса
		/// </summary>
		/// <param name="fileName">Путь до файла.</param>
		/// <param name="schemaName">Путь до xsd схемы файла.</param>
		public XmlFileSerializer(string fileName, string schemaName) : base(schemaName)
		{
			this._fileName = fileName;
		}
		/// <summary>
		/// Сериализация.
		/// </summary>
		/// <param name="value">Объект, хранимый в файле.</param>
		/// <returns><b>true</b> в случае успешного завершения сериализации.</returns>
		public bool Serialize(T value)
		{
			try
			{
				// The file is created or overwritten. Open or write errors go to OnError and give
				// false.
				using (StreamWriter sw = new StreamWriter(this._fileName))
				{
					return this.Serialize(sw, value);
				}
			}
			catch (Exception ex)
			{
				this.Error(ex);
			}
			return false;
		}
		/// <summary>
		/// Десереализация.
		/// </summary>
		/// <returns>Объект, хранимый в файле.</returns>
		public T Deserialize()
		{
			try
			{
				using (StreamReader sr = new StreamReader(this._fileName))
					return this.Deserialize(sr);
			}
			catch (Exception ex)
			{
				this.Error(ex);
			}
			// Any failure, including a missing file, gives null, with the exception passed to
			// OnError.
			return default(T);
		}
	}
}
