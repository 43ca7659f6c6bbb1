using System;
using System.Xml.Serialization;
using System.IO;
using DRAREREX.Misc;

namespace NorviVio.Serialization
{
    /// <summary>
    /// Сериализатор в строку XML.
    /// </summary>
    /// <typeparam name="T">Тип подлежащей сериализации схемы.</typeparam>
    public class XmlStringSerializer<T> : XmlValidatingSerializer<T>, ISerializer<T> where T : class, new()
    {
        #region Кострукторы и поля

        /// <summary>
        /// Holds either the text given to the constructor or the result of the last successful
        /// Serialize; Deserialize reads this same field, so one instance works in both directions.
        /// </summary>
        private string _xml;

        /// <summary>
        /// Конструктор.
        /// </summary>
        public XmlStringSerializer() : this(null, null) { }

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="xml">Строка XML для десериализации.</param>
        public XmlStringSerializer(string xml) : this(xml, null) { }

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="xml">Строка XML для десериализации.</param>
        /// <param name="schemaName">Имя файла схемы.</param>
        public XmlStringSerializer(string xml, string schemaName) : base(schemaName)
        {
            _xml = xml;
        }

        #endregion
        #region Свойства

        /// <summary>
        /// Строка XML созданная в результате сериализации класса.
        /// </summary>
        public string XML
        {
            get { return _xml; }
        }

        #endregion
        #region Открытые методы

        /// <summary>
        /// Статический конструктор строки XML:
        /// создает и сериализует экземпляр класса.
        /// </summary>
        /// <param name="value">Экземпляр класса который надо сериализовать в строку XML.</param>
        /// <returns>Строка XML.</returns>
        public static string ToXML(T value)
        {
            // A fresh instance with no schema and no OnError subscribers, so a failure shows up
            // only as a null return.
            XmlStringSerializer<T> tmp = new XmlStringSerializer<T>();
            tmp.Serialize(value);

            return tmp.XML;
        }

        /// <summary>
        /// Сериализация в строку XML.
        /// Строка сериализации сохраняется в поле XML для последующий операций ввода-вывода.
        /// </summary>
        /// <param name="value">Экземпляр класса который надо сериализовать в строку XML.</param>
        public bool Serialize(T value)
        {
            // Cleared first so that a failed call leaves XML null instead of an earlier result.
            _xml = null;

            using (StringWriter sw = new StringWriter())
            {
                if (Serialize(sw, value))
                {
                    _xml = sw.ToString();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Десериализация строки XML.
        /// </summary>
        /// <returns>Найденный экземпляр класса.</returns>
        public T Deserialize()
        {
            // Null or empty input returns null without raising OnError.
            if (!string.IsNullOrEmpty(_xml))
            {
                try
                {
                    using (StringReader sr = new StringReader(this._xml))
                    {
                        // The base method reports its own errors through OnError and returns null
                        // on failure.
                        return Deserialize(sr);
                    }
                }
                catch (Exception ex)
                {
                    Error(ex);
                }
            }
            return null;
        }

        #endregion
    }
}
