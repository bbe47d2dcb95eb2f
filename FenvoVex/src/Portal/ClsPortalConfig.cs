/*
 * Chooses between fixed production and homologation addresses for the licensing portal and its
 * license web service, returning the production constant when the private flag is true and the
 * homologation constant otherwise.
 */
namespace FenvoVex.Portal
{
    public static class ClsPortalConfig
    {
        /// <summary>
        /// Starts as true and is exposed only through the read-only AmbienteProducao getter, so
        /// both URL properties return their production constants while it keeps this value.
        /// </summary>
        private static bool _ambienteProducao = true;

        public static bool AmbienteProducao { get { return _ambienteProducao; } }

        public const string BASE_URL_PRODUCAO = "http://licencas-portal.example/licenciamento/";
        public const string BASE_URL_HOMOLOGACAO = "http://203.0.113.184/ProjetosWeb/licenciamento/";
        public static string BaseUrlPortal
        {
            get
            {
                if (AmbienteProducao)
                    return BASE_URL_PRODUCAO;
                else
                    return BASE_URL_HOMOLOGACAO;
            }
        }

        // Url dos WsLicenca:
        public const string URL_WSLICENCA_PRODUCAO = "http://www.licencas-portal.example/wsLicenca/server5/server.php";
        public const string URL_WSLICENCA_HOMOLOGACAO = "http://203.0.113.180:8080/ProjetosWeb/wsLicenca/server5/server.php";
        public static string UrlWsLicencaPortal
        {
            get
            {
                if (AmbienteProducao)
                    return URL_WSLICENCA_PRODUCAO;
                else
                    return URL_WSLICENCA_HOMOLOGACAO;
            }
        }
    }
}
