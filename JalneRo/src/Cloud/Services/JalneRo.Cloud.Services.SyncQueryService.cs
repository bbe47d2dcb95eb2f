/*
 * Declares data synchronization, an API connectivity test that needs no connection, sending the
 * health check, and a check for pending items.
 */
using JalneRo.Cloud.Models;
using JalneRo.Cloud.Repositories;
using Npgsql;

namespace JalneRo.Cloud.Services
{
    public interface ISyncQueryService
    {
        void SincronizarDados(NpgsqlConnection connection);
        bool TestarComunicacaoApi();
        void EnviarHealthCheck(NpgsqlConnection connection);
        bool ExistePendencias(NpgsqlConnection connection);
    }    
}
