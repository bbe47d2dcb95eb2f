// Local replacement of the online catalogue / digital menu API (JalneRo Padroes/IntegracaoDelivery/Catalogo/Services/
// ClsCatalogoHttpClient, https://pedidos-online.example/api/v1). A store registers its subdomain (domains: available,
// register, read, change, remove; a subdomain belongs to one CPF/CNPJ and licence); the customers' orders placed on a
// subdomain (POST /loja/pedidos/{subdominio}, the order's JSON) are listed to the store after the last one it imported
// (integracoes/novosPedidos/{subdominio}/ultimoPedidoImportado/{id}), read by code, cancelled and given their status.
// Calls carry the headers key, cnpj and subdominio. Start: mono stubs/CatalogoOnline/bin/Debug/CatalogoOnline.exe
// (https on 127.0.24.14:443, after stubs/ServidorHttpLocal/certificado.sh).
using Newtonsoft.Json.Linq;
using ServidorHttpLocal;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CatalogoOnline
{
    public class ClsServidorCatalogoOnline : ClsServidorHttpLocal
    {
        public const string PREFIXO_PADRAO = "https://pedidos-online.example:443/api/v1/";
        public const string CHAVE = "YOUR_API_KEY";

        public Dictionary<string, JObject> Dominios { get; } = new Dictionary<string, JObject>(StringComparer.OrdinalIgnoreCase);
        public List<JObject> Pedidos { get; } = new List<JObject>();

        public ClsServidorCatalogoOnline(string prefixo = PREFIXO_PADRAO) : base(prefixo)
        {
            Rota("GET", "/domains/available/{subdominio}", r => DaLoja(r, () =>
                ClsResposta.Json(new JObject { ["available"] = !Dominios.ContainsKey(r["subdominio"]) })));
            Rota("GET", "/domains/{subdominio}", r => DaLoja(r, () => Dominios.TryGetValue(r["subdominio"], out var dominio)
                ? ClsResposta.Json(new JObject { ["data"] = dominio }) : ClsResposta.Erro(404, "Subdomínio não encontrado.")));
            Rota("POST", "/domains", r => DaLoja(r, () =>
            {
                var dominio = r.Json as JObject;
                var subdominio = (string)dominio?["Subdominio"];
                if (string.IsNullOrWhiteSpace(subdominio) || string.IsNullOrWhiteSpace((string)dominio["CpfCnpj"]))
                    return ClsResposta.Erro(400, "Informe o subdomínio e o CPF/CNPJ.");
                if (Dominios.TryGetValue(subdominio, out var existente) && !MesmaLoja(existente, dominio))
                    return ClsResposta.Json(new JObject { ["error"] = "conflict", ["message"] = "Subdomínio já utilizado por outra loja." }, 409);
                Dominios[subdominio] = dominio;
                return ClsResposta.Json(new JObject { ["data"] = dominio }, 201);
            }));
            Rota("PUT", "/domains/{subdominio}", r => DaLoja(r, () =>
            {
                if (!Dominios.TryGetValue(r["subdominio"], out var existente) || !MesmaLoja(existente, (JObject)r.Json))
                    return ClsResposta.Erro(404, "Subdomínio não encontrado.");
                Dominios[r["subdominio"]] = (JObject)r.Json;
                return ClsResposta.Json(new JObject { ["data"] = r.Json });
            }));
            Rota("DELETE", "/domains/{subdominio}", r => DaLoja(r, () =>
                Dominios.Remove(r["subdominio"]) ? ClsResposta.Json(new JObject { ["data"] = r.Json }) : ClsResposta.Erro(404, "Subdomínio não encontrado.")));

            // o cliente fazendo um pedido no catálogo da loja
            Rota("POST", "/loja/pedidos/{subdominio}", r =>
            {
                if (!Dominios.ContainsKey(r["subdominio"]) || !(r.Json is JObject pedido))
                    return ClsResposta.Erro(404, "Subdomínio não encontrado.");
                var id = Pedidos.Count + 1;
                pedido["Id"] = id;
                var resumo = new JObject
                {
                    ["Id"] = id, ["Codigo"] = (string)pedido["Codigo"] ?? id.ToString("D6"), ["DataHoraCriado"] = DateTime.Now.ToString("s"),
                    ["Subdominio"] = r["subdominio"], ["Status"] = "Novo", ["Pedido"] = pedido.ToString(Newtonsoft.Json.Formatting.None)
                };
                Pedidos.Add(resumo);
                return ClsResposta.Json(resumo, 201);
            });
            Rota("GET", "/integracoes/novosPedidos/{subdominio}/ultimoPedidoImportado/{ultimo}", r => DaLoja(r, () =>
                ClsResposta.Json(new JArray(Pedidos.Where(p => (string)p["Subdominio"] == r["subdominio"] && (long)p["Id"] > long.Parse(r["ultimo"])
                    && (string)p["Status"] != "Cancelado")))));
            Rota("GET", "/pedidos/{subdominio}/pedido/{codigo}", r => DaLoja(r, () =>
            {
                var resumo = Pedidos.FirstOrDefault(p => (string)p["Subdominio"] == r["subdominio"] && (string)p["Codigo"] == r["codigo"]);
                return resumo == null ? ClsResposta.Erro(404, "Pedido não encontrado.") : ClsResposta.Json(JObject.Parse((string)resumo["Pedido"]));
            }));
            Rota("PUT", "/pedidos/atualizarStatus/{id}", r => DaLoja(r, () => DoPedido(r["id"], resumo =>
            {
                resumo["Status"] = r.Json?.First is JProperty status ? status.Value : r.Json;
                return ClsResposta.Json(resumo);
            })));
            Rota("DELETE", "/pedidos/{id}", r => DaLoja(r, () => DoPedido(r["id"], resumo =>
            {
                resumo["Status"] = "Cancelado";
                return ClsResposta.Json(resumo);
            })));
        }

        private static bool MesmaLoja(JObject a, JObject b) => (string)a["CpfCnpj"] == (string)b?["CpfCnpj"] && (string)a["Licenca"] == (string)b?["Licenca"];

        private ClsResposta DoPedido(string id, Func<JObject, ClsResposta> acao)
        {
            var resumo = Pedidos.FirstOrDefault(p => (string)p["Id"] == id);
            return resumo == null ? ClsResposta.Erro(404, "Pedido não encontrado.") : acao(resumo);
        }

        private static ClsResposta DaLoja(ClsRequisicao r, Func<ClsResposta> acao) =>
            r.Cabecalho("key") != CHAVE || string.IsNullOrWhiteSpace(r.Cabecalho("cnpj"))
                ? ClsResposta.Erro(401, "Chave ou loja não informada.") : acao();

        public static void Main(string[] args)
        {
            new ClsServidorCatalogoOnline(args.Length > 0 ? args[0] : PREFIXO_PADRAO).Executar();
        }
    }
}
