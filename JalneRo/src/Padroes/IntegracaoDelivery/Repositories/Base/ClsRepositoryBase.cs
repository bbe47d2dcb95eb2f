/*
 * Base class for the delivery-integration repositories. The constructor stores the shared database
 * instance and opens a separate connection from the configured server, port, superuser credentials
 * and database, which subclasses use for their commands.
 */
using System;

namespace JalneRo.Padroes.IntegracaoDelivery.Repositories.Base
{
    public class ClsRepositoryBase : IDisposable
    {
        public ClsBDPostgreSQL _banco;

        public Npgsql.NpgsqlConnection _connection;

        public ClsRepositoryBase()
        {
            _banco = ClsBDPostgreSQL.GetInstancia();
            _connection = ClsBDPostgreSQL.GetNewConnection(
                ClsConfig.BDServer,
                ClsConfig.BDPort,
                ClsConfig.BDSuperUsuarioLogin,
                ClsConfig.BDSuperUsuarioPassword,
                ClsConfig.BDDatabase,
                false,
                false);
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

    }
}
