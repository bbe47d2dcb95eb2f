// Local replacement of the courier app API (JalneRo AppEntregador/ClsAppEntregadorHttpClient,
// https://api-entregador.example/api/v1/, header Chave). It keeps the orders the program sends, the finalizations and
// unpairings, and what the courier's app reports: its position (POST Localizacao/entregador/{id} {lat, lon}) and an
// order's status (PUT Pedido/{id}/status {status}: 1 en route, 2 finished, 3 refused), which the program's polling
// reads back. Start: mono stubs/AppEntregador/bin/Debug/AppEntregador.exe (https on 127.0.24.8:443, after
// stubs/ServidorHttpLocal/certificado.sh).
using Newtonsoft.Json.Linq;
using ServidorHttpLocal;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppEntregador
{
    public class ClsServidorAppEntregador : ClsServidorHttpLocal
    {
        public const string PREFIXO_PADRAO = "https://api-entregador.example:443/";
        public const string CHAVE_PADRAO = "<API_KEY>";

        public Dictionary<string, JObject> Pedidos { get; } = new Dictionary<string, JObject>();
        public Dictionary<string, JObject> Posicoes { get; } = new Dictionary<string, JObject>();
        public List<string> Desvinculados { get; } = new List<string>();

        public ClsServidorAppEntregador(string prefixo = PREFIXO_PADRAO, string chave = CHAVE_PADRAO) : base(prefixo)
        {
            const string API = "/api/v1/";
            Func<ClsRequisicao, Func<ClsResposta>, ClsResposta> comChave = (r, acao) => r.Cabecalho("Chave") == chave ? acao() : ClsResposta.Erro(403, "Chave inválida.");

            Rota("POST", API + "Pedido", r => comChave(r, () =>
            {
                if (!(r.Json is JObject pedido))
                    return ClsResposta.Erro(400, "Pedido inválido.");
                if (string.IsNullOrWhiteSpace((string)pedido["id"]))
                    pedido["id"] = Guid.NewGuid();
                pedido["status"] = 0;
                pedido["dataHoraAlterado"] = DateTime.Now;
                Pedidos[(string)pedido["id"]] = pedido;
                return ClsResposta.Json(pedido);
            }));
            Rota("POST", API + "Pedido/BuscarPorIds", r => comChave(r, () =>
                ClsResposta.Json(((JArray)r.Json ?? new JArray()).Select(id => (string)id).Where(Pedidos.ContainsKey).Select(id => Pedidos[id]))));
            Rota("DELETE", API + "Pedido/{id}", r => comChave(r, () => Pedidos.Remove(r["id"]) ? ClsResposta.Vazio() : ClsResposta.Erro(404, "Pedido não encontrado.")));
            Rota("POST", API + "Pedido/Finalizar", r => comChave(r, () =>
            {
                var ids = ((JArray)r.Json?["Data"] ?? new JArray()).Select(pagamento => (string)pagamento["idPedido"]).Where(id => id != null).Distinct().ToList();
                if (!ids.Any() || ids.Any(id => !Pedidos.ContainsKey(id)))
                    return ClsResposta.Erro(404, "Pedido não encontrado.");
                ids.ForEach(id => { Pedidos[id]["status"] = 2; Pedidos[id]["pagamentosFinalizacao"] = r.Json["Data"]; });
                return ClsResposta.Vazio();
            }));
            Rota("PUT", API + "Pedido/{id}/status", r =>
            {
                if (!Pedidos.TryGetValue(r["id"], out var pedido))
                    return ClsResposta.Erro(404, "Pedido não encontrado.");
                pedido["status"] = r.Json?["status"];
                pedido["dataHoraAlterado"] = DateTime.Now;
                return ClsResposta.Json(pedido);
            });
            Rota("DELETE", API + "Vinculacao/{id}", r => comChave(r, () => { Desvinculados.Add(r["id"]); return ClsResposta.Vazio(); }));
            Rota("POST", API + "Localizacao/entregador/{id}", r =>
            {
                Posicoes[r["id"]] = new JObject { ["lat"] = r.Json?["lat"], ["lon"] = r.Json?["lon"] };
                return ClsResposta.Vazio();
            });
            Rota("GET", API + "Localizacao/entregador/{id}", r => comChave(r, () =>
                Posicoes.TryGetValue(r["id"], out var posicao) ? ClsResposta.Json(posicao) : ClsResposta.Erro(404, "Entregador sem posição.")));
        }

        public static void Main(string[] args)
        {
            new ClsServidorAppEntregador(args.Length > 0 ? args[0] : PREFIXO_PADRAO).Executar();
        }
    }
}
