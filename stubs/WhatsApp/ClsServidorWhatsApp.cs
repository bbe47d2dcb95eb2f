// Local replacement of the WhatsApp session API (JalneRo Administrativo/Parametrizacoes/ConfigWhatsApp/Services/
// ClsHttpClientApiWhatsappService, https://whatsappapi.example/). The admin token creates, reads and deletes accounts
// (admin/users); an account's token opens its session (session/connect), which shows a pairing QR code (session/qr,
// a PNG data URI of the code) until a phone reads it: POST /aparelho/ler {"codigo", "numero"} is the phone reading the
// code, which logs the session in. session/status tells whether it is connected and logged in; session/logout ends it.
// Start: mono stubs/WhatsApp/bin/Debug/WhatsApp.exe (https on 127.0.24.12:443, after stubs/ServidorHttpLocal/certificado.sh).
using Newtonsoft.Json.Linq;
using ServidorHttpLocal;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using ZXing;
using ZXing.QrCode;

namespace WhatsApp
{
    public class ClsServidorWhatsApp : ClsServidorHttpLocal
    {
        public const string PREFIXO_PADRAO = "https://whatsappapi.example:443/";
        public const string TOKEN_ADMIN = "YOUR_ADMIN_TOKEN";

        public class ClsConta
        {
            public string Id, Nome, Token, Codigo, Numero;
            public bool Conectado, Logado;
        }

        public List<ClsConta> Contas { get; } = new List<ClsConta>();

        public ClsServidorWhatsApp(string prefixo = PREFIXO_PADRAO) : base(prefixo)
        {
            Rota("POST", "/admin/users", r => DoAdmin(r, () =>
            {
                var nome = (string)r.Json?["name"];
                var token = (string)r.Json?["token"];
                if (string.IsNullOrWhiteSpace(token))
                    return Sessao(400, false, null, "missing token");
                var existente = Contas.FirstOrDefault(c => c.Token == token || (!string.IsNullOrWhiteSpace(nome) && c.Nome == nome));
                if (existente != null)
                    return Sessao(409, false, new JObject { ["id"] = existente.Id }, "user already exists");
                var conta = new ClsConta { Id = Guid.NewGuid().ToString("N").Substring(0, 12), Nome = nome, Token = token };
                Contas.Add(conta);
                return Sessao(201, true, new JObject { ["id"] = conta.Id, ["name"] = nome, ["token"] = token });
            }));
            Rota("GET", "/admin/users/{id}", r => DoAdmin(r, () =>
                Sessao(200, true, new JArray(Contas.Where(c => c.Id == r["id"]).Select(c => new JObject { ["id"] = c.Id, ["name"] = c.Nome })))));
            Rota("DELETE", "/admin/users/{id}/full", r => DoAdmin(r, () =>
                Contas.RemoveAll(c => c.Id == r["id"]) > 0 ? Sessao(200, true, null) : Sessao(404, false, null, "user not found")));

            Rota("POST", "/session/connect", r => DaConta(r, conta =>
            {
                conta.Conectado = true;
                if (!conta.Logado)
                    conta.Codigo = Guid.NewGuid().ToString("N").Substring(0, 16).ToUpperInvariant();
                return Sessao(200, true, Dados(conta, "Connected"));
            }));
            Rota("GET", "/session/qr", r => DaConta(r, conta =>
            {
                if (conta.Logado)
                    return Sessao(500, false, null, "already logged in");
                if (!conta.Conectado)
                    return Sessao(500, false, null, "no session");
                var dados = Dados(conta, null);
                dados["QRCode"] = "data:image/png;base64," + ImagemQrCode(conta.Codigo);
                return Sessao(200, true, dados);
            }));
            Rota("GET", "/session/status", r => DaConta(r, conta => Sessao(200, true, Dados(conta, null))));
            Rota("POST", "/session/logout", r => DaConta(r, conta =>
            {
                if (!conta.Logado)
                    return Sessao(500, false, null, "no session");
                conta.Logado = conta.Conectado = false;
                conta.Numero = null;
                return Sessao(200, true, new JObject { ["Details"] = "Logged out" });
            }));

            // O aparelho lendo o QR code mostrado
            Rota("POST", "/aparelho/ler", r =>
            {
                var conta = Contas.FirstOrDefault(c => c.Conectado && !c.Logado && c.Codigo == (string)r.Json?["codigo"]);
                if (conta == null)
                    return Sessao(404, false, null, "invalid code");
                conta.Logado = true;
                conta.Numero = (string)r.Json?["numero"] ?? "5500000000000";
                return Sessao(200, true, Dados(conta, "Logged in"));
            });
        }

        private static ClsResposta Sessao(int codigo, bool sucesso, JToken dados, string erro = null)
        {
            var corpo = new JObject { ["code"] = codigo, ["success"] = sucesso, ["data"] = dados };
            if (erro != null)
                corpo["error"] = erro;
            return ClsResposta.Json(corpo, codigo);
        }

        private static JObject Dados(ClsConta conta, string detalhes) => new JObject
        {
            ["Id"] = conta.Id, ["Details"] = detalhes, ["Connected"] = conta.Conectado, ["LoggedIn"] = conta.Logado,
            ["Jid"] = conta.Numero == null ? "" : conta.Numero + "@s.whatsapp.net", ["Events"] = "All"
        };

        private static string ImagemQrCode(string codigo)
        {
            var escritor = new BarcodeWriter { Format = BarcodeFormat.QR_CODE, Options = new QrCodeEncodingOptions { Width = 256, Height = 256, Margin = 1 } };
            using (var imagem = escritor.Write(codigo))
            using (var ms = new MemoryStream())
            {
                imagem.Save(ms, ImageFormat.Png);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        private ClsResposta DoAdmin(ClsRequisicao r, Func<ClsResposta> acao) =>
            r.Cabecalho("Authorization") == TOKEN_ADMIN ? acao() : Sessao(401, false, null, "unauthorized");

        private ClsResposta DaConta(ClsRequisicao r, Func<ClsConta, ClsResposta> acao)
        {
            var conta = Contas.FirstOrDefault(c => c.Token == r.Cabecalho("token"));
            return conta == null ? Sessao(401, false, null, "unauthorized") : acao(conta);
        }

        public static void Main(string[] args)
        {
            new ClsServidorWhatsApp(args.Length > 0 ? args[0] : PREFIXO_PADRAO).Executar();
        }
    }
}
