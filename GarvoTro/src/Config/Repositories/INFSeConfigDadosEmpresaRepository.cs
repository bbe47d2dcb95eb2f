using GarvoTro.Config.Entities;
using GarvoTro.Padroes.Repositories;

namespace GarvoTro.Config.Repositories {
    /// <summary>
    /// The company and issuing columns of the single nfse_config row.
    /// </summary>
    public interface INFSeConfigDadosEmpresaRepository : IBaseConfigRepository<ClsNFSeConfigDadosEmpresa> {
    }
}
