namespace LoginResponseMessageQuickType
{
    using System;

    using Api.Response;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using QuickType;

    /// <summary>
    /// Ответ на запрос авторизации.
    /// </summary>
    public partial class LoginResponseMessage : IBase
    {
        /// <summary>
        /// Статус HTTP.
        /// </summary>
        [JsonProperty("result")]
        public string Result { get; set; }

        /// <summary>
        /// Тип запроса,http.
        /// </summary>
        [JsonProperty("rtn")]
        public long? Rtn { get; set; }

        /// <summary>
        /// Сообщение.
        /// </summary>
        [JsonProperty("message")]
        public string Message { get; set; }

        /// <summary>
        /// FromJson.
        /// </summary>
        /// <param name="json">Json.</param>
        /// <returns>LoginResponseMessage.</returns>
        public static LoginResponseMessage FromJson(string json)
        {
            // Result is text here, whereas the pass list reply carries an array under the same
            // name. That is why login replies need their own type. A missing rtn stays null.
            return JsonConvert.DeserializeObject<LoginResponseMessage>(json, Converter.Settings);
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
        public static string ToJson(this LoginResponseMessage self)
        {
            // A null Result or Message is written as JSON null rather than dropped, because the
            // settings keep nulls.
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
