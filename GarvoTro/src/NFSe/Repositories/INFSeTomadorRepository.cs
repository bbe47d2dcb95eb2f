/*
 * Loads a tomador by id, optionally on a given database handle.
 */
using FenvoVex;
using GarvoTro.NFSe.Entities;

namespace GarvoTro.NFSe.Repositories {
    public interface INFSeTomadorRepository {
        INFSeTomador GetById(long id, IFenvoVexDB banco = null);
    }
}
