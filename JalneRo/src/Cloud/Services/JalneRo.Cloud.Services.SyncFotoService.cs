/*
 * Declares sending queued photos over a given connection and checking whether any are still
 * pending.
 */
using JalneRo.Cloud.Repositories;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao.Impresso;
using Npgsql;

namespace JalneRo.Cloud.Services
{
    public interface ISyncFotoService
    {
        void SincronizarFotos(NpgsqlConnection connection);
        bool ExistePendencias(NpgsqlConnection connection);
    }    
}
