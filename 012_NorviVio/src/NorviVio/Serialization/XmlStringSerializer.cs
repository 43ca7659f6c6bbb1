using DRAREREX.Misc;
using System;
using System.IO;

namespace NorviVio.Serialization
{
  /// <summary>
  /// Сериализация в строку XML с проверкой согласно требованиям DRAREREX.Misc.IErrorReporter
  /// </summary>
  public class XmlStringSerializer<T> : XmlValidatingSerializer<T>, ISerializer<T>
      where T : class, new()
  {
    private string _xml;

    /// <summary>
    /// Конструктор класса XmlStringSerializer
    /// </summary>
    public XmlStringSerializer()
        : this(null, null)
    {

    }

    /// <summary>
    /// Конструктор класса XmlStringSerializer
    /// </summary>
    /// <param name="xml">Строка XML</param>
    public XmlStringSerializer(string xml) : this(xml, null) { }

    /// <summary>
    /// Конструктор класса XmlStringSerializer
    /// </summary>
    /// <param name="xml">Строка XML</param>
    /// <param name="schemaName">Схема XML-файла</param>
    public XmlStringSerializer(string xml, string schemaName) : base(schemaName)
    {
      _xml = xml;
    }

    /// <summary>
    /// Возвращение строки
    /// </summary>
    public string XML { get { return _xml; } }

    /// <summary>
    /// Сериализация объекта в строку
    /// </summary>
    /// <returns>Строка</returns>
    public static string ToXML(T value)
    {
      // Returns null when serialization fails; the error goes to a serializer no one listens to.
      XmlStringSerializer<T> serializer = new XmlStringSerializer<T>();
      serializer.Serialize(value);
      return serializer.XML;
    }

    /// <summary>
    /// Сериализация в строку
    /// </summary>
    /// <param name="value">value</param>
    public bool Serialize(T value)
    {
      // Cleared first so a failed call never leaves the previous XML in place.
      _xml = null;
      using (StringWriter w = new StringWriter())
      {
        if (Serialize(w, value))
        {
          _xml = w.ToString();
          return true;
        }
        return false;
      }
    }

    /// <summary>
    /// Десериализация строки
    /// </summary>
    public T Deserialize()
    {
      // An empty string is not reported; it simply gives null.
      if (!string.IsNullOrEmpty(_xml))
      {
        try
        {
          using (StringReader r = new StringReader(_xml))
          {
            return Deserialize(r);
          }
        }
        catch (Exception e)
        {
          Error(e);
        }
      }
      return default(T);
    }
  }
}
