using GarvoTro.Config.Entities;
using GarvoTro.Padroes.Repositories;

namespace GarvoTro.Config.Repositories {
    /// <summary>
    /// The certificate columns of the single nfse_config row.
    /// </summary>
    public interface INFSeConfigCertificadoRepository : IBaseConfigRepository<ClsNFSeConfigCertificado> {
    }
}
