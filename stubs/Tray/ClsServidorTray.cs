// Local replacement of the Tray store API (JalneRo Padroes/IntegracaoDelivery/Tray, address typed on the Tray
// settings screen, paths in config_key_value: enderecos.sql) and of the store's image FTP with its public address.
// The store installs the app and gives its code: POST web_api/auth (consumer_key, consumer_secret, code) answers the
// access and refresh tokens, GET web_api/auth?refresh_token= renews them; every call then carries access_token.
// Brands, categories, products and variants are kept as sent (POST answers "Created" and the new id, PUT merges,
// DELETE answers "Deleted" or "Invalid parameter id.", a category with subcategories or products is not deleted) and
// listed in pages ({"paging", "Products": [{"Product"}]}); the product and variant pictures (picture_source_n) are
// kept in them. A customer's order is placed with POST /loja/pedidos (the order's JSON) and read by the store at
// web_api/orders/{id}/complete; the invoice the store sends (orders/{id}/invoices) is kept in it.
// The image FTP is FubarDev.FtpServer on 127.0.0.24:21 (user and password given at start) over a folder, whose files
// the public address http://127.0.0.24:24087/arquivos/... serves.
// Start: mono stubs/Tray/bin/Debug/Tray.exe [folder] (API http://127.0.0.24:24087/web_api, app code codigo-local,
// FTP user loja / senha-ftp).
using FubarDev.FtpServer;
using FubarDev.FtpServer.AccountManagement;
using FubarDev.FtpServer.FileSystem.DotNet;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using ServidorHttpLocal;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;

namespace Tray
{
    public class ClsServidorTray : ClsServidorHttpLocal, IDisposable
    {
        public const string PREFIXO_PADRAO = "http://127.0.0.24:24087/";
        public const string CODIGO_APLICATIVO = "codigo-local";
        public const string USUARIO_FTP = "loja";
        public const string SENHA_FTP = "senha-ftp";
        public const long ID_LOJA = 391250;

        private readonly Dictionary<string, DateTime> _tokens = new Dictionary<string, DateTime>();
        private readonly Dictionary<string, string> _refreshTokens = new Dictionary<string, string>();
        private long _proximoId = 1;
        private IServiceProvider _ftp;

        /// <summary>Registros da loja por recurso (products, products/variants, products/brands, categories, orders).</summary>
        public Dictionary<string, SortedDictionary<long, JObject>> Recursos { get; } = new Dictionary<string, SortedDictionary<long, JObject>>();

        /// <summary>Pasta do FTP de imagens.</summary>
        public string PastaFtp { get; }
        public int PortaFtp { get; }

        public ClsServidorTray(string pastaFtp = null, int portaFtp = 21, string prefixo = PREFIXO_PADRAO) : base(prefixo)
        {
            PastaFtp = pastaFtp ?? Path.Combine(Path.GetTempPath(), "tray-ftp");
            PortaFtp = portaFtp;
            Directory.CreateDirectory(PastaFtp);

            Rota("POST", "/web_api/auth", r =>
            {
                var campos = r.Formulario;
                // Only the code and a non-empty consumer_key are checked, and consumer_secret is
                // never read, unlike Tray, which checks the app's key and secret.
                if (!campos.TryGetValue("code", out var codigo) || codigo != CODIGO_APLICATIVO || !campos.ContainsKey("consumer_key") || campos["consumer_key"] == "")
                    return Falha(401, "Invalid code.");
                return NovaSessao();
            });
            Rota("GET", "/web_api/auth", r =>
            {
                var refresh = r.Request.QueryString["refresh_token"];
                if (refresh == null || !_refreshTokens.ContainsKey(refresh))
                    return Falha(401, "Invalid refresh token.");
                _refreshTokens.Remove(refresh);
                return NovaSessao();
            });

            // the specific paths before products/{id}
            Recurso("products/variants", "Variant", "Variants", "/web_api/products/variants");
            Recurso("products/brands", "Brand", "Brands", "/web_api/products/brands");
            Recurso("categories", "Category", "Categories", "/web_api/categories");
            Recurso("products", "Product", "Products", "/web_api/products");
            Rota("POST", "/web_api/products/{id}/images", r => Autorizado(r, () => Imagens(r, "products")));
            Rota("POST", "/web_api/products/variants/{id}/images", r => Autorizado(r, () => Imagens(r, "products/variants")));

            Rota("POST", "/loja/pedidos", r =>
            {
                var pedido = r.Json as JObject;
                if (pedido == null)
                    return Falha(400, "Invalid order.");
                pedido = pedido["Order"] as JObject ?? pedido;
                var id = _proximoId++;
                pedido["id"] = id.ToString();
                Registros("orders")[id] = pedido;
                return ClsResposta.Json(new JObject { ["message"] = "Created", ["id"] = id, ["code"] = 201 }, 201);
            });
            Rota("GET", "/web_api/orders/{id}/complete", r => Autorizado(r, () =>
                Registros("orders").TryGetValue(Id(r), out var pedido)
                    ? ClsResposta.Json(new JObject { ["Order"] = pedido }) : Falha(404, "Order not found.")));
            Rota("POST", "/web_api/orders/{id}/invoices", r => Autorizado(r, () =>
            {
                if (!Registros("orders").TryGetValue(Id(r), out var pedido))
                    return Falha(404, "Invalid parameter id.");
                pedido["OrderInvoice"] = new JArray(new JObject { ["OrderInvoice"] = r.Json as JObject });
                return ClsResposta.Json(new JObject { ["message"] = "Created", ["id"] = pedido["id"], ["code"] = 201 }, 201);
            }));

            // the public address of the images the store's FTP holds
            Func<ClsRequisicao, ClsResposta> arquivo = r =>
            {
                var caminho = Path.Combine(PastaFtp, r["pasta"], r["nome"]);
                if (!File.Exists(caminho))
                    return ClsResposta.Erro(404, "Arquivo não encontrado.");
                var extensao = Path.GetExtension(caminho).ToLowerInvariant();
                return new ClsResposta { Bytes = File.ReadAllBytes(caminho), TipoConteudo = extensao == ".png" ? "image/png" : extensao == ".gif" ? "image/gif" : "image/jpeg" };
            };
            Rota("GET", "/arquivos/{pasta}/{nome}", arquivo);
            Rota("HEAD", "/arquivos/{pasta}/{nome}", arquivo);
        }

