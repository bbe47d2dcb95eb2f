/*
 * Uploads every stored online-store product photo to an S3 bucket. EnviarImagensParaS3 loads all
 * photo rows, turns each byte array into an Image, re-encodes it through GetStream and sends it
 * under a key built from the client id, photo id and format.
 */
using System;
using System.IO;
using JalneRo.Administrativo.Licenca;
using JalneRo.Padroes.S3;
using Newtonsoft.Json;
using FenvoVex;
using FenvoVex.ThreadManagement.AndamentoThread;
using Image = System.Drawing.Image;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market
{
    public class ClsPlug4MarketImageResource
    {
        private static readonly IAmazonS3 _serviceS3 = new ClsAmazonS3();
        private static string BucketName => "lojas-online-storage";

        public static void EnviarImagensParaS3()
        {
            var idCliente = ClsLicenca.GetIdCliente();
            var fotos = ClsLojasOnlineFoto.GetAll(null);

            foreach (var fotoRow in fotos)
            {
                var image = ClsStatica.Converter.ByteToImage(fotoRow.Foto);
                
                // For example, client 7, photo 12 and format jpg give
                // produto_foto/7/produto_foto_12.jpg, so a rerun targets the same key for each
                // photo.
                var objectKey = $"produto_foto/{idCliente}/produto_foto_{fotoRow.IdFoto}.{fotoRow.Formato}";

                // One stream is created and disposed per photo, right after its upload.
                using (var ms = GetStream(image))
                {
                    _serviceS3.EnviarArquivo(BucketName, ms, objectKey);
                }
            }
        }

        private static MemoryStream GetStream(Image obj)
        {
            // Sent in the image's own format (the key carries that extension), at original size.
            return new MemoryStream(ClsStatica.Converter.ImageToByte(obj, obj.RawFormat));
        }


    }
}
