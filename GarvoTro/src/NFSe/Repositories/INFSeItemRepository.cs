/*
 * Item repository adding DeleteAllByNFSe, which takes a note id and a list of excepted ids, and
 * whose database handle has no default.
 */
using FenvoVex;
using GarvoTro.NFSe.Entities;
using GarvoTro.Padroes.Repositories;
using System.Collections.Generic;

namespace GarvoTro.NFSe.Repositories {
    public interface INFSeItemRepository : IBaseRepository<ClsNFSeItem> {
        void DeleteAllByNFSe(long idNFSe, List<long> idsExcecao, IFenvoVexDB banco);
    }
}
