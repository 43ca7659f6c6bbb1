using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DRAREREX.Misc;

namespace NorviVio.Serialization
{
    /// <summary>
    /// Сериализатор XML с возможностью содания поточных сериализаторов.
    /// </summary>
    /// <typeparam name="T">Тип подлежащей сериализации схемы.</typeparam>
    public class XmlValidatingSerializer<T> : IErrorReporter where T : class, new()
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="schemaName">Имя файла схемы.</param>
        public XmlValidatingSerializer(string schemaName)
        {
            // A null or empty name turns off schema validation in Deserialize.
            _schemaName = schemaName;
        }

        /// <summary>
        /// Сериализация в строку XML.
        /// </summary>
        public bool Serialize(TextWriter w, T value)
        {
            try
            {
                // Failures are reported through OnError, not thrown; the caller sees only false.
                serializer.Serialize(w, value);
                return true;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
            return false;
        }

        /// <summary>
        /// Десериализация строки XML.
        /// Реализация основана на XmlReader.
        /// </summary>
        /// <returns>Найденный экземпляр класса.</returns>
        public T Deserialize(TextReader r)
        {
            try
            {
                // Null settings make XmlReader.Create use the defaults, so the input is read
                // without validation.
                XmlReaderSettings settings = null;

                if (!string.IsNullOrEmpty(_schemaName))
                {
                    settings = new XmlReaderSettings();
                    // With a handler attached, schema errors are not thrown. Reading goes on, so
                    // an object can still be returned after OnError has been raised.
                    settings.ValidationEventHandler += validationEvent;
                    settings.ValidationType = ValidationType.Schema;
                    // A null target namespace means the namespace is taken from the schema itself.
                    settings.Schemas.Add(null, _schemaName);
                }

                using (XmlReader reader = XmlReader.Create(r, settings))
                {
                    return serializer.Deserialize(reader) as T;
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
            return null;
        }

        /// <summary>
        /// Возникает в случае любых ошибок в процессе сериализации и десериализации.
        /// </summary>
        /// <remarks>Для подключения сериализаторов XML к репортеру ошибок.</remarks>
        public event ContainingEventHandler<Exception> OnError;

        /// <summary>
        /// Предназначен для генирирования событий в связке с Report.
        /// Thread Unsafe.
        /// </summary>
        protected void Error(Exception e)
        {
            CSU.Call<Exception>(this, OnError, e);
        }

        private string _schemaName;

        private void validationEvent(object sender, ValidationEventArgs e)
        {
            Error(new Exception(getErrorMessage(e)));
        }

        private string getErrorMessage(ValidationEventArgs e)
        {
            if (e == null) return string.Empty;

            return string.Format("{1}{0}File: {2}{0}Line: {3}{0}Column: {4}",
                Environment.NewLine, 
                e.Message,
                e.Exception.SourceUri,
                e.Exception.LineNumber, 
                e.Exception.LinePosition);
        }

        #region Кэширование сериализатора

        /// <summary>
        /// A static field in a generic class gives one cache per closed type T, shared by all
        /// instances. Creating an XmlSerializer is costly, so it is built once.
        /// </summary>
        private static XmlSerializer _serializer;

        private XmlSerializer serializer
        {
            get
            {
                if (_serializer == null)
                    _serializer = new XmlSerializer(typeof(T));
                return _serializer;
            }
        }

        #endregion
    }
}
