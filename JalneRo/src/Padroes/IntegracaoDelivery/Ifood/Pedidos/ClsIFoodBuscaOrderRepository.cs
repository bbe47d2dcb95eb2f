/*
 * Reads iFood order records joined with their polling events from PostgreSQL. Get finds the newest
 * polling row for one order by short reference and/or order id; GetOrdersNaoIntegrados lists
 * orders whose latest event in the last day is not a cancellation, that the user did not cancel,
 * and that have no delivery record; GetCountOrdersNaoIntegrados counts pending orders with a
 * comparable filter. Event times are stored as text and cast to TIMESTAMP inside the SQL for the
 * 24-hour window.
 */
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataSimples;
using JalneRo.Padroes.IntegracaoDelivery.Repositories.Base;
using Npgsql;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Pedidos
{
    public class ClsIFoodBuscaOrderRepository : ClsRepositoryBase
    {
        /// <summary>
        /// Builds the WHERE clause from whichever identifiers are non-null and returns null when no
        /// row matches.
        /// </summary>
        public ClsIFoodOrderPollingSimple Get(NpgsqlConnection connection = null, string pIdPedido = null, string pIdOrder = null)
        {
            // Without either identifier the text would read "WHERE ORDER BY", so the call is
            // stopped here before any SQL runs.
            if (pIdPedido == null && pIdOrder == null)
                throw new Exception("Não foi possível encontrar o pedido.");

            // The query text ends at WHERE on purpose; the conditions are appended below, and the
            // join yields one row per polling event of the order.
            using (NpgsqlCommand command = new NpgsqlCommand(@"
                SELECT 
                    *
                FROM atendimento_delivery_ifood_order order_ifood
                INNER JOIN atendimento_delivery_ifood_polling as polling
                    ON polling.correlationid = order_ifood.id_order
                WHERE
            ", connection))
            {
                ClsIFoodOrderPollingSimple simple = null;

                List<string> wheres = new List<string>();

                if (pIdPedido != null)
                {
                    wheres.Add("short_reference = @short_reference");
                    command.Parameters.AddWithValue("@short_reference", pIdPedido);
                }

                if (pIdOrder != null)
                {
                    wheres.Add("id_order = @id_order");
                    command.Parameters.AddWithValue("@id_order", pIdOrder);
                }
                // With both identifiers the clause becomes "short_reference = @short_reference AND
                // id_order = @id_order", so both must match the same row.
                command.CommandText += string.Join(" AND ", wheres);
                // Newest event first and LIMIT 1, so an order with PLACED at 10:00 and CONFIRMED
                // at 10:05 returns the CONFIRMED row's code and time.
                command.CommandText += @"
                    ORDER BY polling.createdAt DESC
                    LIMIT 1;";

                NpgsqlDataReader dr = null;

                try
                {
                    dr = _banco.ExecutaQueryComLeitura(command);

                    if (dr.Read())
                    {
                        // GetString and GetBoolean throw on a NULL column, so each of these
                        // columns must be filled on the matching row; the numeric key is turned
                        // into text.
                        simple = new ClsIFoodOrderPollingSimple(
                                                                dr.GetString(dr.GetOrdinal("id_order")),
                                                                dr.GetString(dr.GetOrdinal("short_reference")),
                                                                dr.GetString(dr.GetOrdinal("createdat")),
                                                                dr.GetString(dr.GetOrdinal("metadata")),
                                                                dr.GetBoolean(dr.GetOrdinal("cancelado_pelo_usuario")),
                                                                dr.GetString(dr.GetOrdinal("code")),
                                                                dr.GetInt64(dr.GetOrdinal("id_atendimento_delivery_ifood_order")).ToString());



                    }
                }
                finally
                {
                    // Runs even when reading throws, so the reader is closed on every path.
                    if (dr != null && !dr.IsClosed)
                        dr.Close();
                }

                return simple;
            }
        }


        /// <summary>
        /// Pega os pedidos que ainda não foram integrados ou trabalha o os pedidos existentes no último polling
        /// </summary>
        public List<ClsAtendimentoDeliveryIfoodOrderSimple> GetOrdersNaoIntegrados()
        {
            // The inner query keeps only the newest event per order from the last 24 hours
            // (DISTINCT ON with createdat DESC); the outer filters drop orders whose newest event
            // is CANCELLED, orders flagged by the user, and orders already present in
            // atendimento_delivery. For example events PLACED 09:00 and CANCELLED 09:10 leave
            // CANCELLED as newest, so the order is excluded.
            using (NpgsqlCommand command = new NpgsqlCommand(@"
                    SELECT polling.code as code, *
                    FROM atendimento_delivery_ifood_order
                             INNER JOIN (
                        SELECT DISTINCT ON (correlationid) code,
                                                           correlationid,
                                                           createdat
                        FROM atendimento_delivery_ifood_polling p
                        WHERE createdat::TIMESTAMP > NOW() - INTERVAL '24 HOUR'
                        ORDER BY correlationid, createdat DESC
                    ) polling ON atendimento_delivery_ifood_order.id_order = polling.correlationid
                    WHERE polling.code <> 'CANCELLED'
                      AND NOT cancelado_pelo_usuario
					  AND NOT EXISTS(
					  	SELECT FROM 
						  atendimento_delivery
						 WHERE 
						  atendimento_delivery.id_ifood = id_order
					  );
                "))
            {
                List<ClsAtendimentoDeliveryIfoodOrderSimple> atendimentoDeliveryIfoodOrderSimples = new List<ClsAtendimentoDeliveryIfoodOrderSimple>();
                NpgsqlDataReader dr = null;
                try
                {
                    dr = _banco.ExecutaQueryComLeitura(command);

                    // One object per returned row; an empty result gives an empty list, not null.
                    while (dr.Read())
                    {
                        atendimentoDeliveryIfoodOrderSimples.Add(new ClsAtendimentoDeliveryIfoodOrderSimple(

                                                                    dr.Get<string>("id_order"),
                                                                    dr.Get<string>("short_reference"),
                                                                    dr.Get<string>("createdat"),
                                                                    dr.Get<string>("metadata"),
                                                                    dr.Get<bool>("cancelado_pelo_usuario"),
                                                                    dr.Get<long>("id_atendimento_delivery_ifood_order").ToString()
                                                                    ));
                    }
                }
                finally
                {
                    if (dr != null && !dr.IsClosed)
                        dr.Close();
                }

                return atendimentoDeliveryIfoodOrderSimples;
            }

        }

        /// <summary>
        /// Counts orders that are not integrated and not user-cancelled, but here the newest event
        /// is chosen over all time and only then tested against the 24-hour window and CANCELLED.
        /// An order whose newest event is 30 hours old is left out, even if an older event lies
        /// inside the window.
        /// </summary>
        public long GetCountOrdersNaoIntegrados()
        {
            using (NpgsqlCommand cmd = new NpgsqlCommand(@"
                   SELECT COUNT(*) as count
                        FROM atendimento_delivery_ifood_order
                        -- Ana/Bruno - FULL OUTER JOIN serve para pegar todos os diferentes (INNER JOIN ao contrário).
                                 FULL OUTER JOIN atendimento_delivery
                                                 on atendimento_delivery.id_ifood = atendimento_delivery_ifood_order.id_order
                        WHERE NOT integrado
                          AND NOT cancelado_pelo_usuario
                          AND id_order IN (
                            SELECT correlationid order_id
                            FROM (
                                     SELECT DISTINCT ON (correlationid) code,
                                                                        correlationid,
                                                                        createdat
                                     FROM atendimento_delivery_ifood_polling p
                                     ORDER BY correlationid, createdat DESC
                                 ) polling
                            WHERE polling.createdat::TIMESTAMP > NOW() - INTERVAL '24 HOUR' AND polling.code <> 'CANCELLED'
                    );
                "))
            {
                // Unlike the listing query, this command is bound to the repository connection
                // before running.
                cmd.Connection = _connection;

                long count = 0;
                _banco.ExecutaLeitura(cmd, (dr) =>
                {
                    // COUNT(*) yields one row, so the callback sets count once; if it never runs,
                    // 0 is returned.
                    count = dr.Get<long>("count");

                }, true);

                return count;
            }

        }

    }
}
