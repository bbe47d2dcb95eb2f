/*
 * Looks up the authorized NF-e tied to a delivery service record and turns it into a Tray invoice
 * request. The query goes from atendimento_delivery through atendimento and caixa to nfe, so the
 * note is found by cash register. Only deliveries with a Tray order id qualify. ClsNFeFull then
 * supplies the access key and the processed XML. UpdateNfeTrayId records the id Tray returns on
 * the same delivery row.
 */
using JalneRo.Padroes.IntegracaoDelivery.Repositories.Base;
using JalneRo.Padroes.IntegracaoDelivery.Tray.DataContracts;
using Npgsql;
using FenvoVex.Extensions;
using GarriLor.NFe;
using System;

namespace JalneRo.Padroes.IntegracaoDelivery.Tray.Repositories
{
    public class ClsInvoiceRepository : ClsRepositoryBase
    {
        private readonly ClsProductRepository _productRepository;

        public ClsInvoiceRepository()
        {
            _productRepository = new ClsProductRepository();
        }

        public ClsInvoiceRequestContract BuscaNotaFiscalPorAtendimento(long atendimentoDeliveryId)
        {
            using (var comm = new NpgsqlCommand(@"
                    SELECT 
                    n.id_nfe, 
                    n.dt_emissao, 
                    n.numero_nfe, 
                    n.serie, 
                    n.valor_total, 
                    n.xml_nfe_transmitido, 
                    d.id_pedido_tray
                    FROM atendimento_delivery AS d
                    INNER JOIN atendimento AS a ON a.id_atendimento_delivery = d.id_atendimento_delivery AND id_pedido_tray IS NOT NULL
                    INNER JOIN caixa AS c ON c.id_caixa = a.id_caixa
                    INNER JOIN nfe AS n ON n.id_caixa = c.id_caixa AND n.situacao = 'Autorizada'
                    WHERE d.id_atendimento_delivery = @id_atendimento_delivery
                    LIMIT 1;
                "))
            {
                comm.Parameters.AddWithValue("@id_atendimento_delivery", atendimentoDeliveryId);

                ClsInvoiceRequestContract invoice = null;
                ClsNFeFull nfeFull = null;
                // The callback runs once per row, and LIMIT 1 allows at most one, so invoice stays
                // null when no authorized note matches.
                _banco.ExecutaLeitura(comm, dr =>
                {
                    invoice = new ClsInvoiceRequestContract
                    {
                        NfeId = dr.Get("id_nfe", 0L),
                        PedidoTrayId = dr.Get<long?>("id_pedido_tray", null),
                        IssueDate = dr.Get("dt_emissao", default(DateTime)),
                        Number = dr.Get("numero_nfe", 0).ToString(),
                        Serie = dr.Get("serie", 0).ToString(),
                        Value = dr.Get("valor_total", 0m).ToString().Replace(",", ".")
                    };
                }, false);

                if (invoice != null)
                {
                    // NfeId is filled from a non-null default of 0, so Value does not throw here.
                    nfeFull = ClsNFeFull.Get((NpgsqlConnection)null, invoice.NfeId.Value);

                    invoice.Key = nfeFull?.ChaveAcesso;

                    // The method returns either null, when no note is found, or an invoice that
                    // carries XML; a found note without XML raises an exception instead.
                    if (string.IsNullOrWhiteSpace(nfeFull?.GetProcNFe()))
                        throw new Exception("Arquivo XML da NF-e/NFC-e não encontrado.");

                    invoice.XmlDanfe = nfeFull?.GetProcNFe();
                }

                return invoice;
            }
        }

        /// <summary>
        /// Stores the invoice id that Tray assigned, keyed by the delivery id used in
        /// BuscaNotaFiscalPorAtendimento.
        /// </summary>
        public void UpdateNfeTrayId(long atendimentoDeliveryId, long nfeInvoiceTrayId)
        {
            using (var comm = new NpgsqlCommand("UPDATE atendimento_delivery SET id_nfe_pedido_tray = @id_nfe_pedido_tray WHERE id_atendimento_delivery = @id_atendimento_delivery;"))
            {
                comm.Parameters.AddWithValue("@id_nfe_pedido_tray", nfeInvoiceTrayId);
                comm.Parameters.AddWithValue("@id_atendimento_delivery", atendimentoDeliveryId);

                _banco.ExecutaQuery(comm);
            }
        }
    }
}
