using System;
using System.IO;

namespace JalneRo.Padroes.S3
{
    /// <summary>
    /// Armazenamento de arquivos na nuvem (buckets de backup e de fotos).
    /// </summary>
    public interface IAmazonS3
    {
        void EnviarArquivo(string bucketName, Stream conteudo, string chave);

        void EnviarArquivo(string bucketName, string caminhoArquivo, EventHandler<ClsAmazonS3Progresso> progresso);

        byte[] BaixarArquivoBytes(string bucketName, string chave);

        void DeletarArquivo(string bucketName, string chave);
    }

    /// <summary>
    /// Andamento de um envio: bytes ja transferidos e total.
    /// </summary>
    public class ClsAmazonS3Progresso : EventArgs
    {
        public ClsAmazonS3Progresso(long transferredBytes, long totalBytes)
        {
            TransferredBytes = transferredBytes;
            TotalBytes = totalBytes;
        }

        public long TransferredBytes { get; }
        public long TotalBytes { get; }
    }
}
