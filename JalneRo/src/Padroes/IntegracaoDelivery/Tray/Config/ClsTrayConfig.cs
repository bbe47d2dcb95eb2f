/*
 * Holds the Tray store integration settings, loading them from ClsConfigKeyValue when constructed
 * and writing them back with Save. The endpoint URLs are not cached: each read queries the store
 * for a path and joins it to ApiHost. IsValid and UploadImagensIsValid check that the fields
 * needed for API access and for image upload are filled. TestarAutenticacao and
 * TestarEnvioImagensFTP exercise those settings against the live services and signal failure by
 * throwing.
 */
using System;
using System.Data.SQLite;

namespace JalneRo.Padroes.IntegracaoDelivery.Tray.Config
{
    public class ClsTrayConfig
    {
        #region PROPRIEDADES
        /// <summary>
        /// ConsumerKey and ConsumerSecret are fixed getter values. CarregarConfiguracao does not
        /// load them and Save does not write them.
        /// </summary>
        public string ConsumerKey { get => "YOUR_TRAY_CONSUMER_KEY"; }
        public string ConsumerSecret { get => "YOUR_TRAY_CONSUMER_SECRET"; }
        public string AppCode { get; set; }
        public string ApiHost { get; set; }
        public string FtpEndereco { get; set; }
        public string FtpUsuario { get; set; }
        public string FtpSenha { get; set; }
        public string FtpDiretorioImagens { get; set; }
        public string UrlPublicaImagens { get; set; }
        public bool SincronizarVariacoes { get; set; }
        #endregion

        #region URL'
        /// <summary>
        /// Each URL property queries the store on every read and joins ApiHost, a slash and the
        /// stored path, so ApiHost "H" with path "p" gives "H/p". A null ApiHost makes the result
        /// start with the slash, because C# concatenation treats null as empty.
        /// </summary>
        public string UrlAuth { get => ApiHost + "/" + Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue.GetValue<string>("tray_url_auth"); }
        public string UrlProducts { get => ApiHost + "/" + Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue.GetValue<string>("tray_url_products"); }
        public string UrlProductsVariants { get => ApiHost + "/" + Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue.GetValue<string>("tray_url_products_variants"); }
        public string UrlOrders { get => ApiHost + "/" + Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue.GetValue<string>("tray_url_orders"); }
        public string UrlBrands { get => ApiHost + "/" + Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue.GetValue<string>("tray_url_brands"); }
        public string UrlCategories { get => ApiHost + "/" + Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue.GetValue<string>("tray_url_categories"); }
        public string UrlProductImages { get => ApiHost + "/" + Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue.GetValue<string>("tray_url_product_images"); }
        public string UrlVariantImages { get => ApiHost + "/" + Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue.GetValue<string>("tray_url_variant_images"); }
        #endregion

        /// <summary>
        ///     Carrega as configurações de acesso e sincronização
        /// </summary>
        public ClsTrayConfig()
        {
            // Loading in the constructor means each new instance reads every setting from the
            // store. An instance keeps those values until CarregarConfiguracao is called again.
            CarregarConfiguracao();
        }

        /// <summary>
        ///     Carrega as configurações de acesso e sincronização
        /// </summary>
        public void CarregarConfiguracao()
        {
            AppCode = Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue.GetValue<string>("tray_app_code");
            ApiHost = Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue.GetValue<string>("tray_api_host");
            FtpEndereco = Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue.GetValue<string>("tray_ftp_endereco");
            FtpUsuario = Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue.GetValue<string>("tray_ftp_usuario");
            FtpSenha = Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue.GetValue<string>("tray_ftp_senha");
            FtpDiretorioImagens = Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue.GetValue<string>("tray_ftp_diretorio_imagens");
            UrlPublicaImagens = Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue.GetValue<string>("tray_url_publica_imagens");
            // Only the variant flag has an explicit default, which is false when the key is not
            // stored.
            SincronizarVariacoes = Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue.GetValue<bool>("tray_sincronizar_variacoes", defaultValue: false);
        }
        
        public void Save()
        {
            // Writes each loaded setting back under the same key CarregarConfiguracao reads. The
            // URL paths and the consumer credentials are not written.
            Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue.SetValue("tray_app_code", AppCode);
            Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue.SetValue("tray_api_host", ApiHost);
            Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue.SetValue("tray_ftp_endereco", FtpEndereco);
            Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue.SetValue("tray_ftp_usuario", FtpUsuario);
            Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue.SetValue("tray_ftp_senha", FtpSenha);
            Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue.SetValue("tray_ftp_diretorio_imagens", FtpDiretorioImagens);
            Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue.SetValue("tray_url_publica_imagens", UrlPublicaImagens);
            Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue.SetValue("tray_sincronizar_variacoes", SincronizarVariacoes);
        }

        /// <summary>
        ///     Verifica se as configurações comuns a integração são válidas
        /// </summary>
        /// <returns>true se configurações são válidas, false em caso contrário.</returns>
        public bool IsValid()
        {
            // Only AppCode and ApiHost are required here; UploadImagensIsValid checks the FTP
            // settings separately.
            return FenvoVex.Extensions.ClsString.NotIsNullOrWhiteSpace(AppCode) && FenvoVex.Extensions.ClsString.NotIsNullOrWhiteSpace(ApiHost);
        }

        /// <summary>
        ///     Valida se a configuração de acesso à API é válida.
        /// </summary>
        /// <exception cref="Exception">Mensagem de exceção se configurações não forem válidas.</exception>
        public void TestarAutenticacao()
        {
            // Any exception from Autenticar propagates to the caller, which is how a failed test
            // is reported. The using block disposes the worker either way.
            using (Sync.ClsAuthSync worker = new Sync.ClsAuthSync())
            {
                worker.Autenticar();
            }
        }

        public void TestarEnvioImagensFTP(Action<string> progress = null)
        {
            // Init variáveis.
            System.Drawing.Bitmap img = Properties.Resources.logo_mibedex;
            // Every test uploads the bundled logo bitmap under this same fixed remote name.
            string imgName = "image_teste.jpg";

            // Realiza posta no FTP.
            using (Utils.ClsTrayFtpImageClient ftpClient = new Utils.ClsTrayFtpImageClient())
            {
                // Posta imagem.
                ftpClient.UploadImageFtp(img, imgName, progress);

                // Testa se foi possível acessar a imagem postada.
                if(!Utils.ClsTrayFtpImageClient.UrlImageExists(imgName))
                    throw new Exception("Não foi possível acessar a imagem pela URL pública '" + UrlPublicaImagens + "/" + imgName + "'");

                // Deleta imagem do FTP.
                ftpClient.DeleteImageFtp(imgName);
            }
        }

        public bool UploadImagensIsValid()
        {
            // All five FTP and public image fields must be non-blank for uploads to count as
            // configured.
            return FenvoVex.Extensions.ClsString.NotIsNullOrWhiteSpace(FtpEndereco) &&
                   FenvoVex.Extensions.ClsString.NotIsNullOrWhiteSpace(FtpUsuario) &&
                   FenvoVex.Extensions.ClsString.NotIsNullOrWhiteSpace(FtpSenha) &&
                   FenvoVex.Extensions.ClsString.NotIsNullOrWhiteSpace(FtpDiretorioImagens) &&
                   FenvoVex.Extensions.ClsString.NotIsNullOrWhiteSpace(UrlPublicaImagens);
        }
    }
}
