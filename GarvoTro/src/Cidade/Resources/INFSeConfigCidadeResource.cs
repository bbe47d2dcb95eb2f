/*
 * Contract that fetches a city's NFSe configuration by its city code.
 */
using GarvoTro.Cidade.Entities;

namespace GarvoTro.Cidade.Resources {
    public interface INFSeConfigCidadeResource {
        ClsNFSeConfigCidade Consultar(string codigoCidade);
    }
}
