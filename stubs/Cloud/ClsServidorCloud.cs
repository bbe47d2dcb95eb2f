// Local replacement of the cloud server (JalneRo Cloud/Services/ClsHttpClientService; its address is the sync.config_sync
// keys sbl_api_host and sbl_url_commands) and of its storage, an S3-compatible server at the storage address the program
// names (Padroes/S3/ClsAmazonS3, https://s3.sa-east-1.amazonaws.com, mapped to this machine by
// stubs/ServidorHttpLocal/certificado.sh).
// Storage: path-style buckets, PUT/GET/HEAD/DELETE /{bucket}/{key} (the SDK's aws-chunked bodies are decoded), the
// objects kept in memory. Activation: POST /api/Ativacoes {"Id", "Document", "Filename"} takes the backup the store
// sent to the bucket linkcloudbackup (refused when it is not there) and answers the activation's id; GET
// /api/Ativacoes/{id} answers its status (Concluido once restored). Commands: POST /api/commands and
// /api/commands/transaction keep the store's encrypted SQL commands, in order. The calls carry the headers Chave,
// CpfCnpj and Licenca. Start: mono stubs/Cloud/bin/Debug/Cloud.exe (API http://127.0.0.24:24088/api, storage on
// 127.0.24.3:443).
using Newtonsoft.Json.Linq;
using ServidorHttpLocal;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace Cloud
{
    public class ClsServidorCloud : ClsServidorHttpLocal, IDisposable
    {
        public const string PREFIXO_PADRAO = "http://127.0.0.24:24088/api/";
        public const string CHAVE = "YOUR_API_KEY";
        public const string BUCKET_BACKUP = "linkcloudbackup";
        public const string BUCKET_FOTOS = "linkcloudstorage";

        /// <summary>Cada ativacao: Id, Document, Filename, IdAtivacao, Status.</summary>
        public List<JObject> Ativacoes { get; } = new List<JObject>();
        /// <summary>Os comandos recebidos (Id, CommandSql cifrado), na ordem.</summary>
        public List<JObject> Comandos { get; } = new List<JObject>();
        public ClsServidorS3 Armazenamento { get; }

        public ClsServidorCloud(string prefixo = PREFIXO_PADRAO, string prefixoArmazenamento = ClsServidorS3.PREFIXO_PADRAO) : base(prefixo)
        {
            Armazenamento = new ClsServidorS3(prefixoArmazenamento);

            Rota("POST", "/Ativacoes", r => DaLoja(r, () =>
            {
                var ativacao = r.Json;
                var arquivo = (string)ativacao?["Filename"];
                if (string.IsNullOrWhiteSpace(arquivo) || (string)ativacao["Document"] != r.Cabecalho("CpfCnpj"))
                    return ClsResposta.Erro(400, "Informe o arquivo e o documento da loja.");
                if (!Armazenamento.Existe(BUCKET_BACKUP, arquivo))
                    return ClsResposta.Erro(404, "Arquivo de backup não encontrado no armazenamento: " + arquivo);
                ativacao["IdAtivacao"] = Guid.NewGuid();
                // the backup is restored into the store's cloud database (14 = Aguardando_Processamento)
                ativacao["Status"] = 14;
                Ativacoes.Add((JObject)ativacao);
                return ClsResposta.Json(ativacao, 201);
            }));
            Rota("GET", "/Ativacoes/{id}", r => DaLoja(r, () =>
            {
                var ativacao = Ativacoes.FirstOrDefault(a => (string)a["IdAtivacao"] == r["id"]);
                if (ativacao == null)
                    return ClsResposta.Erro(404, "Ativação não encontrada.");
                // restored once read back: the backup leaves the storage (3 = Concluido)
                if ((int)ativacao["Status"] == 14) {
                    Armazenamento.Remover(BUCKET_BACKUP, (string)ativacao["Filename"]);
                    ativacao["Status"] = 3;
                }
                return ClsResposta.Json(ativacao);
            }));
            Rota("POST", "/commands", r => DaLoja(r, () => Receber(new JArray(r.Json))));
            Rota("POST", "/commands/transaction", r => DaLoja(r, () => Receber(r.Json as JArray)));
        }

        private ClsResposta Receber(JArray comandos)
        {
            if (comandos == null || comandos.Count == 0 || comandos.Any(c => string.IsNullOrWhiteSpace((string)c["CommandSql"])))
                return ClsResposta.Json(new { title = "Comando inválido.", status = 400, errors = new { messages = new[] { "Nenhum comando SQL informado." } } }, 400);
            Comandos.AddRange(comandos.Cast<JObject>());
            return ClsResposta.Json(new { Result = comandos.Count });
        }

        private static ClsResposta DaLoja(ClsRequisicao r, Func<ClsResposta> acao) =>
            r.Cabecalho("Chave") != CHAVE || string.IsNullOrWhiteSpace(r.Cabecalho("CpfCnpj")) || string.IsNullOrWhiteSpace(r.Cabecalho("Licenca"))
                ? ClsResposta.Json(new { title = "Chave de acesso inválida ou não informada.", status = 401, errors = new { messages = new[] { "Não autorizado." } } }, 401)
                : acao();

        /// <summary>Inicia tambem o armazenamento.</summary>
        public new ClsServidorCloud Iniciar()
        {
            Armazenamento.Iniciar();
            base.Iniciar();
            return this;
        }

        public new void Dispose()
        {
            Armazenamento.Dispose();
            base.Dispose();
        }

        public static void Main(string[] args)
        {
            new ClsServidorCloud().Iniciar();
            Console.WriteLine("Cloud atendendo em " + PREFIXO_PADRAO + "; armazenamento em " + ClsServidorS3.PREFIXO_PADRAO);
            Thread.Sleep(Timeout.Infinite);
        }
    }

    /// <summary>
    /// Armazenamento compativel com S3 (buckets pelo caminho): guarda, devolve e apaga objetos.
    /// </summary>
    public class ClsServidorS3 : ClsServidorHttpLocal
    {
        public const string PREFIXO_PADRAO = "https://s3.sa-east-1.amazonaws.com:443/";

        /// <summary>Objetos por "bucket/chave".</summary>
        public Dictionary<string, byte[]> Objetos { get; } = new Dictionary<string, byte[]>();

        public ClsServidorS3(string prefixo = PREFIXO_PADRAO) : base(prefixo)
        {
            Rota("PUT", "/{bucket}/{*chave}", r =>
            {
                if (string.IsNullOrEmpty(r.Cabecalho("Authorization")))
                    return Erro(403, "AccessDenied", "Requisição sem assinatura.");
                lock (Objetos)
                    Objetos[r["bucket"] + "/" + r["chave"]] = Conteudo(r);
                return ClsResposta.Vazio(200);
            });
            Func<ClsRequisicao, ClsResposta> ler = r =>
            {
                byte[] conteudo;
                lock (Objetos)
                    Objetos.TryGetValue(r["bucket"] + "/" + r["chave"], out conteudo);
                return conteudo == null ? Erro(404, "NoSuchKey", "The specified key does not exist.")
                    : new ClsResposta { Bytes = conteudo, TipoConteudo = "application/octet-stream" };
            };
            Rota("GET", "/{bucket}/{*chave}", ler);
            Rota("HEAD", "/{bucket}/{*chave}", ler);
            Rota("DELETE", "/{bucket}/{*chave}", r =>
            {
                Remover(r["bucket"], r["chave"]);
                return ClsResposta.Vazio(204);
            });
        }

        public bool Existe(string bucket, string chave)
        {
            lock (Objetos)
                return Objetos.ContainsKey(bucket + "/" + chave);
        }

        public void Remover(string bucket, string chave)
        {
            lock (Objetos)
                Objetos.Remove(bucket + "/" + chave);
        }

        /// <summary>O corpo do objeto; o envio em partes assinadas (aws-chunked) e decodificado.</summary>
        private static byte[] Conteudo(ClsRequisicao r)
        {
            var corpo = r.Bytes ?? new byte[0];
            if (!(r.Cabecalho("Content-Encoding") ?? "").Contains("aws-chunked") && !(r.Cabecalho("x-amz-content-sha256") ?? "").StartsWith("STREAMING-"))
                return corpo;
            var saida = new MemoryStream();
            var posicao = 0;
            while (posicao < corpo.Length) {
                var fimLinha = IndexOf(corpo, posicao);
                var cabecalho = Encoding.ASCII.GetString(corpo, posicao, fimLinha - posicao);
                var tamanho = Convert.ToInt32(cabecalho.Split(';')[0].Trim(), 16);
                posicao = fimLinha + 2;
                if (tamanho == 0)
                    break;
                saida.Write(corpo, posicao, tamanho);
                posicao += tamanho + 2;
            }
            return saida.ToArray();
        }

        private static int IndexOf(byte[] dados, int inicio)
        {
            for (var i = inicio; i < dados.Length - 1; i++)
                if (dados[i] == '\r' && dados[i + 1] == '\n')
                    return i;
            return dados.Length;
        }

        private static ClsResposta Erro(int status, string codigo, string mensagem) =>
            ClsResposta.Texto($"<?xml version=\"1.0\" encoding=\"UTF-8\"?><Error><Code>{codigo}</Code><Message>{mensagem}</Message></Error>", status, "application/xml");
    }
}
