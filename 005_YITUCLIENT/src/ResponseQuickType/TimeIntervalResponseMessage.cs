namespace ResponseQuickType
{
    using System;
    using System.Collections.Generic;

    using Api.Response;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using QuickType;

    /// <summary>
    /// Ответ на запрос списка проходов.
    /// </summary>
    public partial class Response : IBase
    {
        /// <summary>
        /// Результат, частный элемент данных.
        /// </summary>
        [JsonProperty("result")]
        public PassInfo[] Result { get; set; }

        /// <summary>
        /// Признак.
        /// </summary>
        [JsonProperty("rtn")]
        public long? Rtn { get; set; }

        /// <summary>
        /// Сообщение.
        /// </summary>
        [JsonProperty("message")]
        public string Message { get; set; }

        /// <summary>
        /// Общее количество.
        /// </summary>
        [JsonProperty("total")]
        public long? Total { get; set; }

        /// <summary>
        /// To string.
        /// </summary>
        /// <returns>Сообщение в Json.</returns>
        public override string ToString()
        {
            // ResponsesViewer parses this output to build its tree, and Client writes it to the
            // log. The output must stay valid JSON.
            return Serialize.ToJson(this);
        }

        /// <summary>
        /// FromJson.
        /// </summary>
        /// <param name="json">Json.</param>
        /// <returns>Response.</returns>
        public static Response FromJson(string json)
        {
            // Fields missing from the JSON keep their defaults: null for arrays, strings and
            // nullable numbers, and false for PassPolicyFail and TemperatureNormal. Passing the
            // literal null returns null.
            return JsonConvert.DeserializeObject<Response>(json, Converter.Settings);
        }
    }

    /// <summary>
    /// Информационный объект.
    /// </summary>
    public partial class PassInfo
    {
        /// <summary>
        /// Идентификатор прохода: уникальный идентификатор инстанс объекта прохода.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Человек: уникальный идентификатор инстанса человека.
        /// </summary>
        [JsonProperty("person")]
        public Person Person { get; set; }

        /// <summary>
        /// ИД-номер: владелец как уникальная учетная запись, в обычных случаях соответствует <see cref="Person.Identity"/>, но им также может быть,
        /// например, номер карты. В качестве пропусков такого рода в основном используются карточки ID.
        /// </summary>
        [JsonProperty("identity")]
        public string Identity { get; set; }

        /// <summary>
        /// Временная метка (время в формате (Unix) ).
        /// </summary>
        [JsonProperty("timestamp")]
        public long? Timestamp { get; set; }

        /// <summary>
        /// Идентификатор фото лица.
        /// </summary>
        [JsonProperty("face_image_id")]
        public string FaceImageId { get; set; }

        /// <summary>
        /// Идентификатор фото сцены.
        /// </summary>
        [JsonProperty("scene_image_id")]
        public string SceneImageId { get; set; }

        /// <summary>
        /// Идентификатор устройства идентификации. В общем, это IP-адрес устройства идентификации.
        /// </summary>
        [JsonProperty("device_id")]
        [JsonConverter(typeof(ParseIntegerConverter))]
        public long? DeviceId { get; set; }

        /// <summary>
        /// Идентификатор одиночного лица: общий идентификатор группы одного и того же лица, в том числе лица в состоянии пропуска и лица, находящегося на контроле.
        /// Идентификатор использется для создания и хранения новых лиц, основываясь на триггерах событий, таких как пропуск, проходя по порогу поиска, находясь на контроле.
        /// Это те данные, которые предоставляет интерфейс push-сообщений, чтобы облегчить пользователям получение информации о новом лице
        /// и сохранение новых лиц в базе лиц.
        /// Таким образом, поставщик данных просто нужно сравнить входдящие <see cref="FaceId"/>, чтобы классифицировать несколько изображений
        /// одного и того же лица, идентифицированного в разных случаях.
        /// </summary>
        [JsonProperty("face_id")]
        public string FaceId { get; set; }

        /// <summary>
        /// Отметка о сходстве при каждом распознавании лица при пропуске, в пределах <c>0.0..1.0 </c>. Является ли порог <see cref="Threshold"/>
        /// при проведении идентификации, установленным в конфигурации алгоритма сведений, определяет, может ли презентация пройти.
        /// </summary>
        [JsonProperty("score")]
        public double? Score { get; set; }

        /// <summary>
        /// Список идентификаторов правил управления.
        /// </summary>
        [JsonProperty("access_policy_id_list")]
        public string[] AccessPolicyIdList { get; set; }

        /// <summary>
        /// Результат пропуска: PASS - прошло, NOT_PASS - не прошло.
        /// </summary>
        [JsonProperty("pass_result")]
        public string PassResult { get; set; }

        /// <summary>
        /// CUSTOM: сообщение события прохода, используемое в клиенте.
        /// </summary>
        [JsonIgnore]
        public string PassEvent
        {
            get
            {
                // The comparison is exact and case-sensitive. Null, "pass" and any other value are
                // all reported as NOT_PASS.
                if (PassResult == "PASS")
                {
                    return PassResult;
                }

                return "NOT_PASS";
            }
        }

        /// <summary>
        /// Номер карты.
        /// </summary>
        [JsonProperty("card_number")]
        public string CardNumber { get; set; }

        /// <summary>
        /// Тип записи прохода(PC,TEMPERATURE).
        /// </summary>
        [JsonProperty("record_type")]
        public string RecordType { get; set; }

        /// <summary>
        /// Объекты для оповещения возраста.
        /// </summary>
        [JsonProperty("refuse_details")]
        public object[] RefuseDetails { get; set; }

        /// <summary>
        /// Пропуск.
        /// True - правило который сконфигурирован не совпадает.
        /// False - правило который сконфигурирован совпадает.
        /// </summary>
        [JsonProperty("pass_policy_fail")]
        public bool PassPolicyFail { get; set; }

        /// <summary>
        /// Температура.
        /// </summary>
        [JsonProperty("temperature")]
        public double? Temperature { get; set; }

        /// <summary>
        /// Нормальная температура.
        /// </summary>
        [JsonProperty("temperature_normal")]
        public bool TemperatureNormal { get; set; }

        /// <summary>
        /// Порог.
        /// </summary>
        [JsonProperty("threshold")]
        public object Threshold { get; set; }

        /// <summary>
        /// Недавнее сходство.
        /// </summary>
        [JsonProperty("similarity_recent")]
        public object SimilarityRecent { get; set; }

        /// <summary>
        /// Недавний порог.
        /// </summary>
        [JsonProperty("threshold_recent")]
        public object ThresholdRecent { get; set; }

        /// <summary>
        /// Недавняя маска сходства.
        /// </summary>
        [JsonProperty("similarity_mask_recent")]
        public object SimilarityMaskRecent { get; set; }

        /// <summary>
        /// Недавний порог маски.
        /// </summary>
        [JsonProperty("threshold_mask_recent")]
        public object ThresholdMaskRecent { get; set; }

        /// <summary>
        /// To string.
        /// </summary>
        /// <returns>Сообщение в Json.</returns>
        public override string ToString()
        {
            // Uses the same settings and converters as reading, so DeviceId is written as a
            // string, for example "42".
            return Serialize.ToJson(this);
        }

        /// <summary>
        /// FromJson.
        /// </summary>
        /// <param name="json">Json.</param>
        /// <returns>PassInfo.</returns>
        public static PassInfo FromJson(string json)
        {
            // A device_id that is not an integer makes the whole call throw; the error is not
            // confined to that field.
            return JsonConvert.DeserializeObject<PassInfo>(json, Converter.Settings);
        }
    }

    /// <summary>
    /// Человек.
    /// </summary>
    public partial class Person
    {
        /// <summary>
        /// Уникальный идентификатор инстанса человека.
        /// </summary>
        [JsonProperty("person_id")]
        public string PersonId { get; set; }

        /// <summary>
        /// Список идентификаторов группы лиц.
        /// </summary>
        [JsonProperty("tag_id_list")]
        public string[] TagIdList { get; set; }

        /// <summary>
        /// Список некоторых метаданных лица.
        /// </summary>
        [JsonProperty("face_list")]
        public FaceList[] FaceList { get; set; }

        /// <summary>
        /// Номера карт.
        /// </summary>
        [JsonProperty("card_numbers")]
        [JsonConverter(typeof(DecodeArrayConverter))]
        public long[] CardNumbers { get; set; }

        /// <summary>
        /// Информация.
        /// </summary>
        [JsonProperty("person_information")]
        public PersoneInformation PersonInformation { get; set; }

        /// <summary>
        /// Meta.
        /// </summary>
        [JsonProperty("meta")]
        public Meta Meta { get; set; }

        /// <summary>
        /// Временная метка (время в формате (Unix) ).
        /// </summary>
        [JsonProperty("upload_time")]
        public long? UploadTime { get; set; }

        /// <summary>
        /// ИД-номер: владелец как уникальная учетная запись, в обычных случаях соответствует <see cref="Person.Identity"/>, но им также может быть,
        /// например, номер карты. В качестве пропусков такого рода в основном используются карточки ID.
        /// </summary>
        [JsonProperty("identity")]
        public string Identity { get; set; }

        /// <summary>
        /// Идентификатор управляемой группы DEPARTMENT; ARCHIVE - для архивной группы. В случаях, указанных выше, должно быть значение по умолчанию которое равно ARCHIVE.
        /// </summary>
        [JsonProperty("dept_id")]
        public string DeptId { get; set; }
    }

    /// <summary>
    /// Информация о человеке.
    /// </summary>
    public partial class PersoneInformation
    {
        /// <summary>
        /// Имя.
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Id.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Телефон.
        /// </summary>
        [JsonProperty("phone")]
        public string Pnone { get; set; }

        /// <summary>
        /// Дата рождения.
        /// </summary>
        [JsonProperty("birthday")]
        public string Birthday { get; set; }

        /// <summary>
        /// Дата трудоустройства.
        /// </summary>
        [JsonProperty("employed_date")]
        public string EmployedDate { get; set; }

        /// <summary>
        /// Номер подтверждения личности.
        /// </summary>
        [JsonProperty("identity_number")]
        public string IdentityNumber { get; set; }

        /// <summary>
        /// Компания.
        /// </summary>
        [JsonProperty("company")]
        public string Company { get; set; }

        /// <summary>
        /// Привилегированный посетитель(Имя).
        /// </summary>
        [JsonProperty("visitee_name")]
        public string VisiteeName { get; set; }

        /// <summary>
        /// Назначение посещения.
        /// </summary>
        [JsonProperty("visit_purpose")]
        public string VisitPurpose { get; set; }

        /// <summary>
        /// Время посещения.
        /// </summary>
        [JsonProperty("visit_time_type")]
        public string VisitTimeType { get; set; }

        /// <summary>
        /// Начало временной метки посещения (время в формате (Unix) ).
        /// </summary>
        [JsonProperty("visit_start_timestamp")]
        public string VisitStartTimestamp { get; set; }

        /// <summary>
        /// Конец временной метки посещения (время в формате (Unix) ).
        /// </summary>
        [JsonProperty("visit_end_timestamp")]
        public string VisitEndTimestamp { get; set; }

        /// <summary>
        /// Примечание.
        /// </summary>
        [JsonProperty("remark")]
        public string Remark { get; set; }
    }

    /// <summary>
    /// Некоторые метаданные лица.
    /// </summary>
    public partial class FaceList
    {
         /// <summary>
         /// Идентификатор лица.
         /// </summary>
        [JsonProperty("face_id")]
        public string FaceId { get; set; }

        /// <summary>
        /// Фото сцены.
        /// </summary>
        [JsonProperty("scene_image_id")]
        public string SceneImageId { get; set; }

        /// <summary>
        /// Фото лица.
        /// </summary>
        [JsonProperty("face_image_id")]
        public string FaceImageId { get; set; }
    }

    /// <summary>
    /// Meta.
    /// </summary>
    public partial class Meta
    {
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
        public static string ToJson(this Response self)
        {
            // Nested PassInfo items go through the same settings, so their DeviceId and
            // CardNumbers come out as strings.
            return JsonConvert.SerializeObject(self, Converter.Settings);
        }

        /// <summary>
        /// To json.
        /// </summary>
        /// <param name="self">Сообщение.</param>
        /// <returns>Json.</returns>
        public static string ToJson(this PassInfo self)
        {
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

    /// <summary>
    /// Парсинг Id.
    /// </summary>
    internal class ParseIntegerConverter : JsonConverter
    {
        /// <summary>
        /// Сканд.
        /// </summary>
        public static readonly ParseIntegerConverter Singleton = new ParseIntegerConverter();

        /// <summary>
        /// Возможно конвертировать.
        /// </summary>
        /// <param name="t">Тип.</param>
        /// <returns>True - если возможно.</returns>
        public override bool CanConvert(Type t) => t == typeof(long) || t == typeof(long?);

        /// <summary>
        /// Прочтаь Json.
        /// </summary>
        /// <param name="reader">Reader.</param>
        /// <param name="t">Type.</param>
        /// <param name="existingValue">Значение.</param>
        /// <param name="serializer">Serializer.</param>
        /// <returns>Объект.</returns>
        public override object ReadJson(JsonReader reader, Type t, object existingValue, JsonSerializer serializer)
        {
            // JSON null maps to null, which fits the long? DeviceId. A caller that casts the
            // result to long gets an exception instead.
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            long l;

            // The token is read as text, so both "42" and 42 are accepted. The text is parsed in
            // the current culture as an integer. Surrounding whitespace and a sign are allowed,
            // but "12.5", "" and values outside the long range fail.
            if (long.TryParse(serializer.Deserialize<string>(reader), out l))
            {
                return l;
            }

            // This exception ends the whole deserialization, not only this field.
            throw new Exception("Cannot unmarshal type long");
        }

        /// <summary>
        /// Записаь Json.
        /// </summary>
        /// <param name="writer">Writer.</param>
        /// <param name="untypedValue">Значение.</param>
        /// <param name="serializer">Serializer.</param>
        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            // Null is written as JSON null, which round-trips through ReadJson back to null.
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            // Unboxing needs a boxed long or long?. Any other numeric type throws here.
            long l = (long)untypedValue;
            // Written as text, so 42 becomes "42". ReadJson accepts that form back.
            serializer.Serialize(writer, l.ToString());
        }
    }

    /// <summary>
    /// Декодер массива.
    /// </summary>
    internal class DecodeArrayConverter : JsonConverter
    {
        /// <summary>
        /// Сканд.
        /// </summary>
        public static readonly DecodeArrayConverter Singleton = new DecodeArrayConverter();

        /// <summary>
        /// Возможно конвертировать.
        /// </summary>
        /// <param name="t">Тип.</param>
        /// <returns>True - если возможно.</returns>
        public override bool CanConvert(Type t) => t == typeof(long[]);

        /// <summary>
        /// Прочтаь Json.
        /// </summary>
        /// <param name="reader">Reader.</param>
        /// <param name="t">Type.</param>
        /// <param name="existingValue">Значение.</param>
        /// <param name="serializer">Serializer.</param>
        /// <returns>Объект.</returns>
        public override object ReadJson(JsonReader reader, Type t, object existingValue, JsonSerializer serializer)
        {
            // Expects the current token to be StartArray and moves to the first element. An empty
            // array reaches EndArray at once and yields an empty long[].
            reader.Read();
            var arr = new List<long>();
            while (reader.TokenType != JsonToken.EndArray)
            {
                var converter = ParseIntegerConverter.Singleton;
                // Elements may be numbers or numeric strings: ["12", 34] gives {12, 34}. A null
                // element returns null from ReadJson, and the cast then throws.
                var v = (long)converter.ReadJson(reader, typeof(long), null, serializer);
                arr.Add(v);
                // After the last element this leaves the reader on EndArray, which is where a
                // converter has to stop.
                reader.Read();
            }

            return arr.ToArray();
        }

        /// <summary>
        /// Записать Json.
        /// </summary>
        /// <param name="writer">Writer.</param>
        /// <param name="untypedValue">Значение.</param>
        /// <param name="serializer">Serializer.</param>
        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            // Each number is written as a string, so {12, 34} becomes ["12","34"].
            long[] arr = (long[])untypedValue;
            writer.WriteStartArray();
            foreach (var v in arr)
            {
                var converter = ParseIntegerConverter.Singleton;
                converter.WriteJson(writer, v, serializer);
            }

            writer.WriteEndArray();
        }
    }
}
