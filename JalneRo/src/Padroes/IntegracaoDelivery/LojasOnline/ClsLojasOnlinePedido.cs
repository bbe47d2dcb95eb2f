/*
 * Stores and queries online-store orders in the lojas_online_pedido PostgreSQL table and ties them
 * to delivery attendances. Upsert writes an instance keyed by its external id and reads the
 * database key back, while GetAll builds a filtered SELECT from optional arguments. Static helpers
 * flag a delivery as cancelled by the online store, check whether any delivery already references
 * an external order, and mark an order as INVOICED. HandleFaturamentoPedido finds the authorized
 * NF-e behind a delivery, sends it through ClsPlug4MarketOrderResource.ConfirmarFaturamento, and
 * only after that call returns updates the local status.
 */
using Npgsql;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Comercial.Delivery;
using JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Resources;
using GarriLor.NFe;
using JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.Order;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline
{
    public class ClsLojasOnlinePedido
    {
        #region Propriedades
        /// <summary>
        /// Database key id_lojas_online_pedido; it is filled by Upsert from RETURNING or by GetAll
        /// when reading rows.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Used by Upsert as the ON CONFLICT key, so two instances with the same IdExterno end up
        /// in the same row.
        /// </summary>
        public string IdExterno { get; set; }
        public string SaleChannelId { get; set; }
        public string Status { get; set; }
        public string Metadata { get; set; }
        /// <summary>
        /// Null means not confirmed; GetAll with apenasNaoConfirmados returns only rows where this
        /// column IS NULL.
        /// </summary>
        public DateTime? DataHoraConfirmado { get; set; }
        public DateTime DataHoraCriado { get; set; }
        public DateTime DataHoraAtualizado { get; set; }
        #endregion

        #region Construtor
        public ClsLojasOnlinePedido() { }
        public ClsLojasOnlinePedido(long id, string idExterno, string saleChannelId, string status, string metadata, DateTime? dataHoraConfirmado, DateTime dataHoraCriado, DateTime dataHoraAtualizado) : this()
        {
            Id = id;
            IdExterno = idExterno;
            SaleChannelId = saleChannelId;
            Status = status;
            Metadata = metadata;
            DataHoraConfirmado = dataHoraConfirmado;
            DataHoraCriado = dataHoraCriado;
            DataHoraAtualizado = dataHoraAtualizado;
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Inserts a new row, or overwrites every column of the row that already has this
        /// id_externo. On insert DataHoraAtualizado is stored as given, but on conflict it is
        /// replaced by the database NOW(), so the property value is ignored for updates.
        /// </summary>
        public void Upsert(NpgsqlConnection connection = null)
        {
            NpgsqlCommand cmdInsert = new NpgsqlCommand(@"
                INSERT INTO lojas_online_pedido(
                    id_externo,
                    sale_channel_id,
                    status,
                    metadata,
                    data_hora_confirmado,
                    data_hora_criado,
                    data_hora_atualizado
                ) VALUES (
                    @id_externo,
                    @sale_channel_id,
                    @status,
                    @metadata,
                    @data_hora_confirmado,
                    @data_hora_criado,
                    @data_hora_atualizado
                ) ON CONFLICT (
                    id_externo
                ) DO UPDATE SET 
                    id_externo = EXCLUDED.id_externo,
                    sale_channel_id = EXCLUDED.sale_channel_id,
                    status = EXCLUDED.status,
                    metadata = EXCLUDED.metadata,
                    data_hora_confirmado = EXCLUDED.data_hora_confirmado,
                    data_hora_criado = EXCLUDED.data_hora_criado,
                    data_hora_atualizado = NOW()
                RETURNING id_lojas_online_pedido;
            ", connection);

            cmdInsert.Parameters.AddWithNullableValue("@id_externo", IdExterno);
            cmdInsert.Parameters.AddWithNullableValue("@sale_channel_id", SaleChannelId);
            cmdInsert.Parameters.AddWithNullableValue("@status", Status);
            cmdInsert.Parameters.AddWithNullableValue("@metadata", Metadata);
            cmdInsert.Parameters.AddWithNullableValue("@data_hora_confirmado", DataHoraConfirmado);
            cmdInsert.Parameters.AddWithNullableValue("@data_hora_criado", DataHoraCriado);
            cmdInsert.Parameters.AddWithNullableValue("@data_hora_atualizado", DataHoraAtualizado);

            // The scalar comes back as object and is cast straight to long, so the statement must
            // return the key through RETURNING; the new or existing key then overwrites Id.
            Id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmdInsert);
        }

        public static List<ClsLojasOnlinePedido> GetAll(NpgsqlConnection connection = null, long? id = null, string idExterno = null, bool apenasAbertos = false, bool apenasNaoConfirmados = false)
        {
            List<ClsLojasOnlinePedido> pedidos = new List<ClsLojasOnlinePedido>();
            List<string> whereClauses = new List<string>();
            Dictionary<string, object> parameters = new Dictionary<string, object>();

            if (id != null)
            {
                whereClauses.Add("lojas_online_pedido.id_lojas_online_pedido = @id_lojas_online_pedido");
                parameters.Add("@id_lojas_online_pedido", id);
            }
            if (idExterno != null)
            {
                whereClauses.Add("lojas_online_pedido.id_externo = @id_externo");
                parameters.Add("@id_externo", idExterno);
            }
            // Open here means only status other than CANCELED, so INVOICED orders still match;
            // rows with a NULL status are also excluded, because in SQL a comparison with NULL is
            // not true.
            if (apenasAbertos)
                whereClauses.Add("lojas_online_pedido.status != 'CANCELED'");
            if (apenasNaoConfirmados)
                whereClauses.Add("lojas_online_pedido.data_hora_confirmado IS NULL");

            NpgsqlCommand cmdSelect = new NpgsqlCommand($@"
                SELECT 
                    lojas_online_pedido.id_lojas_online_pedido,
                    lojas_online_pedido.id_externo,
                    lojas_online_pedido.sale_channel_id,
                    lojas_online_pedido.status,
                    lojas_online_pedido.data_hora_confirmado,
                    lojas_online_pedido.metadata,
                    lojas_online_pedido.data_hora_criado,
                    lojas_online_pedido.data_hora_atualizado
                FROM 
                    lojas_online_pedido
                {(whereClauses.Count > 0 ? "WHERE " + string.Join(" AND ", whereClauses) : "")}
                ORDER BY 
                    lojas_online_pedido.data_hora_criado
            ;", connection);

            // Only parameters whose clause was added are bound, so every placeholder in the WHERE
            // text has a value and none is left over.
            foreach (var pair in parameters)
                cmdSelect.Parameters.AddWithValue(pair.Key, pair.Value);

            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmdSelect, dr =>
            {
                pedidos.Add(new ClsLojasOnlinePedido(
                    dr.Get("id_lojas_online_pedido", 0L),
                    dr.Get<string>("id_externo"),
                    dr.Get<string>("sale_channel_id"),
                    dr.Get<string>("status"),
                    dr.Get<string>("metadata"),
                    dr.Get<DateTime?>("data_hora_confirmado"),
                    dr.Get<DateTime>("data_hora_criado"),
                    dr.Get<DateTime>("data_hora_atualizado")
                ));
            });

            return pedidos;
        }

        /// <summary>
        /// Works on its own new connection: finds the delivery whose id_pedido_lojas_online equals
        /// the external id, sets CanceladoLojasOnline, saves it and returns its IdAtendimento. It
        /// returns null when no delivery matches, and it does not change the status in
        /// lojas_online_pedido.
        /// </summary>
        public static long? CancelarDeliveryLojasOnline(string idOrderLojasOnline)
        {
            long? idAtendimento = null;
            ClsBDPostgreSQL.UsingNewConnectionEmRede((connection) =>
            {
                var selectCmd = @"
                    SELECT 
                        id_atendimento_delivery 
                    FROM 
                        atendimento_delivery
                        INNER JOIN atendimento USING(id_atendimento_delivery)
                        WHERE id_pedido_lojas_online = @id_pedido_lojas_online;";

                var cmdCancelamento = new NpgsqlCommand(selectCmd, connection);
                cmdCancelamento.Parameters.AddWithValue("@id_pedido_lojas_online", idOrderLojasOnline);
                // With no matching row ExecuteScalar gives null, and the as long? conversion then
                // yields null, which skips the update below.
                var idAtendimentoDelivery = cmdCancelamento.ExecuteScalar() as long?;

                if (idAtendimentoDelivery != null)
                {
                    // The delivery is reloaded in full through ClsAtendimentoDelivery.GetAll on
                    // the same connection so that Update writes back all of its fields with only
                    // the cancellation flag changed.
                    var atendimentoDelivery = ClsAtendimentoDelivery.GetAll(connection, null, idAtendimentoDelivery).FirstOrDefault();
                    if (atendimentoDelivery != null)
                    {
                        atendimentoDelivery.CanceladoLojasOnline = true;
                        atendimentoDelivery.Update(atendimentoDelivery, connection);
                        idAtendimento = atendimentoDelivery.IdAtendimento;
                    }
                }
            });
            return idAtendimento;
        }

        /// <summary>
        /// Returns true when at least one delivery row already carries this external order id,
        /// whatever its state.
        /// </summary>
        public static bool ExistePedidoComIdLojasOnline(string idPedidoLojasOnline)
        {
            NpgsqlCommand cmdSelect = new NpgsqlCommand("SELECT EXISTS(SELECT 1 FROM atendimento_delivery WHERE id_pedido_lojas_online = @id_pedido_lojas_online);");
            cmdSelect.Parameters.AddWithValue("@id_pedido_lojas_online", idPedidoLojasOnline);
            bool existePedido = (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmdSelect);
            return existePedido;
        }

        /// <summary>
        /// Sets status to INVOICED for the matching external id; if no row matches, nothing changes
        /// and no error is raised. ExecutaQueryScalar is used only to run the statement, and its
        /// result is discarded.
        /// </summary>
        public static void FaturarPedido(string idPedidoLojasOnline)
        {
            NpgsqlCommand update = new NpgsqlCommand(@"
                UPDATE lojas_online_pedido 
                SET status = 'INVOICED'
                WHERE id_externo = @id_externo;");
            update.Parameters.AddWithValue("@id_externo", idPedidoLojasOnline);
            ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(update);
        }

        /// <summary>
        /// The remote confirmation runs first, so if ConfirmarFaturamento throws, FaturarPedido is
        /// never reached and the local status stays as it was.
        /// </summary>
        public void HandleFaturamentoPedido(long idAtendimentoDelivery, string idPedidoLojasOnline)
        {
            ClsPlug4MarketOrderResource.ConfirmarFaturamento(idPedidoLojasOnline, BuscaNotaFiscalPorIdAtendimento(idAtendimentoDelivery));
            FaturarPedido(idPedidoLojasOnline);
        }

        /// <summary>
        /// Follows the chain delivery to attendance to cash register to every NF-e of that register
        /// whose situacao is 'Autorizada', accepting only deliveries that came from an online
        /// store.
        /// </summary>
        private ClsPlug4MarketOrderInvoiceRequestContract BuscaNotaFiscalPorIdAtendimento(long idAtendimentoDelivery, NpgsqlConnection connection = null)
        {
            long idNfe = 0;
            NpgsqlCommand select = new NpgsqlCommand(@"
                SELECT 
                    nfe.id_nfe
                FROM 
                    atendimento_delivery
                INNER JOIN atendimento ON atendimento.id_atendimento_delivery = atendimento_delivery.id_atendimento_delivery AND atendimento_delivery.id_pedido_lojas_online IS NOT NULL
                INNER JOIN caixa ON caixa.id_caixa = atendimento.id_caixa
                INNER JOIN nfe ON nfe.id_caixa = caixa.id_caixa AND nfe.situacao = 'Autorizada'
                WHERE atendimento_delivery.id_atendimento_delivery = @id_atendimento_delivery
            ");
            select.Parameters.AddWithValue("@id_atendimento_delivery", idAtendimentoDelivery);
            // The callback overwrites idNfe for each row read, so when one register holds several
            // authorized NF-e the last row returned is the one used, and the query has no ORDER
            // BY. If no row is returned, idNfe stays 0 and is passed to ClsNFeFull.Get as it is.
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(select, (dr) =>
            {
                idNfe = dr.Get<long>("id_nfe");
            });

            var nfeFull = ClsNFeFull.Get(null, idNfe);
            // The issue date is formatted as yyyy-MM-ddTHH:mm:ss with no time zone offset. Number
            // and series are sent as plain strings, and the last argument is the result of
            // GetProcNFe.
            var invoice = new ClsPlug4MarketOrderInvoiceRequestContract(
                nfeFull.ChaveAcesso,
                nfeFull.DataEmissao.ToString("yyyy-MM-ddTHH:mm:ss"),
                nfeFull.Numero.ToString(),
                nfeFull.Serie.ToString(),
                nfeFull.GetProcNFe()
            );
            return invoice;
        }
        #endregion
    }
}
