/*
 * Reads and writes two NFS-e settings, the framework version and the active flag, as key/value
 * entries through INFSeConfigKeyValueRepository, using the keys from ClsNFSeConfigKeyValueKeys.
 */
using FenvoVex;
using GarvoTro.Constantes.ConfigKeyValue;
using GarvoTro.Padroes;
using GarvoTro.Repositories.ConfigKeyValue;

namespace GarvoTro.ConfigKeyValue.Services
{
    public class ClsNFSeConfigKeyValueService : INFSeConfigKeyValueService
    {
        private INFSeConfigKeyValueRepository _configKeyValueRepository;

        public ClsNFSeConfigKeyValueService(INFSeConfigKeyValueRepository configKeyValueRepository)
        {
            _configKeyValueRepository = configKeyValueRepository;
        }
        public int? GetVersaoNFSeFramework()
        {
            // Read as a nullable int, unlike the plain bool read in GetNfseAtivo.
            return _configKeyValueRepository.GetValue<int?>(ClsNFSeConfigKeyValueKeys.VERSAO_NFSE_FRAMEWORK);
        }
        public void SetVersaoNFSeFramework(int versao,IFenvoVexDB pBanco = null)
        {
            // Each setter wraps its single write in ClsDBUtils.Transaction, passes the optional
            // pBanco along, and writes through the Conexao of the banco it receives.
            ClsDBUtils.Transaction(banco =>
            {
                _configKeyValueRepository.SetValue(ClsNFSeConfigKeyValueKeys.VERSAO_NFSE_FRAMEWORK, versao, banco.Conexao);
            }, pBanco);
        }
        public bool GetNfseAtivo()
        {
            return _configKeyValueRepository.GetValue<bool>(ClsNFSeConfigKeyValueKeys.NFSE_ATIVA);
        }
        public void SetNfseAtivo(bool nfseAtivo, IFenvoVexDB pBanco = null)
        {
            ClsDBUtils.Transaction(banco =>
            {
                _configKeyValueRepository.SetValue(ClsNFSeConfigKeyValueKeys.NFSE_ATIVA, nfseAtivo, banco.Conexao);
            }, pBanco);
        }
    }
}
