/*
 * Constant application name and base addresses. Because they are const, their values are compiled
 * into every assembly that references them.
 */
namespace JalneRo.Tributone
{
    public static class TributoneConstants
    {
        public const string APP_NAME = "Gestor Fiscal";

        public const string API_BASE_URL = "https://api.gestorfiscal.net.br";
        public const string APP_BASE_URL = "https://gestorfiscal.net.br";
        public const string APP_INTEGRACAO_URL = "https://gestorfiscal.net.br/integracao";
    }
}