        private SortedDictionary<long, JObject> Registros(string recurso)
        {
            if (!Recursos.TryGetValue(recurso, out var registros))
                Recursos[recurso] = registros = new SortedDictionary<long, JObject>();
            return registros;
        }

        /// <summary>Inclusao, alteracao, exclusao e lista paginada de um recurso da loja.</summary>
        private void Recurso(string recurso, string elemento, string lista, string caminho)
        {
            Rota("POST", caminho, r => Autorizado(r, () =>
            {
                var registro = r.Json as JObject;
                if (registro == null)
                    return Falha(400, "Invalid data.");
                registro = registro[elemento] as JObject ?? registro;
                if (recurso == "products/variants" && !Registros("products").ContainsKey((long?)registro["product_id"] ?? 0))
                    return Falha(400, "Invalid parameter product_id.");
                var id = _proximoId++;
                registro["id"] = id;
                Registros(recurso)[id] = registro;
                return ClsResposta.Json(new JObject { ["message"] = "Created", ["id"] = id, ["code"] = 201 }, 201);
            }));
            Rota("PUT", caminho + "/{id}", r => Autorizado(r, () =>
            {
                if (!Registros(recurso).TryGetValue(Id(r), out var registro))
                    return Falha(404, "Invalid parameter id.");
                var alteracao = r.Json as JObject;
                registro.Merge(alteracao?[elemento] as JObject ?? alteracao);
                registro["id"] = Id(r);
                return ClsResposta.Json(new JObject { ["message"] = "Saved", ["id"] = Id(r), ["code"] = 200 });
            }));
            Rota("DELETE", caminho + "/{id}", r => Autorizado(r, () =>
            {
                var id = Id(r);
                if (!Registros(recurso).ContainsKey(id))
                    return Falha(404, "Invalid parameter id.");
                if (recurso == "categories" && Registros("categories").Values.Any(c => (long?)c["parent_id"] == id))
                    return Falha(400, "Category has related subcategories.");
                if (recurso == "categories" && Registros("products").Values.Any(p => (long?)p["category_id"] == id))
                    return Falha(400, "Category has related products.");
                if (recurso == "products/brands" && Registros("products").Values.Any(p => (string)p["brand"] == (string)Registros(recurso)[id]["brand"]))
                    return Falha(400, "Category has related products.");
                Registros(recurso).Remove(id);
                if (recurso == "products")
                    foreach (var variacao in Registros("products/variants").Where(v => (long?)v.Value["product_id"] == id).ToList())
                        Registros("products/variants").Remove(variacao.Key);
                return ClsResposta.Json(new JObject { ["message"] = "Deleted", ["id"] = id, ["code"] = 200 });
            }));
            // Listing asks for no access_token, unlike Tray, which refuses web_api calls without a
            // valid one.
            Rota("GET", caminho, r =>
            {
                var consulta = r.Request.QueryString;
                IEnumerable<JObject> registros = Registros(recurso).Values;
                if (consulta["product_id"] != null)
                    registros = registros.Where(v => (string)v["product_id"] == consulta["product_id"]);
                if (consulta["has_variations"] == "1")
                    registros = registros.Where(p => Registros("products/variants").Values.Any(v => (long?)v["product_id"] == (long?)p["id"]));
                var todos = registros.ToList();
                int.TryParse(consulta["limit"], out var limite);
                int.TryParse(consulta["page"], out var pagina);
                limite = limite <= 0 ? 30 : Math.Min(limite, 50);
                pagina = Math.Max(pagina, 1);
                return ClsResposta.Json(new JObject
                {
                    ["paging"] = new JObject { ["total"] = todos.Count, ["page"] = pagina, ["offset"] = (pagina - 1) * limite, ["limit"] = limite, ["maxLimit"] = 50 },
                    [lista] = new JArray(todos.Skip((pagina - 1) * limite).Take(limite).Select(registro => new JObject { [elemento] = registro }))
                });
            });
        }

