/*
 * Maps a login request holding a username and password to and from JSON with Newtonsoft.Json.
 * FromJson and the ToJson extension both use Converter.Settings, so both directions follow the
 * same rules. Those settings treat metadata properties such as "$type" as plain data, keep date
 * strings as strings, and read dates without a zone as UTC. None of them changes this class, whose
 * two fields are plain strings.
 */
namespace LoginRequestMessageQuickType
{
    using System;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using QuickType;

    /// <summary>
    /// Запрос авторизации.
    /// </summary>
    public partial class LoginRequestMessage
    {
        /// <summary>
        /// Имя пользователя.
        /// </summary>
        [JsonProperty("username")]
        public string Username { get; set; }

        /// <summary>
        /// Пароль.
        /// </summary>
        [JsonProperty("password")]
        public string Password { get; set; }

        /// <summary>
        /// FromJson.
        /// </summary>
        /// <param name="json">Json.</param>
        /// <returns>LoginRequestMessage.</returns>
        public static LoginRequestMessage FromJson(string json)
        {
            // Unknown JSON fields are ignored by default, and a missing "username" or "password"
            // leaves that property null.
            return JsonConvert.DeserializeObject<LoginRequestMessage>(json, Converter.Settings);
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
        public static string ToJson(this LoginRequestMessage self)
        {
            // Null properties stay in the output, because NullValueHandling keeps its default. For
            // example, a null password gives {"username":"a","password":null}.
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
