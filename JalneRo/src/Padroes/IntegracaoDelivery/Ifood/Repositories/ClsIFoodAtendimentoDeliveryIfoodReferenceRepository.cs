/*
 * Writes iFood order records and marks user cancellations in PostgreSQL. SaveOrder inserts an
 * order with its creation time and metadata stored as text, and UpdateCancelamentoIfoodReference
 * sets the cancellation flag that the order-reading queries filter on.
 */
using System;
using JalneRo.Padroes.IntegracaoDelivery.DataLink;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataSimples;
using JalneRo.Padroes.IntegracaoDelivery.Repositories.Base;
using Npgsql;
using NpgsqlTypes;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Repositories
{
    public class ClsIFoodAtendimentoDeliveryIfoodReferenceRepository : ClsRepositoryBase
    {
        /// <summary>
        /// Every value goes in as varchar via ToString, so CreatedAt is stored in its text form and
        /// later cast to TIMESTAMP in the reading queries; any error is printed and rethrown with
        /// its stack trace intact.
        /// </summary>
        public void SaveOrder(ClsAtendimentoDeliveryIfoodOrderSimple deliveryIfoodReference)
        {
            try
            {
                using (NpgsqlCommand cmd = new NpgsqlCommand(@"
                        INSERT INTO public.atendimento_delivery_ifood_order(
                        id_order, short_reference, createdat, metadata)
                        VALUES (@idorder,  @shortReference, @createdId, @metadata);"))
                {

                    cmd.Parameters.Add("@idorder", NpgsqlDbType.Varchar).Value = deliveryIfoodReference.OrderId.ToString();
                    cmd.Parameters.Add("@shortReference", NpgsqlDbType.Varchar).Value = deliveryIfoodReference.DisplayId.ToString();
                    cmd.Parameters.Add("@createdId", NpgsqlDbType.Varchar).Value = deliveryIfoodReference.CreatedAt.ToString();

                    // Removes only the exact Environment.NewLine sequence: on Windows "\r\n" goes
                    // but a lone "\n" stays, and on Linux every "\n" goes.
                    cmd.Parameters.Add("@metadata", NpgsqlDbType.Varchar).Value = deliveryIfoodReference.MetaData.ToString().Replace(Environment.NewLine, "");

                    cmd.Connection = _connection;
                    _banco.ExecutaQuery(cmd, true);
                }

            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw;
            }

        }

        /// <summary>
        /// An id with no matching order makes the UPDATE change no rows; once set, the flag keeps
        /// the order out of the pending list and count.
        /// </summary>
        public void UpdateCancelamentoIfoodReference(string pidOrder)
        {
            using (NpgsqlCommand cmd = new NpgsqlCommand(@"
                    UPDATE atendimento_delivery_ifood_order SET cancelado_pelo_usuario = true
                    WHERE id_order = @id_order;
                "))
            {
                cmd.Parameters.AddWithValue("@id_order", pidOrder);
                _banco.ExecutaQuery(cmd, false);
            }
        }
    }
}
