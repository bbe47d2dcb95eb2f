// Local replacement of the maps geocoding service (JalneRo Padroes/Geolocator/ClsGeoLocalizacaoHttpClient: GET
// https://maps.googleapis.com/maps/api/geocode/json?address=...&key=...). It answers from the places it holds, those
// of enderecos.json beside it and those registered with POST /enderecos: the street and city must be in the address
// asked; the same number gives ROOFTOP, another number the street's first place (GEOMETRIC_CENTER); nothing found is
// ZERO_RESULTS, a key it does not know REQUEST_DENIED. Start: mono stubs/Geocodificacao/bin/Debug/Geocodificacao.exe
// (https on 127.0.24.9:443, after stubs/ServidorHttpLocal/certificado.sh).
using Newtonsoft.Json.Linq;
using ServidorHttpLocal;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Geocodificacao
{
    public class ClsServidorGeocodificacao : ClsServidorHttpLocal
    {
        public const string PREFIXO_PADRAO = "https://maps.googleapis.com:443/";
        public const string CHAVE_PADRAO = "chave-local";

        public List<JObject> Enderecos { get; } = new List<JObject>();

        public ClsServidorGeocodificacao(string prefixo = PREFIXO_PADRAO, string chave = CHAVE_PADRAO) : base(prefixo)
        {
            var arquivo = Path.Combine(Path.GetDirectoryName(typeof(ClsServidorGeocodificacao).Assembly.Location), "enderecos.json");
            if (File.Exists(arquivo))
                Enderecos.AddRange(JArray.Parse(File.ReadAllText(arquivo)).Cast<JObject>());

            Rota("GET", "/maps/api/geocode/json", r =>
            {
                if (r.Request.QueryString["key"] != chave)
                    return ClsResposta.Json(new { status = "REQUEST_DENIED", error_message = "The provided API key is invalid.", results = new object[0] });

                var pedido = (r.Request.QueryString["address"] ?? "").ToLowerInvariant();
                var daRua = Enderecos.Where(e => pedido.Contains(((string)e["logradouro"]).ToLowerInvariant()) && pedido.Contains(((string)e["cidade"]).ToLowerInvariant())).ToList();
                if (!daRua.Any())
                    return ClsResposta.Json(new { status = "ZERO_RESULTS", results = new object[0] });

                var exato = daRua.FirstOrDefault(e => pedido.Contains(" " + ((string)e["numero"]).ToLowerInvariant() + ","));
                var local = exato ?? daRua.First();
                return ClsResposta.Json(new JObject
                {
                    ["status"] = "OK",
                    ["results"] = new JArray(new JObject
                    {
                        ["formatted_address"] = $"{local["logradouro"]}, {local["numero"]} - {local["cidade"]} - {local["uf"]}",
                        ["geometry"] = new JObject
                        {
                            ["location"] = new JObject { ["lat"] = local["lat"], ["lng"] = local["lng"] },
                            ["location_type"] = exato != null ? "ROOFTOP" : "GEOMETRIC_CENTER"
                        }
                    })
                });
            });
            Rota("POST", "/enderecos", r =>
            {
                if (!(r.Json is JObject endereco) || endereco["logradouro"] == null || endereco["cidade"] == null)
                    return ClsResposta.Erro(400, "Endereço sem logradouro ou cidade.");
                Enderecos.Add(endereco);
                return ClsResposta.Json(endereco, 201);
            });
        }

        public static void Main(string[] args)
        {
            new ClsServidorGeocodificacao(args.Length > 0 ? args[0] : PREFIXO_PADRAO).Executar();
        }
    }
}
