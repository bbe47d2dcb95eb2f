// JSON body of a request, also when the client sends it as a JSON string (RestSharp's AddJsonBody of an object it
// serialized itself). Also compiled into stubs/Portal.
using Newtonsoft.Json.Linq;

namespace ServidorHttpLocal
{
    public static class ClsCorpoJson
    {
        public static JToken Ler(string pCorpo)
        {
            if (string.IsNullOrWhiteSpace(pCorpo)) return null;
            var corpo = JToken.Parse(pCorpo);
            return corpo.Type == JTokenType.String ? JToken.Parse((string)corpo) : corpo;
        }
    }
}
