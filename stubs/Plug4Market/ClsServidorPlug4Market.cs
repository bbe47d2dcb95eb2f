// Local replacement of the online stores' API (JalneRo Padroes/IntegracaoDelivery/LojasOnline/Plug4Market,
// https://api.plug4market.com.br, mapped to 127.0.24.5 by stubs/ServidorHttpLocal/certificado.sh). Every call carries
// the store's bearer token (the one given at start; the program gets it from its portal). The sales channels are
// listed; products are kept by SKU as sent (POST /products, PUT /products/{sku}) with their Mercado Livre announcements;
// a customer's order is placed with POST /loja/pedidos (the order's JSON) and listed by status (GET
// /orders?status=APPROVED,CANCELED), read, confirmed by the store (its orderIdStore kept), invoiced and cancelled.
// Start: mono stubs/Plug4Market/bin/Debug/Plug4Market.exe [token] (https on 127.0.24.5:443, token token-plug4market).
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using ServidorHttpLocal;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Plug4Market
{
    public class ClsServidorPlug4Market : ClsServidorHttpLocal
    {
        public const string PREFIXO_PADRAO = "https://api.plug4market.com.br:443/";
        public const string TOKEN_PADRAO = "token-plug4market";

        public Dictionary<string, JObject> Produtos { get; } = new Dictionary<string, JObject>();
        public List<JObject> Anuncios { get; } = new List<JObject>();
        public List<JObject> Pedidos { get; } = new List<JObject>();
        public JArray CanaisVenda { get; } = new JArray(
            new JObject { ["id"] = 2, ["name"] = "Loja virtual", ["cnpj"] = null },
            new JObject { ["id"] = 7, ["name"] = "Mercado Livre", ["cnpj"] = "03007331000141" });

        public ClsServidorPlug4Market(string token = TOKEN_PADRAO, string prefixo = PREFIXO_PADRAO) : base(prefixo)
        {
            Func<Func<ClsRequisicao, ClsResposta>, Func<ClsRequisicao, ClsResposta>> autorizado = acao => r =>
                r.Cabecalho("Authorization") == "Bearer " + token ? acao(r) : ClsResposta.Json(new { message = "Unauthorized" }, 401);

            Rota("GET", "/sales-channels", autorizado(r => ClsResposta.Json(new JObject { ["data"] = CanaisVenda })));
            Rota("POST", "/products", autorizado(r =>
            {
                var produto = r.Json as JObject;
                var sku = (string)produto?["sku"];
                if (string.IsNullOrWhiteSpace(sku) || string.IsNullOrWhiteSpace((string)produto["name"]))
                    return ClsResposta.Json(new { message = "sku e name são obrigatórios" }, 400);
                if (Produtos.ContainsKey(sku))
                    return ClsResposta.Json(new { message = "Produto já cadastrado: " + sku }, 409);
                Produtos[sku] = produto;
                return ClsResposta.Json(produto, 201);
            }));
            Rota("PUT", "/products/{sku}", autorizado(r =>
            {
                if (!Produtos.TryGetValue(r["sku"], out var produto))
                    return ClsResposta.Json(new { message = "Produto não encontrado: " + r["sku"] }, 404);
                produto.Merge(r.Json, new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
                return ClsResposta.Json(produto);
            }));
            Func<ClsRequisicao, ClsResposta> anunciar = r =>
            {
                // a batch {"saleChannel", "announcements": [...]} or the product's announcements to update
                var corpo = r.Json;
                var anuncios = corpo as JArray ?? corpo?["announcements"] as JArray ?? new JArray(corpo);
                var respostas = new JArray();
                foreach (JObject anuncio in anuncios) {
                    var sku = (string)anuncio["sku"] ?? r["sku"];
                    if (sku == null || !Produtos.ContainsKey(sku))
                        return ClsResposta.Json(new { message = "Produto não encontrado: " + sku }, 404);
                    anuncio["sku"] = sku;
                    anuncio["announcementId"] = (string)anuncio["announcementId"] ?? ("MLB" + (Anuncios.Count + 1));
                    Anuncios.RemoveAll(a => (string)a["announcementId"] == (string)anuncio["announcementId"]);
                    Anuncios.Add(anuncio);
                    respostas.Add(anuncio);
                }
                return ClsResposta.Json(respostas);
            };
            Rota("POST", "/products/announcements", autorizado(anunciar));
            Rota("PUT", "/products/{sku}/announcements", autorizado(anunciar));

            Rota("POST", "/loja/pedidos", r =>
            {
                var pedido = r.Json as JObject;
                if (pedido == null || !(pedido["orderItems"] is JArray))
                    return ClsResposta.Json(new { message = "Pedido sem itens." }, 400);
                pedido["id"] = Guid.NewGuid().ToString();
                pedido["status"] = "APPROVED";
                pedido["storeOrderId"] = null;
                pedido["createdAt"] = pedido["updatedAt"] = DateTime.Now;
                Pedidos.Add(pedido);
                return ClsResposta.Json(pedido, 201);
            });
            Rota("GET", "/orders", autorizado(r =>
            {
                var status = (r.Request.QueryString["status"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                var lista = Pedidos.Where(p => status.Length == 0 || status.Contains((string)p["status"])).ToList();
                return ClsResposta.Json(new JObject
                {
                    ["data"] = new JArray(lista),
                    ["meta"] = new JObject { ["totalItems"] = lista.Count, ["itemsPerPage"] = lista.Count, ["itemCount"] = lista.Count, ["totalPages"] = 1, ["currentPage"] = 1 }
                });
            }));
            Rota("GET", "/orders/{id}", autorizado(r => Pedido(r, pedido => ClsResposta.Json(pedido))));
            Rota("POST", "/orders/{id}/confirm", autorizado(r => Pedido(r, pedido =>
            {
                var loja = (string)r.Json?["orderIdStore"];
                if (string.IsNullOrWhiteSpace(loja))
                    return ClsResposta.Json(new { message = "orderIdStore é obrigatório" }, 400);
                pedido["storeOrderId"] = loja;
                pedido["updatedAt"] = DateTime.Now;
                return ClsResposta.Vazio(204);
            })));
            Rota("POST", "/orders/{id}/invoice", autorizado(r => Pedido(r, pedido =>
            {
                pedido["invoice"] = r.Json;
                pedido["status"] = "INVOICED";
                return ClsResposta.Vazio(204);
            })));
            Rota("POST", "/orders/{id}/cancel/{canal}", autorizado(r => Pedido(r, pedido =>
            {
                pedido["status"] = "CANCELED";
                return ClsResposta.Vazio(204);
            })));
        }

        private ClsResposta Pedido(ClsRequisicao r, Func<JObject, ClsResposta> acao)
        {
            var pedido = Pedidos.FirstOrDefault(p => (string)p["id"] == r["id"]);
            return pedido == null ? ClsResposta.Json(new { message = "Pedido não encontrado: " + r["id"] }, 404) : acao(pedido);
        }

        public static void Main(string[] args)
        {
            new ClsServidorPlug4Market(args.Length > 0 ? args[0] : TOKEN_PADRAO).Executar();
        }
    }
}
