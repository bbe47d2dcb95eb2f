/*
 * Service contract for company configuration that reads it and saves it, with an optional database
 * handle on save. It can also send it, synchronize it or attach a certificate id, and each of
 * those three takes and returns a ClsNFSeConfigDadosEmpresa.
 */
using FenvoVex;
using GarvoTro.Config.Entities;

namespace GarvoTro.Config.Services {
    public interface INFSeConfigDadosEmpresaService {
        ClsNFSeConfigDadosEmpresa Get ();
        ClsNFSeConfigDadosEmpresa SaveOrUpdate (ClsNFSeConfigDadosEmpresa config, IFenvoVexDB banco = null);
        ClsNFSeConfigDadosEmpresa EnviarDadosEmpresa (ClsNFSeConfigDadosEmpresa dadosEmpresa);
        ClsNFSeConfigDadosEmpresa SincronizarDadosEmpresa (ClsNFSeConfigDadosEmpresa dadosEmpresa);
        ClsNFSeConfigDadosEmpresa AtualizarCertificado (ClsNFSeConfigDadosEmpresa dadosEmpresa, string idCertificado);
    }
}
