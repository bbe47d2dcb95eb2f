/*
 * Contract with two hooks, one taking an emission configuration and one taking a note.
 */
using GarvoTro.Config.Entities;
using GarvoTro.NFSe.Entities;

namespace GarvoTro.ColetaDados.Services {
    public interface INFSeColetaDadosService {
        void ConfigHandle(ClsNFSeConfigEmissao configNFSe);
        void EmissaoHandle(ClsNFSe nfse);
    }
}
