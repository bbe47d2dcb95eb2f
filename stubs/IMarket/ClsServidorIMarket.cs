// Local replacement of the IMarket integration API (JalneRo Padroes/IntegracaoDelivery/IMarket, ckv url_base_imarket and
// token_imarket). With the bearer token it keeps what the program's synchronization sends: departments, sub-departments and
// products (POST Integracao/{tipo} creates and answers the record with its id, PUT Integracao/{tipo}/{id} updates it) and
// the product images (POST Integracao/File, multipart, answers the stored file name); GET Integracao/Pedido/{id} answers an
// order placed into it with POST /loja/pedidos. GET /loja/{tipo} lists what it holds.
// Start: mono stubs/IMarket/bin/Debug/IMarket.exe [prefix] (http://127.0.0.24:24085/).
using Newtonsoft.Json.Linq;
using ServidorHttpLocal;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IMarket
{
    public class ClsServidorIMarket : ClsServidorHttpLocal
    {
        public const string PREFIXO_PADRAO = "http://127.0.0.24:24085/";
        private static readonly string[] TIPOS = { "Departamento", "SubDepartamento", "Produto", "Pedido" };

        public string Token { get; }
        public Dictionary<string, List<JObject>> Registros { get; } = TIPOS.ToDictionary(tipo => tipo, _ => new List<JObject>(), StringComparer.OrdinalIgnoreCase);
        public List<string> Arquivos { get; } = new List<string>();

        public ClsServidorIMarket(string prefixo = PREFIXO_PADRAO, string token = "token-local") : base(prefixo)
        {
            Token = token;
            Rota("POST", "/Integracao/File", r => ComToken(r, () =>
            {
                if (!(r.Corpo ?? "").Contains("name=\"File\""))
                    return ClsResposta.Erro(400, "Arquivo não enviado.");
                // Only a generated name keeps the original file's extension; the uploaded bytes
                // are discarded, so nothing can be read back later.
                var nome = Guid.NewGuid().ToString("N") + System.IO.Path.GetExtension(System.Text.RegularExpressions.Regex.Match(r.Corpo, "filename=\"([^\"]*)\"").Groups[1].Value);
                Arquivos.Add(nome);
                return ClsResposta.Json(new JObject { ["nomeArquivo"] = nome });
            }));
            Rota("POST", "/Integracao/{tipo}", r => ComToken(r, () => DoTipo(r, registros =>
            {
                var registro = (JObject)r.Json;
                registro["id"] = registros.Count + 1;
                registros.Add(registro);
                return ClsResposta.Json(new JObject { ["data"] = registro });
            })));
            Rota("PUT", "/Integracao/{tipo}/{id}", r => ComToken(r, () => DoTipo(r, registros =>
            {
                var indice = registros.FindIndex(it => (string)it["id"] == r["id"]);
                if (indice < 0)
                    return ClsResposta.Erro(404, "Registro não encontrado.");
                registros[indice] = (JObject)r.Json;
                registros[indice]["id"] = long.Parse(r["id"]);
                return ClsResposta.Json(new JObject { ["data"] = registros[indice] });
            })));
            Rota("GET", "/Integracao/{tipo}/{id}", r => ComToken(r, () => DoTipo(r, registros =>
            {
                var registro = registros.FirstOrDefault(it => (string)it["id"] == r["id"]);
                return registro == null ? ClsResposta.Erro(404, "Registro não encontrado.") : ClsResposta.Json(new JObject { ["data"] = registro });
            })));
            Rota("POST", "/loja/pedidos", r =>
            {
                var pedido = (JObject)r.Json;
                pedido["id"] = Registros["Pedido"].Count + 1;
                Registros["Pedido"].Add(pedido);
                return ClsResposta.Json(pedido);
            });
            Rota("GET", "/loja/{tipo}", r => DoTipo(r, registros => ClsResposta.Json(registros)));
        }

        private ClsResposta ComToken(ClsRequisicao r, Func<ClsResposta> acao) => r.Cabecalho("Authorization") == "Bearer " + Token ? acao() : ClsResposta.Erro(401, "Token inválido.");

        private ClsResposta DoTipo(ClsRequisicao r, Func<List<JObject>, ClsResposta> acao) =>
            Registros.TryGetValue(r["tipo"], out var registros) ? acao(registros) : ClsResposta.Erro(404, "Recurso não encontrado: " + r["tipo"]);

        public static void Main(string[] args)
        {
            new ClsServidorIMarket(args.Length > 0 ? args[0] : PREFIXO_PADRAO).Executar();
        }
    }
}
