using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;

namespace FileSystemCheck
{
    /// <summary>
    /// Writes a DriveInfo of the report as its name, {"_name":"C:\\"}, the form that .NET Framework's
    /// own ISerializable gives it, and rebuilds it from that name on load. Mono's DriveInfo does not
    /// implement that serialization (GetObjectData throws NotImplementedException).
    /// </summary>
    public class DriveInfoJsonConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(DriveInfo);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteStartObject();
            writer.WritePropertyName("_name");
            writer.WriteValue(((DriveInfo)value).Name);
            writer.WriteEndObject();
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
                return null;
            return new DriveInfo((string)JObject.Load(reader)["_name"]);
        }
    }
}
