/*
 * Get and Sincronizar both return a ClsNFSeConfigCidade and take no arguments.
 */
using FenvoVex;
using GarvoTro.Cidade.Entities;

namespace GarvoTro.NFSe.Services {
    public interface INFSeConfigCidadeService {
        ClsNFSeConfigCidade Get();
        ClsNFSeConfigCidade Sincronizar();
    }
}
