/*
 * Extends the NFSe company data with its tax assessment regime.
 */
using GarvoTro.NFSe.Entities;

namespace GarvoTro.Config.Entities {
    public interface IDadosEmpresa : INFSeDadosEmpresa {
        EnumNFSeRegimeApuracaoTributaria RegimeApuracaoTributaria { get; }
    }
}
