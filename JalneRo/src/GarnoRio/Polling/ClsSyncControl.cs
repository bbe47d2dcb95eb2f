/*
 * Maps the sync_control_garnorio table, which several stations share to decide which one imports
 * orders. The table holds the serial of the station doing the polling, the last heartbeat time and
 * the last imported order id. GetForUpdate reads and locks the row for a claim, Update writes all
 * three fields back, and each static method changes one column. None of the UPDATE statements has
 * a WHERE clause, so each one changes every row in the table.
 */
using JalneRo.Cloud.Config;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex.Extensions;
using System;

namespace JalneRo.GarnoRio.Polling
{
    public class ClsSyncControl
    {
        public string SerialDispositivoSincronizando { get; set; }
        public DateTime? DataHoraHealthCheck { get; set; }
        public long? UltimoIdPedidoSincronizado { get; set; }

        /// <summary>
        /// Writes every field at once, so a field left null on this object stores NULL in the
        /// table.
        /// </summary>
        public void Update(ClsBDPostgresSQLSimple banco)
        {
            using var cmd = new NpgsqlCommand(@"
                UPDATE sync_control_garnorio SET 
                    serial_dispositivo_sincronizando = @serial_dispositivo_sincronizando, 
                    data_hora_health_check = @data_hora_health_check,
                    ultimo_id_pedido_sincronizado = @ultimo_id_pedido_sincronizado;");

            cmd.Parameters.AddWithValue("serial_dispositivo_sincronizando", SerialDispositivoSincronizando);
            cmd.Parameters.AddWithValue("data_hora_health_check", DataHoraHealthCheck);
            cmd.Parameters.AddWithValue("ultimo_id_pedido_sincronizado", UltimoIdPedidoSincronizado);

            banco.ExecutaQuery(cmd);
        }

        public static void UpdateDataHoraHealthCheck(
            ClsBDPostgresSQLSimple banco,
            DateTime dataHoraHealthCheck)
        {
            using var cmd = new NpgsqlCommand("UPDATE sync_control_garnorio SET data_hora_health_check = @data_hora_health_check;");

            cmd.Parameters.AddWithValue("data_hora_health_check", dataHoraHealthCheck);

            banco.ExecutaQuery(cmd);
        }

        /// <summary>
        /// Changes only the owning serial; the heartbeat and last id keep their values.
        /// </summary>
        public static void UpdateSerialDispositivoSincronizando(
            ClsBDPostgresSQLSimple banco,
            string serialDispositivoSincronizando)
        {
            using var cmd = new NpgsqlCommand("UPDATE sync_control_garnorio SET serial_dispositivo_sincronizando = @serial_dispositivo_sincronizando;");

            cmd.Parameters.AddWithValue("serial_dispositivo_sincronizando", serialDispositivoSincronizando);

            banco.ExecutaQuery(cmd);
        }

        /// <summary>
        /// Called after each saved order during import, inside the same ExecutaTransacao call as
        /// the save.
        /// </summary>
        public static void UpdateUltimoIdPedidoSincronizado(
            ClsBDPostgresSQLSimple banco,
            long ultimoIdPedidoSincronizado)
        {
            using var cmd = new NpgsqlCommand("UPDATE sync_control_garnorio SET ultimo_id_pedido_sincronizado = @ultimo_id_pedido_sincronizado;");

            cmd.Parameters.AddWithValue("ultimo_id_pedido_sincronizado", ultimoIdPedidoSincronizado);

            banco.ExecutaQuery(cmd);
        }

        /// <summary>
        /// FOR UPDATE locks the rows read until the surrounding transaction ends, so the call must
        /// run inside one for the lock to matter. With no row in the table, the method returns
        /// null.
        /// </summary>
        public static ClsSyncControl GetForUpdate(ClsBDPostgresSQLSimple banco)
        {
            ClsSyncControl syncControl = null;
            using (var cmd = new NpgsqlCommand("SELECT * FROM sync_control_garnorio FOR UPDATE;"))
            {
                banco.ExecutaLeitura(cmd, (dr) =>
                {
                    // Nullable reads keep NULL columns as null, and callers choose the defaults,
                    // such as 0 for the last id.
                    syncControl = new ClsSyncControl
                    {
                        SerialDispositivoSincronizando = dr.Get<string>("serial_dispositivo_sincronizando"),
                        DataHoraHealthCheck = dr.Get<DateTime?>("data_hora_health_check"),
                        UltimoIdPedidoSincronizado = dr.Get<long?>("ultimo_id_pedido_sincronizado"),
                    };
                });
            }

            return syncControl;
        }
    }
}
