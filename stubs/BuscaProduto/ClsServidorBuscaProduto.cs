// Local replacement of the product lookup by barcode of the automatic product registration (JalneRo
// Padroes/CadastroAutomaticoProduto: POST token/generate with the app hash, then GET produtos/consulta/{uf}/{barcode}
// with that token). It answers from the products it holds, those of produtos.json beside it and those registered
// with POST /produtos, each with its ICMS per state ("icms_por_uf"); an unknown barcode gives no data, an unknown
// token 403. Start: mono stubs/BuscaProduto/bin/Debug/BuscaProduto.exe [prefix] (default http://127.0.0.24:24083/);
// the program's address is the config_key_value row url_base_busca_produto (README).
using Newtonsoft.Json.Linq;
using ServidorHttpLocal;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BuscaProduto
{
    public class ClsServidorBuscaProduto : ClsServidorHttpLocal
    {
        public const string PREFIXO_PADRAO = "http://127.0.0.24:24083/";
        public const string HASH_PADRAO = "API_HASH_PLACEHOLDER";

        private readonly Dictionary<string, JObject> _produtos = new Dictionary<string, JObject>();
        private readonly HashSet<string> _tokens = new HashSet<string>();

        public ClsServidorBuscaProduto(string prefixo = PREFIXO_PADRAO, string hash = HASH_PADRAO) : base(prefixo)
        {
            var arquivo = Path.Combine(Path.GetDirectoryName(typeof(ClsServidorBuscaProduto).Assembly.Location), "produtos.json");
            if (File.Exists(arquivo))
                foreach (JObject produto in JArray.Parse(File.ReadAllText(arquivo)))
                    Registrar(produto);

            Rota("POST", "/token/generate", r =>
            {
                if ((string)(r.Json as JObject)?["hash"] != hash)
                    return ClsResposta.Erro(401, "Aplicativo não autorizado.");
                var token = Guid.NewGuid().ToString("N");
                _tokens.Add(token);
                return ClsResposta.Json(new { token });
            });
            Rota("GET", "/produtos/consulta/{uf}/{codigoBarras}", r =>
            {
                if (!_tokens.Contains(r.Cabecalho("token") ?? ""))
                    return ClsResposta.Erro(403, "Token inválido.");

                if (!_produtos.TryGetValue(r["codigoBarras"], out var produto))
                    return ClsResposta.Json(new { data = (object)null });

                var dados = (JObject)produto.DeepClone();
                dados.Remove("icms_por_uf");
                dados["icms_fcp_uf"] = produto["icms_por_uf"]?[r["uf"].ToUpperInvariant()];
                // o FCP de cada estado em que o produto tem ICMS
                dados["fcp_uf"] = new JArray(((produto["icms_por_uf"] as JObject)?.Properties() ?? Enumerable.Empty<JProperty>())
                    .Select(uf => new JObject { ["uf"] = uf.Name, ["p_fcp"] = uf.Value["p_fcp"] ?? 0 }));
                return ClsResposta.Json(new JObject { ["data"] = dados });
            });
            Rota("POST", "/produtos", r =>
            {
                if (!(r.Json is JObject produto) || string.IsNullOrWhiteSpace((string)produto["codigo_barras"]))
                    return ClsResposta.Erro(400, "Produto sem código de barras.");
                return ClsResposta.Json(Registrar(produto), 201);
            });
        }

        public JObject Registrar(JObject produto)
        {
            if (produto["id_produto"] == null)
                produto["id_produto"] = _produtos.Count + 1;
            _produtos[(string)produto["codigo_barras"]] = produto;
            return produto;
        }

        public static void Main(string[] args)
        {
            new ClsServidorBuscaProduto(args.Length > 0 ? args[0] : PREFIXO_PADRAO).Executar();
        }
    }
}
