// Local replacement of the app pairing service (JalneRo VinculacaoApps/ClsVinculacaoAppsHttpClient, https://api-vinculacao.example/api/v1,
// header Chave): a mobile app asks for a pairing code (POST /api/v1/codigos {"aplicativo": n}, the code it shows),
// the program pairs it with POST /api/v1/vinculacao-aplicativo and the app reads its pairing (the company and the
// database it connects to) with GET /api/v1/vinculacoes/{code}. A code is used once and only for its app; an
// unknown one is 404. Start: mono stubs/VinculacaoApps/bin/Debug/VinculacaoApps.exe (https on 127.0.24.7:443,
// after stubs/ServidorHttpLocal/certificado.sh).
using Newtonsoft.Json.Linq;
using ServidorHttpLocal;
using System;
using System.Collections.Generic;

namespace VinculacaoApps
{
    public class ClsServidorVinculacaoApps : ClsServidorHttpLocal
    {
        public const string PREFIXO_PADRAO = "https://api-vinculacao.example:443/";
        public const string CHAVE_PADRAO = "<API_KEY>";

        private readonly Dictionary<string, long> _codigos = new Dictionary<string, long>();
        public Dictionary<string, JObject> Vinculacoes { get; } = new Dictionary<string, JObject>();

        public ClsServidorVinculacaoApps(string prefixo = PREFIXO_PADRAO, string chave = CHAVE_PADRAO) : base(prefixo)
        {
            Rota("POST", "/api/v1/codigos", r => ClsResposta.Json(new { code = NovoCodigo((long?)(r.Json as JObject)?["aplicativo"] ?? 0) }, 201));
            Rota("GET", "/api/v1/vinculacoes/{code}", r =>
                Vinculacoes.TryGetValue(r["code"], out var vinculacao) ? ClsResposta.Json(vinculacao) : ClsResposta.Erro(404, "Aplicativo ainda não vinculado."));
            Rota("POST", "/api/v1/vinculacao-aplicativo", r =>
            {
                if (r.Cabecalho("Chave") != chave)
                    return ClsResposta.Erro(403, "Chave inválida.");
                if (!(r.Json is JObject pedido))
                    return ClsResposta.Erro(400, "Vinculação inválida.");

                var code = (string)pedido["Code"];
                if (code == null || !_codigos.TryGetValue(code, out var aplicativo) || aplicativo != (long?)pedido["AplicativoVinculado"])
                    return ClsResposta.Erro(404, "Código de vinculação não encontrado para este aplicativo.");

                _codigos.Remove(code);
                pedido["idVinculacaoAplicativo"] = Guid.NewGuid();
                Vinculacoes[code] = pedido;
                return ClsResposta.Json(new JObject { ["idVinculacaoAplicativo"] = pedido["idVinculacaoAplicativo"] });
            });
        }

        /// <summary>O codigo que o aplicativo mostra para ser vinculado.</summary>
        public string NovoCodigo(long aplicativo)
        {
            var code = new Random().Next(100000, 999999).ToString();
            _codigos[code] = aplicativo;
            return code;
        }

        public static void Main(string[] args)
        {
            new ClsServidorVinculacaoApps(args.Length > 0 ? args[0] : PREFIXO_PADRAO).Executar();
        }
    }
}
