/*
 * Writes one polled marketplace order event as a row of atendimento_delivery_ifood_polling, taking
 * the code, order id, creation time, event id, metadata and verification flag from the given
 * object. Every value except the flag is bound as text, and the insert runs on the connection and
 * query executor held by the base repository.
 */
using JalneRo.Padroes.IntegracaoDelivery.DataLink;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.LinkData;
using JalneRo.Padroes.IntegracaoDelivery.Repositories.Base;
using Npgsql;
using NpgsqlTypes;
using System;


namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Repository
{
    /// <summary>
    /// Persists raw order events received from the marketplace poll into
    /// atendimento_delivery_ifood_polling.
    /// </summary>
    public class ClsIFoodAtendimentoDeliveryIfoodPollingRepository :ClsRepositoryBase
    {
        public void SavePolling(ClsAtendimentoDeliveryIfoodPollingSimple simple)
        {
            // The on conflict (id) clause means that saving an event whose id is already stored
            // leaves the first row unchanged and raises no error, so the same event can be saved
            // twice without harm.
            using (NpgsqlCommand cmd = new NpgsqlCommand(@"
                        INSERT INTO public.atendimento_delivery_ifood_polling(
                        code, correlationid, createdat, id, metadata, verificado)
                        VALUES(@code, @correlationid, @createdat, @id, @metadata, @verificado)
                        on conflict (id) do nothing"))
            {

                cmd.Parameters.Add("@code", NpgsqlDbType.Varchar).Value = simple.FullCode.ToString();
                // The order id is stored in the correlationid column, not in a column named after
                // the order.
                cmd.Parameters.Add("@correlationid", NpgsqlDbType.Varchar).Value = simple.OrderId.ToString();
                // The timestamp is stored as text, so later queries cast it back with ::TIMESTAMP
                // and depend on this string staying parseable.
                cmd.Parameters.Add("@createdat", NpgsqlDbType.Varchar).Value = simple.CreatedAt.ToString();
                cmd.Parameters.Add("@id", NpgsqlDbType.Varchar).Value = simple.Id.ToString();
                cmd.Parameters.Add("@verificado", NpgsqlDbType.Boolean).Value = simple.Verificado;
                cmd.Parameters.Add("@metadata", NpgsqlDbType.Varchar).Value = simple.Metadata;

                // The command is built without a connection and only gets the base repository's
                // shared connection here, just before it runs.
                cmd.Connection = _connection;
                _banco.ExecutaQuery(cmd, true);
            }

        }

    }
}
