/*
 * Turns objects into JSON and back through one shared settings object. On write, null properties
 * are left out. On read, $-prefixed metadata is read as ordinary data, and dates go through an ISO
 * converter that treats values without an offset as UTC.
 */
using Newtonsoft.Json;
using System.Globalization;

namespace GarvoTro.Padroes
{
    public static class ClsNFSeSerializer
    {
        static readonly JsonSerializerSettings settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            NullValueHandling = NullValueHandling.Ignore,
            Converters = { new Newtonsoft.Json.Converters.IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AssumeUniversal } }
        };

        public static string ToJson<T>(T lote)
        {
            return JsonConvert.SerializeObject(lote, settings);
        }

        public static T FromJson<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json, settings);
        }
    }
}
