extern alias IMSettingsPlugin;
using System;
using IMSettingsPlugin::IMSettings;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Suite.Tests.IMSettings
{
    /// <summary>
    /// The JSON the settings dialog sends its host through CallbackForHost (the dialog itself is WPF: not under Mono).
    /// </summary>
    public class IMSettingsMessageTests
    {
        static object FullObject(string objectType, string objectIds, string eventNames, string value, bool? isChecked)
        {
            var fullObject = Activator.CreateInstance(typeof(Message).Assembly.GetType("IMSettings.FullObject", true));
            var type = fullObject.GetType();
            type.GetField("objectType").SetValue(fullObject, objectType);
            type.GetField("objectIds").SetValue(fullObject, objectIds);
            type.GetField("eventNames").SetValue(fullObject, eventNames);
            type.GetField("value").SetValue(fullObject, value);
            type.GetField("isChecked").SetValue(fullObject, isChecked);
            return fullObject;
        }

        [Fact]
        public void ASetRequestCarriesTheTargetsAndValueAsPlainJson()
        {
            var request = JsonConvert.SerializeObject(new Message
            {
                action = "timer", paramAction = "set", body = FullObject("CAM", "1,2", "MD_START", "30", null)
            });
            var json = JObject.Parse(request);
            Assert.Equal("timer", (string)json["action"]);
            Assert.Equal("set", (string)json["paramAction"]);
            Assert.Equal("CAM", (string)json["body"]["objectType"]);
            Assert.Equal("1,2", (string)json["body"]["objectIds"]);
            Assert.Equal("MD_START", (string)json["body"]["eventNames"]);
            Assert.Equal("30", (string)json["body"]["value"]);
            Assert.Equal(JTokenType.Null, json["body"]["isChecked"].Type);
            Assert.Equal(JTokenType.Null, json["body"]["objectName"].Type);

            Assert.Equal("{\"action\":\"objects\",\"paramAction\":\"all\",\"body\":\"\"}",
                JsonConvert.SerializeObject(new Message { action = "objects", paramAction = "all", body = "" }));
        }
    }
}
