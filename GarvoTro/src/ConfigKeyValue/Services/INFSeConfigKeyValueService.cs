/*
 * Gets and sets the framework version; the setter requires a database handle.
 */
using FenvoVex;

namespace GarvoTro.ConfigKeyValue.Services {
    public interface INFSeConfigKeyValueService {
        int? GetVersaoNFSeFramework();

        void SetVersaoNFSeFramework(int versao, IFenvoVexDB pBanco);
    }
}