        private ClsResposta Imagens(ClsRequisicao r, string recurso)
        {
            if (!Registros(recurso).TryGetValue(Id(r), out var registro))
                return Falha(404, "Invalid parameter id.");
            var imagens = r.Json as JObject;
            foreach (var imagem in imagens?.Properties().Where(p => p.Name.StartsWith("picture_source_")) ?? Enumerable.Empty<JProperty>())
                registro[imagem.Name] = imagem.Value;
            return ClsResposta.Json(new JObject { ["message"] = "Created", ["id"] = Id(r), ["code"] = 201 }, 201);
        }

        private ClsResposta NovaSessao()
        {
            var token = Guid.NewGuid().ToString("N");
            var refresh = Guid.NewGuid().ToString("N");
            var agora = DateTime.Now;
            _tokens[token] = agora.AddHours(3);
            _refreshTokens[refresh] = token;
            // store_id is always ID_LOJA, whatever consumer_key or code the session came from.
            return ClsResposta.Json(new JObject
            {
                ["message"] = "Authorized", ["code"] = 200, ["access_token"] = token, ["refresh_token"] = refresh,
                ["date_expiration_access_token"] = agora.AddHours(3).ToString("yyyy-MM-dd HH:mm:ss"),
                ["date_expiration_refresh_token"] = agora.AddDays(30).ToString("yyyy-MM-dd HH:mm:ss"),
                ["date_activated"] = agora.ToString("yyyy-MM-dd HH:mm:ss"), ["api_host"] = Prefixo + "web_api", ["store_id"] = ID_LOJA
            });
        }

        private ClsResposta Autorizado(ClsRequisicao r, Func<ClsResposta> acao)
        {
            var token = r.Request.QueryString["access_token"];
            return token != null && _tokens.TryGetValue(token, out var validade) && validade > DateTime.Now ? acao() : Falha(401, "Invalid access token.");
        }

        private static long Id(ClsRequisicao r) => long.TryParse(r["id"], out var id) ? id : 0;

        private static ClsResposta Falha(int codigo, string causa) =>
            ClsResposta.Json(new JObject { ["message"] = causa, ["code"] = codigo, ["causes"] = new JArray(causa) }, codigo);

        /// <summary>Inicia tambem o FTP de imagens da loja.</summary>
        public new ClsServidorTray Iniciar()
        {
            base.Iniciar();
            var servicos = new ServiceCollection();
            servicos.Configure<DotNetFileSystemOptions>(o => o.RootPath = PastaFtp);
            servicos.Configure<FtpServerOptions>(o => { o.ServerAddress = new Uri(Prefixo).Host; o.Port = PortaFtp; });
            servicos.AddFtpServer(ftp => ftp.UseDotNetFileSystem());
            servicos.AddSingleton<IMembershipProvider, ClsUsuarioFtp>();
            _ftp = servicos.BuildServiceProvider();
            _ftp.GetRequiredService<IFtpServerHost>().StartAsync(CancellationToken.None).GetAwaiter().GetResult();
            return this;
        }

        public new void Dispose()
        {
            try {
                _ftp?.GetRequiredService<IFtpServerHost>().StopAsync(CancellationToken.None).GetAwaiter().GetResult();
                (_ftp as IDisposable)?.Dispose();
            } catch (Exception) {
            }
            base.Dispose();
        }

        /// <summary>O usuario do FTP da loja.</summary>
        private class ClsUsuarioFtp : IMembershipProvider
        {
            public Task<MemberValidationResult> ValidateUserAsync(string usuario, string senha) =>
                Task.FromResult(usuario == USUARIO_FTP && senha == SENHA_FTP
                    ? new MemberValidationResult(MemberValidationStatus.AuthenticatedUser,
                        new ClaimsPrincipal(new ClaimsIdentity(new[] { new Claim(ClaimTypes.Name, usuario) }, "ftp")))
                    : new MemberValidationResult(MemberValidationStatus.InvalidLogin));
        }

        public static void Main(string[] args)
        {
            var servidor = new ClsServidorTray(args.Length > 0 ? args[0] : null).Iniciar();
            Console.WriteLine("Tray atendendo em " + servidor.Prefixo + "web_api; FTP de imagens em " + servidor.PastaFtp);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
