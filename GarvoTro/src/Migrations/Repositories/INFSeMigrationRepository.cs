/*
 * Runs an SQL script, optionally on a given database handle.
 */
using FenvoVex;

namespace GarvoTro.Migrations.Repositories {
    public interface INFSeMigrationRepository {
        void ExecuteSql(string escript, IFenvoVexDB banco = null);
    }
}
