namespace StatusMessageQuickType
{
    using System;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using QuickType;

    /// <summary>
    /// Статус отправки запросов.
    /// </summary>
    public partial class StatusMessage
    {
        /// <summary>
        /// Отметка времени сообщения об ошибке.
        /// </summary>
        [JsonProperty("timestamp")]
        public string Timestamp { get; set; }

        /// <summary>
        /// Код статуса.
        /// </summary>
        [JsonProperty("status")]
        public long Status { get; set; }

        /// <summary>
        /// Тип ошибки.
        /// </summary>
        [JsonProperty("error")]
        public string Error { get; set; }

        /// <summary>
        /// Сообщение об ошибке.
        /// </summary>
        [JsonProperty("message")]
        public string Message { get; set; }

        /// <summary>
        /// Технический путь к ресурсу.
        /// </summary>
        [JsonProperty("path")]
        public string Path { get; set; }

        /// <summary>
        /// FromJson.
        /// </summary>
        /// <param name="json">Json.</param>
        /// <returns>StatusMessage.</returns>
        public static StatusMessage FromJson(string json)
        {
            // Dates are not parsed on reading, so Timestamp keeps the server's text exactly as
            // sent. Metadata names such as $type are read as ordinary data.
            return JsonConvert.DeserializeObject<StatusMessage>(json, Converter.Settings);
        }
    }

    /// <summary>
    /// Сериализация.
    /// </summary>
    public static class Serialize
    {
        /// <summary>
        /// To json.
        /// </summary>
        /// <param name="self">Сообщение.</param>
        /// <returns>Json.</returns>
        public static string ToJson(this StatusMessage self)
        {
            // Uses the same settings as FromJson. A message that is read and written back
            // therefore keeps its field names and its date text.
            return JsonConvert.SerializeObject(self, Converter.Settings);
        }
    }

    /// <summary>
    /// Конвертер.
    /// </summary>
    internal static class Converter
    {
        /// <summary>
        /// Конфигурация.
        /// </summary>
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            Converters =
            {
                new IsoDateTimeConverter { DateTimeStyles = System.Globalization.DateTimeStyles.AssumeUniversal }
            }
        };
    }
}
