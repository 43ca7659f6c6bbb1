using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.IO;
using DRAREREX.Misc;

namespace NorviVio.Serialization
{
  /// <summary>
  /// Serializes and validates objects of type T in and from xml format.
  /// </summary>
  public class XmlValidatingSerializer<T> : IErrorReporter where T : class, new()
  {
    private string _schemaName;

    /// <summary>
    /// Создание экземпляра с указанием имени схемы xml-файла
    /// </summary>
    /// <param name="schemaName">Схема XML-файла</param>
    public XmlValidatingSerializer(string schemaName)
    {
      _schemaName = schemaName;
    }

    /// <summary>
    /// Сериализует экземпляр T и записывает результат в writer.
    /// </summary>
    /// <param name="w">Выходные XML данные</param>
    /// <param name="value">Экземпляр класса T</param>
    public bool Serialize(TextWriter w, T value)
    {
      try
      {
        serializer.Serialize(w, value);
        return true;
      }

      catch (Exception e)
      {
        Error(e);
      }
      return false;
    }

    /// <summary>
    /// Десериализует экземпляр T из xml-данных прочитанных из reader.
    /// Возвращает null в случае неудачи и вызывает OnError для информирования пользователя об этом.
    /// </summary>
    /// <param name="r">Входные XML данные</param>
    /// <returns>Экземпляр T</returns>
    public T Deserialize(TextReader r)
    {
      try
      {
        XmlReaderSettings settings = null;

        // Validation runs only when a schema path is given; schema errors go to OnError without
        // stopping the read.
        if (!String.IsNullOrEmpty(_schemaName))
        {
          settings = new XmlReaderSettings();
          settings.ValidationEventHandler += validationEvent;
          settings.ValidationType = ValidationType.Schema;
          settings.Schemas.Add(null, _schemaName);
        }

        using (XmlReader reader = XmlReader.Create(r, settings))
        {
          return (serializer.Deserialize(reader) as T);
        }
      }
      catch (Exception e)
      {
        Error(e);
      }
      return null;
    }

    /// <summary>
    /// Событие, возвращающее данные об ошибке
    /// </summary>
    public event ContainingEventHandler<Exception> OnError;

    /// <summary>
    /// Сообщение об ошибке
    /// </summary>
    /// <param name="e">Данные об ошибке</param>
    protected void Error(Exception e)
    {
      CSU.Call(this, OnError, e);
    }

    private void validationEvent(object sender, ValidationEventArgs e)
    {
      Error(new Exception(getErrorMessage(e)));
    }

    private string getErrorMessage(ValidationEventArgs e)
    {
      if (e == null)
        return String.Empty;
      // Puts the message first, then File, Line and Column on separate lines.
      return String.Format("{1}{0}File: {2}{0}Line: {3}{0}Column: {4}",
          Environment.NewLine, e.Message, e.Exception.SourceUri, e.Exception.LineNumber,
          e.Exception.LinePosition);
    }

    /// <summary>
    /// Static per closed generic type, so one XmlSerializer is shared by every instance for the
    /// same T; the lazy creation has no lock, so two threads can each build one.
    /// </summary>
    private static XmlSerializer _serializer;

    private XmlSerializer serializer
    {
      get
      {
        if (_serializer == null)
        {
          _serializer = new XmlSerializer(typeof(T));
        }

        return _serializer;
      }
    }
  }
}
