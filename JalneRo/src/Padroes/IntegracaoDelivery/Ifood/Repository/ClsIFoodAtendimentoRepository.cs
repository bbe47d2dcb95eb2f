/*
 * Links iFood order ids to delivery records and switches the iFood cancellation flag on and off.
 * CancelarDelivery and AtivarDelivery both go through one private routine. That routine opens a
 * new network connection, finds the delivery record by its iFood id, loads it, sets the flag and
 * saves it through the record's own Update. VincularDelivery writes an iFood id onto an existing
 * delivery record, and BuscaPedidoDuplicadoIfood checks whether an id is already stored. Both of
 * those fall back to ClsBDPostgreSQL.GetInstancia() when no database is passed.
 */
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using System.Linq;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Repository
{
    public class ClsIFoodAtendimentoRepository : IntegracaoDelivery.Repositories.ClsAtendimentoRepository
    {
        /// <summary>
        /// Returns the parent service id of the flagged record, or null when no joined delivery row
        /// carries this iFood id.
        /// </summary>
        public long? CancelarDelivery(string idIfood)
        {
            return CancelarAtivarDelivery(idIfood, true);
        }

        /// <summary>
        /// Clears the flag set by CancelarDelivery, with the same null result when nothing matches.
        /// </summary>
        public long? AtivarDelivery(string idIfood)
        {
            return CancelarAtivarDelivery(idIfood, false);
        }

        /// <summary>
        /// Marca um atendimento vindo do iFood como "Cancelado" ou "Não cancelado"
        /// </summary>
        /// <param name="cancelar">Caso verdadeiro o atendimento será cancelado.</param>
        /// <returns>Retorna id do atendimento salvo.</returns>
        private static long? CancelarAtivarDelivery(string idIfood, bool cancelar)
        {
            // Stays null unless both the lookup and the load succeed, so callers can tell "not
            // found" from a saved change.
            long? idAtendimento = null;

            ClsBDPostgreSQL.UsingNewConnectionEmRede(connection =>
            {
                // The inner join limits matches to delivery rows that also have an atendimento
                // row. When several rows match, ExecuteScalar takes the value from the first one.
                var command = new NpgsqlCommand(@"
                    SELECT 
                        id_atendimento_delivery 
                    FROM 
                        atendimento_delivery
                        INNER JOIN atendimento USING(id_atendimento_delivery)
                        WHERE id_ifood = @id_ifood;", connection);

                command.Parameters.AddWithValue("@id_ifood", idIfood);
                // When ExecuteScalar returns null or a value that is not a boxed long, the cast
                // yields null and nothing is updated.
                var result = command.ExecuteScalar() as long?;
                if (result.HasValue)
                {
                    var pedido = Comercial.Delivery.ClsAtendimentoDelivery.GetAll(connection, idAtendimentoDelivery: result.Value).FirstOrDefault();
                    if (pedido != null)
                    {
                        pedido.CanceladoIFood = cancelar;
                        pedido.Update(pedido, connection);
                        // The value returned is IdAtendimento, the service id, not the delivery id
                        // that was searched.
                        idAtendimento = pedido.IdAtendimento;
                    }
                }
            });
            return idAtendimento;
        }

        /// <summary>
        /// Does nothing when no delivery record has this id; otherwise any iFood id already stored
        /// is overwritten.
        /// </summary>
        public void VincularDelivery(long idAtendimentoDelivery, string idIfood, IFenvoVexDB database = null)
        {
            if (database == null)
                database = ClsBDPostgreSQL.GetInstancia();

            var atendimento = Comercial.Delivery.ClsAtendimentoDelivery.GetAll(database.Conexao, idAtendimentoDelivery: idAtendimentoDelivery);
            if (atendimento.Any())
            {
                var command = new NpgsqlCommand("UPDATE atendimento_delivery SET id_ifood = @id_ifood WHERE id_atendimento_delivery = @id_atendimento_delivery;", database.Conexao);

                command.Parameters.AddWithValue("@id_ifood", idIfood);
                command.Parameters.AddWithValue("@id_atendimento_delivery", idAtendimentoDelivery);

                command.ExecuteNonQuery();
            }
        }

        public bool BuscaPedidoDuplicadoIfood(string idIfood, IFenvoVexDB database = null)
        {
            if (database == null)
                database = ClsBDPostgreSQL.GetInstancia();

            // EXISTS always yields exactly one boolean row, so the cast at the read never sees
            // null.
            var command = new NpgsqlCommand("SELECT EXISTS(SELECT 1 FROM atendimento_delivery WHERE id_ifood = @id_ifood) ", database.Conexao);

            command.Parameters.AddWithValue("@id_ifood", idIfood);

            var Ok = (bool)command.ExecuteScalar();
            return Ok;
        }
    }
}
