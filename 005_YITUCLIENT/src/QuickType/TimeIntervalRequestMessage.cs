namespace QuickType
{
    using System;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    /// <summary>
    /// Запрос о списке проходов.
    /// </summary>
    public partial class RequestMessage
    {
        /// <summary>
        /// Конец интервала проходов.
        /// </summary>
        [JsonProperty("end_timestamp")]
        public long EndTimestamp { get; set; }

        /// <summary>
        /// Начало интервала проходов.
        /// </summary>
        [JsonProperty("start_timestamp")]
        public long StartTimestamp { get; set; }

        /// <summary>
        /// FromJson.
        /// </summary>
        /// <param name="json">Json.</param>
        /// <returns>RequestMessage.</returns>
        public static RequestMessage FromJson(string json)
        {
            // If start_timestamp or end_timestamp is missing, it becomes 0, because both are
            // non-nullable long.
            return JsonConvert.DeserializeObject<RequestMessage>(json, Converter.Settings);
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
        public static string ToJson(this RequestMessage self)
        {
            // Both timestamps are always written as numbers. A 0 is sent as 0 and not omitted,
            // because these settings configure no default or null handling.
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
