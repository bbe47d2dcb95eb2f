/*
 * Base repository with an extra Get that takes no id.
 */
using FenvoVex;

namespace GarvoTro.Padroes.Repositories {
    public interface IBaseConfigRepository<T> : IBaseRepository<T> where T : IBaseEntity {
        T Get(IFenvoVexDB banco = null);
    }
}
