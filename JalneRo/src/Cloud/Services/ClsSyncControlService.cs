/*
 * Decides which device may run the sync, using the sync.sync_control row as a lease. Most members
 * pass straight through to the repository. VerificaSePodeSincronizar locks the row inside its own
 * transaction and grants the lease when no device holds it, when the caller already holds it, or
 * when the holder's health check is more than 180 seconds old. On a grant it stamps the caller's
 * serial and the database time.
 */
using System;
using JalneRo.Cloud.Models;
using JalneRo.Cloud.Repositories;
using JalneRo.Padroes;
using Npgsql;

namespace JalneRo.Cloud.Services
{
    public class ClsSyncControlService : ISyncControlService
    {
        /// <summary>
        /// Seconds a holder may go without a health check before another device can take the lease
        /// over.
        /// </summary>
        private const int TEMPO_LIMITE_SEM_SINCRONIZAR = 180;
        
        private readonly ISyncControlRepository _syncControlRepository;

        public ClsSyncControlService(ISyncControlRepository syncControlRepository)
        {
            _syncControlRepository = syncControlRepository;
        }
        
        public ClsSyncControl GetSyncControlForUpdate(NpgsqlConnection connection)
        {
            return _syncControlRepository.GetSyncControlForUpdate(connection);
        }

        public void UpdateSyncControl(NpgsqlConnection connection, ClsSyncControl syncControl)
        {
            _syncControlRepository.UpdateSyncControl(connection, syncControl);
        }

        public void UpdateDataHoraHealthCheck(NpgsqlConnection connection, DateTime dataHoraHealthCheck)
        {
            _syncControlRepository.UpdateDataHoraHealthCheck(connection, dataHoraHealthCheck);
        }
        
        public void UpdateSerialDispositivoSincronizando(NpgsqlConnection connection, string serialDispositivoSincronizando)
        {
            _syncControlRepository.UpdateSerialDispositivoSincronizando(connection, serialDispositivoSincronizando);
        }

        public bool VerificaSePodeSincronizar (NpgsqlConnection connection, string serialDispositivoAtual)
        {
            // The database clock is read before the transaction starts and is stored as the new
            // health-check time on a grant.
            var dataHora = ClsBDPostgreSQL.GetInstancia().GetDataHora(connection);

            var retorno = false;
            // The transaction keeps the FOR UPDATE lock until Commit, so two devices checking at
            // the same moment are serialized: the second one sees the first one's serial and a
            // fresh health check, and is refused.
            using (var transaction = connection.BeginTransaction())
            {
                try
                {
                    var syncControl = this.GetSyncControlForUpdate(connection);

                    bool podeSincronizar;
                    // If the table has no row, syncControl is null and this access throws; the
                    // catch then rolls back and the method returns false.
                    if (syncControl.SerialDispositivoSincronizando == null || syncControl.SerialDispositivoSincronizando == serialDispositivoAtual)
                    {
                        podeSincronizar = true;
                    }
                    else
                    {
                        // Compares the local clock with the stored health-check time. A null
                        // health check makes the nullable span null and refuses the lease.
                        // Example: a check 200 s old exceeds the 180 s limit, so the lease is
                        // taken over.
                        var timeSpan = DateTime.Now - syncControl.DataHoraHealthCheck;
                        var timeSpanLimitDataSinc = TimeSpan.FromSeconds(TEMPO_LIMITE_SEM_SINCRONIZAR);
                        podeSincronizar = timeSpan != null && timeSpan.Value > timeSpanLimitDataSinc;
                    }

                    if (podeSincronizar)
                    {
                        syncControl.SerialDispositivoSincronizando = serialDispositivoAtual;
                        syncControl.DataHoraHealthCheck = dataHora;
                        this.UpdateSyncControl(connection, syncControl);
                        retorno = true;
                    }

                    transaction.Commit();
                }
                catch (Exception e)
                {
                    // Any failure, including a lock or update error, is logged and returns false
                    // instead of propagating.
                    transaction.Rollback();
                    ClsErrosLog.RegistrarErro(e);
                }
            }

            return retorno;
        }
    }
}
