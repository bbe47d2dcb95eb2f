/*
 * Contract to query company data by CPF/CNPJ, send it, and attach a Plugnotas certificate id.
 */
using GarvoTro.Config.Entities;

namespace GarvoTro.Config.Resources.Empresa {
    public interface INFSeEmpresaResource {
        ClsNFSeConfigDadosEmpresa Consultar(string cpfCnpj);
        void Enviar(ClsNFSeConfigDadosEmpresa dadosEmpresa);
        void AtualizarCertificado(string cpfCnpj, string idCertificadoPlugnotas);
    }
}
