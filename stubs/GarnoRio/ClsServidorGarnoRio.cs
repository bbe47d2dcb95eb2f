// Local replacement of the mobile app's API (JalneRo GarnoRio/API/ClsGarnoRioApi, https://garnorioapi.example/api).
// The app on a device asks for a pairing code for a store (POST /api/vinculacao/gerar {"cpfCnpj", "idCliente",
// "serialDispositivo", "nomeDispositivo", "nomeAplicativo"}; the store's QR code gives it the CPF/CNPJ and client id);
// the store's screen (Link Móvel) looks the code up (vinculacao/consultar/{code}/{cpfCnpj}/{client}) and registers
// the device; vinculacao/excluir removes a pairing. The app places orders (POST /api/negociacao {"serialDispositivo",
// "detalhes": {...}}), which the store reads by id (negociacao?idMaiorQue=n). The calls carry the headers Chave,
// CpfCnpj and Licenca. Start: mono stubs/GarnoRio/bin/Debug/GarnoRio.exe (https on 127.0.24.13:443, after
// stubs/ServidorHttpLocal/certificado.sh).
using Newtonsoft.Json.Linq;
using ServidorHttpLocal;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GarnoRio
{
    public class ClsServidorGarnoRio : ClsServidorHttpLocal
    {
        public const string PREFIXO_PADRAO = "https://garnorioapi.example:443/api/";
        public const string CHAVE = "YOUR_API_KEY";

        private readonly Random _aleatorio = new Random();

        public List<JObject> Vinculacoes { get; } = new List<JObject>();
        public List<JObject> Pedidos { get; } = new List<JObject>();

        public ClsServidorGarnoRio(string prefixo = PREFIXO_PADRAO) : base(prefixo)
        {
            Rota("POST", "/vinculacao/gerar", r =>
            {
                var pedido = r.Json as JObject;
                if (string.IsNullOrWhiteSpace((string)pedido?["serialDispositivo"]) || string.IsNullOrWhiteSpace((string)pedido["cpfCnpj"]))
                    return ClsResposta.Erro(400, "Informe o serial do dispositivo e o CPF/CNPJ da loja.");
                var codigo = new string(Enumerable.Range(0, 6).Select(_ => "ABCDEFGHJKLMNPQRSTUVWXYZ23456789"[_aleatorio.Next(32)]).ToArray());
                var vinculacao = new JObject
                {
                    ["codigoVinculacao"] = codigo, ["cpfCnpj"] = pedido["cpfCnpj"], ["idCliente"] = pedido["idCliente"] ?? 0,
                    ["serialDispositivo"] = pedido["serialDispositivo"], ["nomeDispositivo"] = pedido["nomeDispositivo"], ["nomeAplicativo"] = pedido["nomeAplicativo"]
                };
                Vinculacoes.Add(vinculacao);
                return ClsResposta.Json(vinculacao, 201);
            });
            Rota("GET", "/vinculacao/consultar/{codigo}/{cpfCnpj}/{idCliente}", r => DaLoja(r, () =>
                ClsResposta.Json((object)Vinculacoes.FirstOrDefault(v => (string)v["codigoVinculacao"] == r["codigo"]
                    && (string)v["cpfCnpj"] == r["cpfCnpj"] && (string)v["idCliente"] == r["idCliente"]))));
            Rota("DELETE", "/vinculacao/excluir", r => DaLoja(r, () =>
                Vinculacoes.RemoveAll(v => (string)v["codigoVinculacao"] == (string)r.Json?["CodigoVinculacao"]) > 0
                    ? ClsResposta.Json(r.Json) : ClsResposta.Erro(404, "Vinculação não encontrada.")));

            Rota("POST", "/negociacao", r =>
            {
                var serial = (string)r.Json?["serialDispositivo"];
                var vinculacao = Vinculacoes.FirstOrDefault(v => (string)v["serialDispositivo"] == serial);
                if (vinculacao == null || !(r.Json["detalhes"] is JObject))
                    return ClsResposta.Erro(400, "Dispositivo não vinculado ou pedido sem detalhes.");
                var pedido = new JObject
                {
                    ["id"] = Pedidos.Count + 1, ["serialDispositivo"] = serial, ["idCliente"] = vinculacao["idCliente"],
                    ["cpfCnpj"] = vinculacao["cpfCnpj"], ["detalhes"] = r.Json["detalhes"]
                };
                Pedidos.Add(pedido);
                return ClsResposta.Json(pedido, 201);
            });
            Rota("GET", "/negociacao", r => DaLoja(r, () =>
            {
                long.TryParse(r.Request.QueryString["idMaiorQue"], out var ultimo);
                return ClsResposta.Json(new JArray(Pedidos.Where(p => (long)p["id"] > ultimo
                    && (string)p["cpfCnpj"] == r.Cabecalho("CpfCnpj") && (string)p["idCliente"] == r.Cabecalho("Licenca"))));
            }));
        }

        private static ClsResposta DaLoja(ClsRequisicao r, Func<ClsResposta> acao) =>
            r.Cabecalho("Chave") != CHAVE || string.IsNullOrWhiteSpace(r.Cabecalho("CpfCnpj"))
                ? ClsResposta.Erro(401, "Chave ou loja não informada.") : acao();

        public static void Main(string[] args)
        {
            new ClsServidorGarnoRio(args.Length > 0 ? args[0] : PREFIXO_PADRAO).Executar();
        }
    }
}
