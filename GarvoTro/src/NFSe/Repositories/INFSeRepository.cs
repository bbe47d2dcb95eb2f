/*
 * Note repository adding a filtered GetAll whose eight filters and database handle all default to
 * null, so callers name only the arguments they need.
 */
using FenvoVex;
using GarvoTro.NFSe.Entities;
using GarvoTro.Padroes.Repositories;
using System.Collections.Generic;

namespace GarvoTro.NFSe.Repositories {
    public interface INFSeRepository : IBaseRepository<ClsNFSe> {
        List<ClsNFSe> GetAll(long? id = null, ClsPeriodo periodo = null, string serie = null,
            long? numero = null, EnumNFSeSituacao? situacao = null, long? idTomador = null, long? idNegociacaoItemVendido = null, long? idNFSeSubstituida = null, IFenvoVexDB banco = null);
    }
}
