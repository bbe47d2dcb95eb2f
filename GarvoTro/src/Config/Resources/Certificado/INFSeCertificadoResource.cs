/*
 * Contract to send, delete and query a certificate; Enviar returns a string, and email defaults to
 * null.
 */
using GarvoTro.Config.Entities;

namespace GarvoTro.Config.Resources.Certificado {
    public interface INFSeCertificadoResource {
        string Enviar(string idCertificado, string caminhoCertificado, string senha, string email = null);
        void Deletar(string idCertificado);
        ClsNFSeConfigCertificado Consultar(string idCertificadoOuCnpj);
    }
}
