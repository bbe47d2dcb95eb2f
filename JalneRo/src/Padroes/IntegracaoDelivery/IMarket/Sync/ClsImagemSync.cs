/*
 * Uploads a product photo. The photo is cropped to 3:4 and posted as a multipart file, and the
 * server file name comes back in a contract. The contract mappers throw NotSupportedException and
 * the parameterless Sync does nothing, so Sync(simple) is the only working entry point.
 */
using JalneRo.Padroes.IntegracaoDelivery.DataLink;
using JalneRo.Padroes.IntegracaoDelivery.IMarket.Config;
using JalneRo.Padroes.IntegracaoDelivery.IMarket.DataContracts;
using JalneRo.Padroes.IntegracaoDelivery.IMarket.Helpers;
using JalneRo.Padroes.IntegracaoDelivery.IMarket.WebClient;
using JalneRo.Padroes.IntegracaoDelivery.Sync;
using static FenvoVex.ClsStatica;
using System;
using System.Drawing;
using System.Net.Http;

namespace JalneRo.Padroes.IntegracaoDelivery.IMarket.Sync
{
    public class ClsImagemSync : ISync<ClsImagemSimple, ClsImagemContract>, IDisposable
    {
       private ClsIMarketConfig config;

        public ClsImagemSync(ClsIMarketConfig config)
        {
            this.config = config;
        }

        public ClsImagemContract ToContract(ClsImagemSimple simple)
        {
            throw new NotSupportedException();
        }

        public ClsImagemSimple FromContract(ClsImagemContract contract)
        {
            throw new NotSupportedException();
        }

        public ClsImagemContract Sync(ClsImagemSimple simple)
        {
                try
                {
                    // An empty photo makes no request and returns a contract with an empty path.
                    if (simple.Foto.Length > 0)
                    {
                        Image image = ClsImagemHelper.CropImage(Converter.ByteToImage(simple.Foto));
                        // The cropped bytes replace simple.Foto, so the caller's object ends up
                        // holding the cropped version.
                        simple.Foto = Converter.ImageToByte(image);

                        // The extension comes from the image sent to CropImage's output: a Bitmap
                        // created by cropping reports MemoryBmp, giving "imagem.bmp", while an
                        // image left uncropped keeps its decoded format.
                        return new ClsImagemContract(ClsWebClient<ClsImagemContract>.PostFileWithBearerToken(config.Authorization, config.use_agent, config.url_base, config.sufix_url_file, simple.Foto, "imagem." + ClsImagemHelper.GetImageExtension(image), HttpMethod.Post));
                    }
                    return new ClsImagemContract(string.Empty);
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine(ex.Message);
                    throw;
                }
        }

        public void Sync()
        {
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
