/*
 * Service contract for the certificate configuration, where Get and SaveOrUpdate read and write it
 * and SaveOrUpdate takes an optional database handle. The remaining methods send, delete or
 * synchronize a certificate, and sending and synchronizing return a configuration.
 */
using FenvoVex;
using GarvoTro.Config.Entities;

namespace GarvoTro.Config.Services {
    public interface INFSeConfigCertificadoService {
        ClsNFSeConfigCertificado Get();
        ClsNFSeConfigCertificado SaveOrUpdate(ClsNFSeConfigCertificado config, IFenvoVexDB banco = null);
        ClsNFSeConfigCertificado EnviarCertificado(ClsNFSeConfigCertificado certificado, string caminhoCertificado, string senha, string email = null);
        void DeletarCertificado(ClsNFSeConfigCertificado certificado);
        ClsNFSeConfigCertificado SincronizarCertificado(string idCertificado);
    }
}
