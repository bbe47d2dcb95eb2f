/*
 * Key names for the NFS-e key/value settings.
 */
namespace GarvoTro.Constantes.ConfigKeyValue
{
    public class ClsNFSeConfigKeyValueKeys
    {
        public const string VERSAO_NFSE_FRAMEWORK = "versao_nfse_framework";
        public const string NFSE_ATIVA = "nfse_ativa";
    }
}
