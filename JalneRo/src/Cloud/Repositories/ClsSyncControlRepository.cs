/*
 * Reads and writes the sync.sync_control table through the shared ClsBDPostgreSQL instance on
 * whatever connection the caller passes. GetSyncControlForUpdate takes a row lock with FOR UPDATE,
 * which in PostgreSQL lasts until the enclosing transaction ends, so the caller must open a
 * transaction first for the lock to protect the updates that follow. The update methods then write
 * the row while that lock is held. None of the UPDATE statements has a WHERE clause, so each one
 * sets its columns on every row of the table.
 */
using JalneRo.Cloud.Models;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex.Extensions;
using System;
using System.Text;

namespace JalneRo.Cloud.Repositories
{
    public class ClsSyncControlRepository : ISyncControlRepository
    {
        public ClsSyncControl GetSyncControlForUpdate(NpgsqlConnection connection)
        {
            // Returned as null if the read callback never assigns it, for example when the table
            // has no row.
            ClsSyncControl syncControl = null;

            var commandText = new StringBuilder();
            commandText.Append("SELECT serial_dispositivo_sincronizando, data_hora_health_check ");
            commandText.Append("FROM sync.sync_control ");
            commandText.Append("FOR UPDATE;");

            using (var command = new NpgsqlCommand(commandText.ToString(), connection))
            {
                ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(
                    command,
                    reader =>
                    {
                        syncControl = new ClsSyncControl
                        {
                            SerialDispositivoSincronizando = reader.Get<string>("serial_dispositivo_sincronizando"),
                            DataHoraHealthCheck = reader.Get<DateTime?>("data_hora_health_check")
                        };
                    }, false);
            }

            return syncControl;
        }

        public void UpdateSyncControl(NpgsqlConnection connection, ClsSyncControl syncControl)
        {
            var commandText = new StringBuilder();
            commandText.Append("UPDATE sync.sync_control ");
            commandText.Append("SET serial_dispositivo_sincronizando = @serial_dispositivo_sincronizando, data_hora_health_check = @data_hora_health_check;");

            using (var command = new NpgsqlCommand(commandText.ToString(), connection))
            {
                command.Parameters.AddWithValue("serial_dispositivo_sincronizando", syncControl.SerialDispositivoSincronizando);
                command.Parameters.AddWithValue("data_hora_health_check", syncControl.DataHoraHealthCheck);
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
            }
        }

        /// <summary>
        /// Refreshes only the health-check time and leaves the holder serial unchanged, which keeps
        /// the current holder from being treated as stale by the 180-second check in
        /// ClsSyncControlService.
        /// </summary>
        public void UpdateDataHoraHealthCheck(NpgsqlConnection connection, DateTime dataHoraHealthCheck)
        {
            var commandText = new StringBuilder();
            commandText.Append("UPDATE sync.sync_control ");
            commandText.Append("SET data_hora_health_check = @data_hora_health_check;");

            using (var command = new NpgsqlCommand(commandText.ToString(), connection))
            {
                command.Parameters.AddWithValue("data_hora_health_check", dataHoraHealthCheck);
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
            }
        }

        /// <summary>
        /// Changes only the holder serial and leaves the stored health-check time as it was.
        /// </summary>
        public void UpdateSerialDispositivoSincronizando(NpgsqlConnection connection, string serialDispositivoSincronizando)
        {
            var commandText = new StringBuilder();
            commandText.Append("UPDATE sync.sync_control ");
            commandText.Append("SET serial_dispositivo_sincronizando = @serial_dispositivo_sincronizando;");

            using (var command = new NpgsqlCommand(commandText.ToString(), connection))
            {
                command.Parameters.AddWithValue("serial_dispositivo_sincronizando", serialDispositivoSincronizando);
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
            }
        }
    }
}
