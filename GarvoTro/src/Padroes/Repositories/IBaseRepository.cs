/*
 * Generic contract for entities with a long Id covering save, delete, existence and table checks,
 * and lookup by id. It also maps an entity to Npgsql parameters and maps raw data plus optional
 * extras back into an entity.
 */
using Npgsql;
using FenvoVex;
using System.Collections.Generic;

namespace GarvoTro.Padroes.Repositories {
    public interface IBaseRepository<T> where T : IBaseEntity {
        void SaveOrUpdate(T entity, IFenvoVexDB banco = null);
        void Delete(long id, IFenvoVexDB banco = null);
        bool Exists(long id, IFenvoVexDB banco = null);
        bool TableExists(IFenvoVexDB banco = null);
        List<NpgsqlParameter> ToParameters(T entity);
        T FromData(object data, IFenvoVexDB banco = null, params object[] extras);

        T GetById(long id, IFenvoVexDB banco = null);
    }
}
