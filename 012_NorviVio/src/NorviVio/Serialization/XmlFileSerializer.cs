using DRAREREX.Misc;
using System;
using System.IO;

namespace NorviVio.Serialization
{
  /// <summary>
  /// Класс для сериализации с последующей записью в выходной XML файл
  /// и встроенной проверкой файла.
  /// </summary>
  /// <typeparam name="T">Тип сериализованного xml-файла</typeparam>
  public class XmlFileSerializer<T> : XmlValidatingSerializer<T>,
      ISerializer<T> where T : class, new()
  {
    private string _fileName;

    /// <summary>
    /// Конструктор класса XmlFileSerializer
    /// </summary>
    /// <param name="fileName">Имя файла</param>
    public XmlFileSerializer(string fileName)
        : this(fileName, null)
    {
    }

    /// <summary>
    /// Конструктор класса XmlFileSerializer
    /// </summary>
    /// <param name="fileName">Имя файла</param>
    /// <param name="schemaName">Схема XML-файла</param>
    public XmlFileSerializer(string fileName, string schemaName)
        : base(schemaName)
    {
      _fileName = fileName;
    }

    /// <summary>
    /// Запись объекта в XML файл
    /// </summary>
    /// <param name="value">Объект</param>
    public bool Serialize(T value)
    {
      try
      {
        // Creates or overwrites the file; open failures are reported through OnError and give
        // false.
        using (var writer = new StreamWriter(_fileName))
        {
          return Serialize(writer, value);
        }

      }
      catch (Exception e)
      {
        Error(e);
      }
      return false;
    }

    /// <summary>
    /// Чтение объекта из XML файла
    /// </summary>
    public T Deserialize()
    {
      try
      {
        // A missing or unreadable file is reported through OnError and gives null.
        using (StreamReader reader = new StreamReader(_fileName))
        {
          return Deserialize(reader);
        }
      }
      catch (Exception e)
      {
        Error(e);
      }
      return default(T);
    }
  }
}
