using System;
using System.IO;

namespace NorviVio.Serialization
{
  /// <summary>
  /// Xml file serializer class.
  /// </summary>
  /// <typeparam name="T">Serialized class type</typeparam>
  public class XmlFileSerializer<T> : XmlValidatingSerializer<T>, ISerializer<T>
    where T : class, new() {
    /// <summary>
    /// Initializes a new instance of the <see cref="XmlFileSerializer<T>"/> class.
    /// </summary>
    /// <param name="fileName">Name of the XML file.</param>
    public XmlFileSerializer(string fileName) : this(fileName, null) {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="XmlFileSerializer<T>"/> class.
    /// </summary>
    /// <param name="fileName">Name of the XML file.</param>
    /// <param name="schemaName">Name of the XSD schema file.</param>
    public XmlFileSerializer(string fileName, string schemaName)
      : base(schemaName) {
      _fileName = fileName;
    }

    /// <summary>
    /// Serializes the specified object into the file.
    /// </summary>
    public bool Serialize(T value) {
      try {
        // StreamWriter creates or truncates the file before serializing, so a failed serialization
        // can leave a partial file.
        using (StreamWriter w = new StreamWriter(_fileName)) {
          return Serialize(w, value);
        }
      } catch (Exception e) {
        Error(e);
      }
      return false;
    }

    /// <summary>
    /// Deserializes an object from the file.
    /// </summary>
    public T Deserialize() {
      try {
        // A missing file is reported through OnError and yields null.
        using (StreamReader r = new StreamReader(_fileName)) {
          return Deserialize(r);
        }
      } catch (Exception e) {
        Error(e);
      }
      return null;
    }

    #region private members
    private string _fileName;
    #endregion
  }
}
