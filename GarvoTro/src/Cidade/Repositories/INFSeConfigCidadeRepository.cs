using GarvoTro.Cidade.Entities;
using GarvoTro.Padroes.Repositories;

namespace GarvoTro.Cidade.Repositories {
    /// <summary>
    /// The single stored row of the city's NFS-e settings.
    /// </summary>
    public interface INFSeConfigCidadeRepository : IBaseConfigRepository<ClsNFSeConfigCidade> {
    }
}
