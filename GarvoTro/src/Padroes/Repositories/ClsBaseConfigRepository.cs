/*
 * Repository base for settings tables that hold a single row. Saving always stamps Id 1 before
 * delegating, and Get reads the first row inside a transaction, returning default(T) when the
 * table is empty.
 */
using Npgsql;
using FenvoVex;

namespace GarvoTro.Padroes.Repositories
{
    public abstract class ClsBaseConfigRepository<T> : ClsBaseRepository<T>, IBaseConfigRepository<T> where T : IBaseEntity
    {
        public override void SaveOrUpdate(T entity, IFenvoVexDB banco = null)
        {
            entity.Id = 1;
            base.SaveOrUpdate(entity, banco);
        }

        public T Get(IFenvoVexDB banco = null)
        {
            T entity = default(T);
            ClsDBUtils.Transaction(b =>
            {
                NpgsqlCommand cmd = new NpgsqlCommand(@"SELECT * FROM " + Table + " LIMIT 1;");
                b.ExecutaLeitura(cmd, dr => entity = FromData(dr, b));
            }, banco);
            return entity;
        }
    }
}
