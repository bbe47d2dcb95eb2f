/*
 * Every operation here builds a new S3 client with CriarCliente, makes one blocking call by
 * waiting on the SDK's async method, and disposes the client before returning, so nothing is
 * shared between calls except the constants. Stream uploads leave the caller's stream open. File
 * uploads go through TransferUtility, use the file name as the key, and pass progress on as
 * ClsAmazonS3Progresso. Downloads copy the whole object into memory. Blocking with
 * GetAwaiter().GetResult() means SDK failures reach the caller as the original exception, not
 * wrapped in an AggregateException.
 */
using Amazon;
using Amazon.S3;
using Amazon.S3.Model;
using Amazon.S3.Transfer;
using System;
using System.IO;

namespace JalneRo.Padroes.S3
{
    /// <summary>
    /// Cliente do armazenamento em nuvem (S3): backups da ativacao do cloud e fotos dos produtos.
    /// Os buckets sao enderecados pelo caminho, no endpoint regional do servico.
    /// </summary>
    public class ClsAmazonS3 : IAmazonS3
    {
        /// <summary>
        /// Both this endpoint and the AuthenticationRegion in CriarCliente point at sa-east-1.
        /// Requests are signed for that region, so change the two together.
        /// </summary>
        private const string SERVICE_URL = "https://s3.sa-east-1.amazonaws.com";
        private const string ACCESS_KEY = "<ACCESS_KEY>";
        private const string SECRET_KEY = "<SECRET_KEY>";

        private static AmazonS3Client CriarCliente()
        {
            // ForcePathStyle puts the bucket name in the URL path instead of in the host name.
            var config = new AmazonS3Config
            {
                ServiceURL = SERVICE_URL,
                AuthenticationRegion = RegionEndpoint.SAEast1.SystemName,
                ForcePathStyle = true
            };

            return new AmazonS3Client(ACCESS_KEY, SECRET_KEY, config);
        }

        public void EnviarArquivo(string bucketName, Stream conteudo, string chave)
        {
            using (var client = CriarCliente())
            {
                // AutoCloseStream is false, so the SDK leaves the stream open and the caller still
                // owns it and must dispose it.
                client.PutObjectAsync(new PutObjectRequest { BucketName = bucketName, Key = chave, InputStream = conteudo, AutoCloseStream = false })
                    .GetAwaiter().GetResult();
            }
        }

        /// <summary>
        /// Envia o arquivo com o proprio nome como chave, informando o andamento do envio.
        /// </summary>
        public void EnviarArquivo(string bucketName, string caminhoArquivo, EventHandler<ClsAmazonS3Progresso> progresso)
        {
            // The usings dispose the TransferUtility first and the client after it, both only
            // after the upload has finished.
            using (var client = CriarCliente())
            using (var transferencia = new TransferUtility(client))
            {
                // Only the file name becomes the key, so files with the same name from different
                // folders land on the same key in the bucket.
                var request = new TransferUtilityUploadRequest
                {
                    BucketName = bucketName,
                    FilePath = caminhoArquivo,
                    Key = Path.GetFileName(caminhoArquivo)
                };

                // The handler is attached only when a callback is given. The sender passed on is
                // this instance, not the TransferUtility.
                if (progresso != null)
                    request.UploadProgressEvent += (s, e) => progresso(this, new ClsAmazonS3Progresso(e.TransferredBytes, e.TotalBytes));

                transferencia.UploadAsync(request).GetAwaiter().GetResult();
            }
        }

        public byte[] BaixarArquivoBytes(string bucketName, string chave)
        {
            using (var client = CriarCliente())
            using (var response = client.GetObjectAsync(bucketName, chave).GetAwaiter().GetResult())
            using (var memoria = new MemoryStream())
            {
                // The whole object is buffered in a MemoryStream before the array is returned, so
                // memory use grows with the object's size.
                response.ResponseStream.CopyTo(memoria);
                return memoria.ToArray();
            }
        }

        public void DeletarArquivo(string bucketName, string chave)
        {
            using (var client = CriarCliente())
            {
                client.DeleteObjectAsync(bucketName, chave).GetAwaiter().GetResult();
            }
        }
    }
}
