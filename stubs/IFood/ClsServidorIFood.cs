// Local replacement of the iFood merchant API, for the delivery integration of JalneRo (Administrativo >
// Integracoes > iFood). It keeps, in memory, what the program and the store send: the authorization of the
// program (user code, authorization code, tokens), one merchant and its catalogue (categories, products, items,
// option groups, options), and the orders placed into it (POST /loja/pedidos) with their events, which the
// program polls, reads, acknowledges and confirms. Start: mono stubs/IFood/bin/Debug/IFood.exe [prefix]; the
// program's addresses are the config_integracao_delivery rows the README's setup inserts.
using Newtonsoft.Json.Linq;
using ServidorHttpLocal;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IFood
{
    public class ClsServidorIFood : ClsServidorHttpLocal
    {
        public const string PREFIXO_PADRAO = "http://127.0.0.24:24080/";

        private const string CATALOGO = "/catalog/v2.0/merchants/{merchantId}";

        public string ClientId { get; }
        public string ClientSecret { get; }
        public JObject Loja { get; }
        public string CatalogId { get; } = Guid.NewGuid().ToString();
        public int VersaoCatalogo { get; set; } = 2;

        // userCode -> (verifier, codigo de autorizacao)
        private readonly Dictionary<string, Tuple<string, string>> _codigosUsuario = new Dictionary<string, Tuple<string, string>>();
        private readonly HashSet<string> _tokensAcesso = new HashSet<string>();
        private readonly HashSet<string> _tokensRenovacao = new HashSet<string>();

        public List<JObject> Pedidos { get; } = new List<JObject>();
        public List<JObject> Eventos { get; } = new List<JObject>();
        public Dictionary<string, List<JObject>> Catalogo { get; } = new Dictionary<string, List<JObject>>();

        public ClsServidorIFood(string prefixo = PREFIXO_PADRAO, string clientId = "cliente-local", string clientSecret = "segredo-local", string nomeLoja = "Loja local") : base(prefixo)
        {
            ClientId = clientId;
            ClientSecret = clientSecret;
            Loja = new JObject { ["id"] = Guid.NewGuid().ToString(), ["name"] = nomeLoja, ["corporateName"] = nomeLoja };

            #region Autorizacao
            Rota("POST", "/authentication/v1.0/oauth/userCode", r => CodigoUsuario(r.Formulario));
            Rota("GET", "/authentication/v1.0/oauth/verification", r => PaginaVerificacao(r.Request.QueryString["code"]));
            Rota("POST", "/authentication/v1.0/oauth/token", r => Token(r.Formulario));
            #endregion

            #region Loja
            Rota("GET", "/merchant/v1.0/merchants", r => Autorizado(r, () => ClsResposta.Json(new[] { Loja })));
            Rota("GET", "/merchant/v1.0/merchants/{merchantId}", r => DaLoja(r, () =>
            {
                var detalhes = (JObject)Loja.DeepClone();
                detalhes["status"] = "Available";
                detalhes["type"] = "RESTAURANT";
                detalhes["createdAt"] = DateTime.UtcNow;
                return ClsResposta.Json(detalhes);
            }));
            Rota("GET", "/merchant/v1.0/merchants/{merchantId}/status", r => DaLoja(r, () =>
            {
                // fechada enquanto corre uma interrupcao registrada pelo programa
                var interrupcao = Colecao("interruptions").FirstOrDefault(i => (DateTime?)i["start"] <= DateTime.Now && DateTime.Now < (DateTime?)i["end"]);
                return ClsResposta.Json(new[]
                {
                    new JObject { ["operation"] = "DELIVERY", ["salesChannel"] = "IFOOD", ["available"] = interrupcao == null, ["state"] = interrupcao == null ? "OK" : "CLOSED",
                        ["message"] = interrupcao == null ? new JObject { ["title"] = "Loja aberta", ["subtitle"] = (string)Loja["name"] }
                            : new JObject { ["title"] = "Loja fechada", ["subtitle"] = $"{interrupcao["description"]} (até {(DateTime)interrupcao["end"]:dd/MM/yyyy HH:mm})" },
                        ["validations"] = new JArray() }
                });
            }));
            Rota("GET", "/merchant/v1.0/merchants/{merchantId}/interruptions", r => DaLoja(r, () => ClsResposta.Json(Colecao("interruptions"))));
            Rota("POST", "/merchant/v1.0/merchants/{merchantId}/interruptions", r => DaLoja(r, () => Criar("interruptions", r)));
            Rota("DELETE", "/merchant/v1.0/merchants/{merchantId}/interruptions/{id}", r => DaLoja(r, () => Remover("interruptions", r["id"])));
            #endregion

            #region Pedidos
            // This route exists only in this stub and checks no token; the iFood merchant API
            // gives a merchant no way to create orders, which reach it from customers.
            Rota("POST", "/loja/pedidos", r => NovoPedido((JObject)r.Json));
            Rota("GET", "/loja/pedidos", r => ClsResposta.Json(Pedidos));
            Rota("GET", "/order/v1.0/events:polling", r => Autorizado(r, () =>
            {
                var pendentes = Eventos.Where(e => !(bool)e["acknowledged"]).Select(e => (JObject)e.DeepClone()).ToList();
                pendentes.ForEach(e => e.Remove("acknowledged"));
                return pendentes.Any() ? ClsResposta.Json(pendentes) : ClsResposta.Vazio();
            }));
            Rota("POST", "/order/v1.0/events/acknowledgment", r => Autorizado(r, () =>
            {
                var ids = ((JArray)r.Json ?? new JArray()).Select(e => (string)e["id"]).ToList();
                Eventos.Where(e => ids.Contains((string)e["id"])).ToList().ForEach(e => e["acknowledged"] = true);
                return ClsResposta.Vazio(202);
            }));
            Rota("GET", "/order/v1.0/orders/{id}", r => Autorizado(r, () =>
            {
                var pedido = Pedido(r["id"]);
                return pedido == null ? ClsResposta.Erro(404, "Pedido não encontrado.") : ClsResposta.Json(pedido);
            }));
            foreach (var acao in new Dictionary<string, string[]>
            {
                ["confirm"] = new[] { "CFM", "CONFIRMED" },
                ["readyToPickup"] = new[] { "RTP", "READY_TO_PICKUP" },
                ["dispatch"] = new[] { "DSP", "DISPATCHED" },
                ["requestCancellation"] = new[] { "CAN", "CANCELLED" },
                ["acceptCancellation"] = new[] { "CAN", "CANCELLED" },
                ["denyCancellation"] = new[] { "CAR", "CANCELLATION_REQUEST_FAILED" },
                ["requestDriver"] = new[] { "RDR", "REQUEST_DRIVER" }
            })
                Rota("POST", "/order/v1.0/orders/{id}/" + acao.Key, r => Autorizado(r, () => MudarStatus(r["id"], acao.Value[0], acao.Value[1])));
            Rota("GET", "/order/v1.0/orders/{id}/tracking", r => Autorizado(r, () =>
                Pedido(r["id"]) == null ? ClsResposta.Erro(404, "Pedido não encontrado.") : ClsResposta.Json(new { latitude = 0, longitude = 0, expectedDelivery = DateTime.UtcNow.AddMinutes(30) })));
            #endregion

            #region Catalogo
            Rota("GET", CATALOGO + "/catalogs", r => DaLoja(r, () => ClsResposta.Json(new[]
            {
                new JObject { ["catalogId"] = CatalogId, ["status"] = "AVAILABLE", ["context"] = new JArray("DEFAULT"), ["modifiedAt"] = DateTime.UtcNow.ToString("o") }
            })));
            Rota("GET", CATALOGO + "/catalogs/version", r => DaLoja(r, () => ClsResposta.Json("v" + VersaoCatalogo)));
            Rota("POST", CATALOGO + "/catalogs/version/upgrade", r => DaLoja(r, () => { VersaoCatalogo = 2; return ClsResposta.Vazio(201); }));
            Rota("POST", CATALOGO + "/catalogs/version/downgrade", r => DaLoja(r, () => { VersaoCatalogo = 1; return ClsResposta.Vazio(201); }));

            Rota("GET", CATALOGO + "/catalogs/{catalogId}/categories", r => DaLoja(r, () => ClsResposta.Json(Colecao("categories"))));
            Rota("GET", CATALOGO + "/catalogs/{catalogId}/categories/{id}", r => DaLoja(r, () => Ler("categories", r["id"])));
            Rota("POST", CATALOGO + "/catalogs/{catalogId}/categories", r => DaLoja(r, () => Criar("categories", r)));
            Rota("PATCH", CATALOGO + "/catalogs/{catalogId}/categories/{id}", r => DaLoja(r, () => Alterar("categories", r["id"], r)));
            Rota("DELETE", CATALOGO + "/catalogs/{catalogId}/categories/{id}", r => DaLoja(r, () => Remover("categories", r["id"])));

            Rota("GET", CATALOGO + "/products", r => DaLoja(r, () =>
            {
                var produtos = Colecao("products");
                return ClsResposta.Json(new JObject { ["page"] = 1, ["count"] = produtos.Count, ["limit"] = produtos.Count, ["elements"] = new JArray(produtos) });
            }));
            Rota("POST", CATALOGO + "/products", r => DaLoja(r, () => Criar("products", r)));
            Rota("PATCH", CATALOGO + "/products/status", r => DaLoja(r, () => AlterarProdutos(r)));
            Rota("PATCH", CATALOGO + "/products/price", r => DaLoja(r, () => AlterarProdutos(r)));
            Rota("PUT", CATALOGO + "/products/{id}", r => DaLoja(r, () => Alterar("products", r["id"], r)));
            Rota("PATCH", CATALOGO + "/products/{id}", r => DaLoja(r, () => Alterar("products", r["id"], r)));
            Rota("DELETE", CATALOGO + "/products/{id}", r => DaLoja(r, () => Remover("products", r["id"])));

            // Vinculo produto-categoria (item): a chave e o par.
            Rota("PUT", CATALOGO + "/categories/{categoryId}/products/{productId}", r => DaLoja(r, () => Vincular("items", r, "categoryId", "productId")));
            Rota("POST", CATALOGO + "/categories/{categoryId}/products/{productId}", r => DaLoja(r, () => Vincular("items", r, "categoryId", "productId")));
            Rota("DELETE", CATALOGO + "/categories/{categoryId}/products/{productId}", r => DaLoja(r, () => Remover("items", r["categoryId"] + ":" + r["productId"])));
            Rota("PUT", CATALOGO + "/items", r => DaLoja(r, () => Criar("fullItems", r)));

            Rota("GET", CATALOGO + "/optionGroups", r => DaLoja(r, () => ClsResposta.Json(Colecao("optionGroups"))));
            Rota("POST", CATALOGO + "/optionGroups", r => DaLoja(r, () => Criar("optionGroups", r)));
            Rota("PATCH", CATALOGO + "/optionGroups/{id}", r => DaLoja(r, () => Alterar("optionGroups", r["id"], r)));
            Rota("DELETE", CATALOGO + "/optionGroups/{id}", r => DaLoja(r, () => Remover("optionGroups", r["id"])));
            Rota("PATCH", CATALOGO + "/optionGroups/{id}/status", r => DaLoja(r, () => Alterar("optionGroups", r["id"], r)));

            // Complemento dentro de um grupo: conflito quando o produto ja e opcao do grupo.
            Rota("POST", CATALOGO + "/optionGroups/{optionGroupId}/products/{productId}/option", r => DaLoja(r, () =>
                Colecao("options").Any(o => (string)o["id"] == r["optionGroupId"] + ":" + r["productId"])
                    ? ClsResposta.Erro(409, "O produto já é complemento deste grupo.")
                    : Vincular("options", r, "optionGroupId", "productId")));
            Rota("PATCH", CATALOGO + "/optionGroups/{optionGroupId}/products/{productId}/option", r => DaLoja(r, () => Vincular("options", r, "optionGroupId", "productId")));

            // Grupo de complementos de um produto.
            Rota("POST", CATALOGO + "/products/{productId}/optionGroups/{optionGroupId}", r => DaLoja(r, () => Vincular("productOptionGroups", r, "productId", "optionGroupId")));
            Rota("PUT", CATALOGO + "/products/{productId}/optionGroups/{optionGroupId}", r => DaLoja(r, () => Vincular("productOptionGroups", r, "productId", "optionGroupId")));
            Rota("DELETE", CATALOGO + "/products/{productId}/optionGroups/{optionGroupId}", r => DaLoja(r, () => Remover("productOptionGroups", r["productId"] + ":" + r["optionGroupId"])));
            #endregion
        }

        #region Autorizacao

        private ClsResposta CodigoUsuario(Dictionary<string, string> formulario)
        {
            if (!formulario.TryGetValue("clientId", out var clientId) || clientId != ClientId)
                return ClsResposta.Erro(401, "clientId inválido.");

            var userCode = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();
            var verifier = Guid.NewGuid().ToString("N");
            // User codes stay valid until used, although the response announces expiresIn 600; on
            // iFood they lapse after that time.
            _codigosUsuario[userCode] = Tuple.Create(verifier, Guid.NewGuid().ToString("N").Substring(0, 10).ToUpperInvariant());

            var verificacao = Prefixo + "authentication/v1.0/oauth/verification";
            return ClsResposta.Json(new { userCode, authorizationCodeVerifier = verifier, verificationUrl = verificacao, verificationUrlComplete = verificacao + "?code=" + userCode, expiresIn = "600" });
        }

        /// <summary>A pagina em que o lojista, com o codigo de usuario, obtem o codigo de autorizacao que digita no programa.</summary>
        private ClsResposta PaginaVerificacao(string userCode)
        {
            if (userCode == null || !_codigosUsuario.TryGetValue(userCode, out var codigo))
                return ClsResposta.Texto("<html><body>Código de usuário desconhecido.</body></html>", 404, "text/html; charset=utf-8");

            // The authorization code is shown to whoever opens the page, with no sign-in, whereas
            // on iFood the merchant must log in to the portal and approve the app before seeing
            // it.
            return ClsResposta.Texto($"<html><body><p>Loja: {Loja["name"]}</p><p>Código de autorização: <b id=\"codigo\">{codigo.Item2}</b></p></body></html>", 200, "text/html; charset=utf-8");
        }

        /// <summary>O codigo de autorizacao de um codigo de usuario (o que a pagina de verificacao mostra).</summary>
        public string CodigoAutorizacao(string userCode) => _codigosUsuario[userCode].Item2;

        private ClsResposta Token(Dictionary<string, string> formulario)
        {
            formulario.TryGetValue("grantType", out var grantType);
            if (formulario.TryGetValue("clientId", out var clientId) != true || clientId != ClientId
                || formulario.TryGetValue("clientSecret", out var secret) != true || secret != ClientSecret)
                return ClsResposta.Erro(401, "Credenciais do aplicativo inválidas.");

            if (grantType == "authorization_code") {
                formulario.TryGetValue("authorizationCode", out var codigo);
                formulario.TryGetValue("authorizationCodeVerifier", out var verifier);
                var userCode = _codigosUsuario.FirstOrDefault(c => c.Value.Item2 == codigo && c.Value.Item1 == verifier).Key;
                if (userCode == null)
                    return ClsResposta.Erro(401, "Código de autorização inválido.");
                _codigosUsuario.Remove(userCode);
            } else if (grantType == "refresh_token") {
                formulario.TryGetValue("refreshToken", out var renovacao);
                if (renovacao == null || !_tokensRenovacao.Remove(renovacao))
                    return ClsResposta.Erro(401, "Token de renovação inválido.");
            } else {
                return ClsResposta.Erro(400, "grantType inválido.");
            }

            var acesso = Guid.NewGuid().ToString("N");
            var novaRenovacao = Guid.NewGuid().ToString("N");
            // Access tokens are never removed, so they stay valid for the life of the process even
            // though expiresIn says 21600 seconds; iFood tokens stop working after that time.
            _tokensAcesso.Add(acesso);
            _tokensRenovacao.Add(novaRenovacao);
            return ClsResposta.Json(new { accessToken = acesso, refreshToken = novaRenovacao, type = "bearer", expiresIn = "21600" });
        }

        private ClsResposta Autorizado(ClsRequisicao r, Func<ClsResposta> acao)
        {
            var cabecalho = r.Cabecalho("Authorization") ?? "";
            var partes = cabecalho.Split(' ');
            if (partes.Length != 2 || !partes[0].Equals("bearer", StringComparison.OrdinalIgnoreCase) || !_tokensAcesso.Contains(partes[1]))
                return ClsResposta.Erro(401, "Token de acesso inválido.");
            return acao();
        }

        private ClsResposta DaLoja(ClsRequisicao r, Func<ClsResposta> acao) => Autorizado(r, () =>
            r["merchantId"] == (string)Loja["id"] ? acao() : ClsResposta.Erro(404, "Loja não encontrada."));

        #endregion

        #region Pedidos

        /// <summary>
        /// Um pedido feito na loja: recebe o id, o numero de exibicao, a loja e a data, e gera o evento PLACED.
        /// </summary>
        public ClsResposta NovoPedido(JObject pedido)
        {
            if (pedido == null)
                return ClsResposta.Erro(400, "Pedido vazio.");

            pedido["id"] = Guid.NewGuid().ToString();
            pedido["displayId"] = (Pedidos.Count + 1).ToString("0000");
            pedido["createdAt"] = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ");
            pedido["merchant"] = new JObject { ["id"] = Loja["id"], ["name"] = Loja["name"] };
            pedido["status"] = "PLACED";
            Pedidos.Add(pedido);
            NovoEvento((string)pedido["id"], "PLC", "PLACED");
            return ClsResposta.Json(pedido, 201);
        }

        private JObject Pedido(string id) => Pedidos.FirstOrDefault(p => (string)p["id"] == id);

        private void NovoEvento(string idPedido, string codigo, string codigoCompleto)
        {
            Eventos.Add(new JObject
            {
                ["id"] = Guid.NewGuid().ToString(),
                ["code"] = codigo,
                ["fullCode"] = codigoCompleto,
                ["orderId"] = idPedido,
                ["createdAt"] = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"),
                ["metaData"] = new JObject { ["merchantId"] = Loja["id"] },
                ["acknowledged"] = false
            });
        }

        private ClsResposta MudarStatus(string id, string codigo, string status)
        {
            var pedido = Pedido(id);
            if (pedido == null)
                return ClsResposta.Erro(404, "Pedido não encontrado.");

            pedido["status"] = status;
            NovoEvento(id, codigo, status);
            return ClsResposta.Vazio(202);
        }

        #endregion

        #region Catalogo

        public List<JObject> Colecao(string nome)
        {
            if (!Catalogo.TryGetValue(nome, out var itens))
                Catalogo[nome] = itens = new List<JObject>();
            return itens;
        }

        private ClsResposta Ler(string colecao, string id)
        {
            var item = Colecao(colecao).FirstOrDefault(i => (string)i["id"] == id);
            return item == null ? ClsResposta.Erro(404, "Registro não encontrado.") : ClsResposta.Json(item);
        }

        private ClsResposta Criar(string colecao, ClsRequisicao r)
        {
            if (!(r.Json is JObject item))
                return ClsResposta.Erro(400, "Corpo inválido.");
            if (string.IsNullOrWhiteSpace((string)item["id"]))
                item["id"] = Guid.NewGuid().ToString();
            Colecao(colecao).RemoveAll(i => (string)i["id"] == (string)item["id"]);
            Colecao(colecao).Add(item);
            return ClsResposta.Json(item, 201);
        }

        private ClsResposta Alterar(string colecao, string id, ClsRequisicao r)
        {
            var item = Colecao(colecao).FirstOrDefault(i => (string)i["id"] == id);
            if (item == null)
                return ClsResposta.Erro(404, "Registro não encontrado.");
            if (r.Json is JObject alteracao)
                item.Merge(alteracao, new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
            item["id"] = id;
            return ClsResposta.Json(item);
        }

        /// <summary>Precos ou situacoes de produtos (uma lista, cada item com o productId): ficam no produto e voltam na leitura.</summary>
        private ClsResposta AlterarProdutos(ClsRequisicao r)
        {
            var alteracoes = (r.Json is JArray lista ? lista : new JArray(r.Json)).OfType<JObject>().ToList();
            var produtos = alteracoes.Select(a => Colecao("products").FirstOrDefault(p => (string)p["id"] == (string)a["productId"])).ToList();
            if (alteracoes.Count == 0 || produtos.Contains(null))
                return ClsResposta.Erro(404, "Produto não encontrado.");
            for (int i = 0; i < produtos.Count; i++) {
                var alteracao = (JObject)alteracoes[i].DeepClone();
                alteracao.Remove("productId");
                produtos[i].Merge(alteracao, new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
            }
            return ClsResposta.Json(new JArray(produtos));
        }

        private ClsResposta Vincular(string colecao, ClsRequisicao r, string chave1, string chave2)
        {
            var item = r.Json as JObject ?? new JObject();
            item[chave1] = r[chave1];
            item[chave2] = r[chave2];
            item["id"] = r[chave1] + ":" + r[chave2];
            Colecao(colecao).RemoveAll(i => (string)i["id"] == (string)item["id"]);
            Colecao(colecao).Add(item);
            return ClsResposta.Json(item);
        }

        private ClsResposta Remover(string colecao, string id) =>
            Colecao(colecao).RemoveAll(i => (string)i["id"] == id) > 0 ? ClsResposta.Vazio() : ClsResposta.Erro(404, "Registro não encontrado.");

        #endregion

        public static void Main(string[] args)
        {
            new ClsServidorIFood(args.Length > 0 ? args[0] : PREFIXO_PADRAO).Executar();
        }
    }
}
