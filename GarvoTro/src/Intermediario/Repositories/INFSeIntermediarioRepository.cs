/*
 * Loads an intermediary by id, optionally on a given database handle.
 */
using FenvoVex;
using GarvoTro.Intermediario.Entities;

namespace GarvoTro.Intermediario.Repositories {
    public interface INFSeIntermediarioRepository {
        INFSeIntermediario GetById(long id, IFenvoVexDB banco = null);
    }
}
