/*
 * Json.NET converter for bool properties that accepts text and numeric forms as well as true JSON
 * booleans, and writes plain booleans back out.
 */
using Newtonsoft.Json;
using System;

namespace JalneRo.Padroes.IntegracaoDelivery.Tray.Utils
{
    public class ClsBooleanJsonConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(bool);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // The match ignores case and surrounding spaces, so "Yes" gives true and " 0 " gives
            // false. Any other value goes to a new default JsonSerializer, which carries none of
            // the caller's settings.
            switch (reader.Value.ToString().ToLower().Trim())
            {
                case "true":
                case "yes":
                case "y":
                case "1":
                    return true;

                case "false":
                case "no":
                case "n":
                case "0":
                    return false;

                default:
                    var deserializer = new JsonSerializer();
                    return deserializer.Deserialize(reader, objectType);
            }
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue((bool)value);
        }
    }
}
