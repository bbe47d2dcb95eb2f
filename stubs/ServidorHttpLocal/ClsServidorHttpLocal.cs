// Base of the local replacements of outside HTTP services: an HttpListener on a prefix of this machine, a table of
// routes ("GET /order/v1.0/orders/{id}") and JSON in and out. Each replacement adds its routes and keeps what it is sent.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace ServidorHttpLocal
{
    public class ClsRequisicao
    {
        public HttpListenerRequest Request { get; set; }
        public Dictionary<string, string> Parametros { get; } = new Dictionary<string, string>();
        public string Corpo { get; set; }
        /// <summary>O corpo como chegou (arquivos).</summary>
        public byte[] Bytes { get; set; }

        public string this[string parametro] => Parametros.TryGetValue(parametro, out var valor) ? valor : null;

        public JToken Json => ClsCorpoJson.Ler(Corpo);

        /// <summary>Campos de um formulario (application/x-www-form-urlencoded).</summary>
        public Dictionary<string, string> Formulario =>
            (Corpo ?? "").Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries).Select(par => par.Split(new[] { '=' }, 2))
                .ToDictionary(par => WebUtility.UrlDecode(par[0]), par => par.Length > 1 ? WebUtility.UrlDecode(par[1]) : "");

        public string Cabecalho(string nome) => Request.Headers[nome];
    }

    public class ClsResposta
    {
        public int Status { get; set; } = 200;
        public string Conteudo { get; set; }
        public string TipoConteudo { get; set; } = "application/json; charset=utf-8";
        public byte[] Bytes { get; set; }

        public static ClsResposta Json(object valor, int status = 200) =>
            new ClsResposta { Status = status, Conteudo = valor is JToken token ? token.ToString(Formatting.None) : JsonConvert.SerializeObject(valor) };

        public static ClsResposta Texto(string texto, int status = 200, string tipo = "text/plain; charset=utf-8") =>
            new ClsResposta { Status = status, Conteudo = texto, TipoConteudo = tipo };

        public static ClsResposta Vazio(int status = 204) => new ClsResposta { Status = status };

        public static ClsResposta Erro(int status, string mensagem) => Json(new { error = mensagem, message = mensagem }, status);
    }

    public class ClsServidorHttpLocal : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly List<Tuple<string, Regex, Func<ClsRequisicao, ClsResposta>>> _rotas = new List<Tuple<string, Regex, Func<ClsRequisicao, ClsResposta>>>();
        private Thread _thread;

        /// <summary>Endereco em que o servidor atende (termina com '/').</summary>
        public string Prefixo { get; }

        /// <summary>Cada requisicao recebida: metodo, caminho e corpo.</summary>
        public List<string> Recebidas { get; } = new List<string>();

        public ClsServidorHttpLocal(string prefixo)
        {
            Prefixo = prefixo.EndsWith("/") ? prefixo : prefixo + "/";
            _listener.Prefixes.Add(Prefixo);
        }

        /// <summary>Registra uma rota; "{nome}" num trecho do caminho captura o valor.</summary>
        public void Rota(string metodo, string caminho, Func<ClsRequisicao, ClsResposta> acao)
        {
            // "{*nome}" captura o resto do caminho, com suas barras
            var padrao = "^" + Regex.Replace(Regex.Replace(Regex.Escape(caminho), @"\\\{\\\*(\w+)}", "(?<$1>.+)"), @"\\\{(\w+)}", "(?<$1>[^/]+)") + "/?$";
            _rotas.Add(Tuple.Create(metodo.ToUpperInvariant(), new Regex(padrao, RegexOptions.IgnoreCase), acao));
        }

        public ClsServidorHttpLocal Iniciar()
        {
            // Mono's HttpListener reads an https port's certificate from this process's own folder
            var uri = new Uri(Prefixo);
            if (uri.Scheme == "https") {
                var pasta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono", "httplistener");
                Directory.CreateDirectory(pasta);
                // replacements started together read these files while others copy them: copied only when they differ, and renamed into place whole
                foreach (var extensao in new[] { ".cer", ".pvk" }) {
                    string origem = Path.Combine("/etc/ssl/servicos-locais-stubs", "443" + extensao), destino = Path.Combine(pasta, uri.Port + extensao);
                    if (File.Exists(destino) && File.ReadAllBytes(destino).SequenceEqual(File.ReadAllBytes(origem)))
                        continue;
                    string temporario = destino + "." + Guid.NewGuid().ToString("N");
                    File.Copy(origem, temporario);
                    try {
                        File.Move(temporario, destino);
                    } catch (IOException) {
                        File.Replace(temporario, destino, null);
                    }
                }
            }
            _listener.Start();
            _thread = new Thread(Atender) { IsBackground = true, Name = GetType().Name };
            _thread.Start();
            return this;
        }

        private void Atender()
        {
            while (_listener.IsListening) {
                HttpListenerContext contexto;
                try {
                    contexto = _listener.GetContext();
                } catch (Exception) {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Responder(contexto));
            }
        }

        private void Responder(HttpListenerContext contexto)
        {
            ClsResposta resposta;
            try {
                byte[] bytes;
                using (var memoria = new MemoryStream()) {
                    contexto.Request.InputStream.CopyTo(memoria);
                    bytes = memoria.ToArray();
                }
                var corpo = (contexto.Request.ContentEncoding ?? Encoding.UTF8).GetString(bytes);

                var caminho = contexto.Request.Url.AbsolutePath;
                var raiz = new Uri(Prefixo).AbsolutePath.TrimEnd('/');
                if (raiz.Length > 0 && caminho.StartsWith(raiz, StringComparison.OrdinalIgnoreCase))
                    caminho = caminho.Substring(raiz.Length);
                caminho = Uri.UnescapeDataString(caminho);

                lock (Recebidas)
                    Recebidas.Add($"{contexto.Request.HttpMethod} {caminho} {corpo}");

                resposta = null;
                foreach (var rota in _rotas) {
                    var encontrado = rota.Item2.Match(caminho);
                    if (rota.Item1 != contexto.Request.HttpMethod.ToUpperInvariant() || !encontrado.Success)
                        continue;

                    var requisicao = new ClsRequisicao { Request = contexto.Request, Corpo = corpo, Bytes = bytes };
                    foreach (var nome in rota.Item2.GetGroupNames().Where(nome => !char.IsDigit(nome[0])))
                        requisicao.Parametros[nome] = encontrado.Groups[nome].Value;

                    lock (this)
                        resposta = rota.Item3(requisicao);
                    break;
                }

                resposta = resposta ?? ClsResposta.Erro(404, "Recurso não encontrado: " + caminho);
            } catch (Exception ex) {
                resposta = ClsResposta.Erro(500, ex.Message);
            }

            try {
                contexto.Response.StatusCode = resposta.Status;
                var bytes = resposta.Bytes ?? (resposta.Conteudo == null ? new byte[0] : Encoding.UTF8.GetBytes(resposta.Conteudo));
                if (bytes.Length > 0)
                    contexto.Response.ContentType = resposta.TipoConteudo;
                contexto.Response.ContentLength64 = bytes.Length;
                if (contexto.Request.HttpMethod != "HEAD")
                    contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
                contexto.Response.Close();
            } catch (Exception) {
            }
        }

        public void Dispose()
        {
            try {
                _listener.Stop();
                _listener.Close();
            } catch (Exception) {
            }
        }

        /// <summary>Executa o servidor ate o processo ser encerrado (programas de linha de comando das replacements).</summary>
        public void Executar()
        {
            Iniciar();
            Console.WriteLine(GetType().Name + " atendendo em " + Prefixo);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
