using System;
using System.IO;

namespace JalneRo.Padroes.S3
{
    /// <summary>
    /// STAND-IN do cliente do armazenamento em nuvem (servidor externo, nao reconstruido). Nao faz
    /// chamada de rede: toda operacao informa que o armazenamento nao esta disponivel, e quem
    /// chamou trata o erro como faria com o servico fora do ar.
    /// </summary>
    public class ClsAmazonS3 : IAmazonS3
    {
        private const string MENSAGEM = "O armazenamento em nuvem não está disponível.";

        public void EnviarArquivo(string bucketName, Stream conteudo, string chave) => throw new InvalidOperationException(MENSAGEM);

        public void EnviarArquivo(string bucketName, string caminhoArquivo, EventHandler<ClsAmazonS3Progresso> progresso) => throw new InvalidOperationException(MENSAGEM);

        public byte[] BaixarArquivoBytes(string bucketName, string chave) => throw new InvalidOperationException(MENSAGEM);

        public void DeletarArquivo(string bucketName, string chave) => throw new InvalidOperationException(MENSAGEM);
    }
}
