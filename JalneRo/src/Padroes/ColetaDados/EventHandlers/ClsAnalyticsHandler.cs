/*
 * Turns business events into analytics detail maps: online store orders, PIX payments at the PDV,
 * registry lookups, spreadsheet imports, integrated payments, boletos, logins and sales. Each map
 * is sent through ClsColetaDadosHandler.Handle on a new thread. Public methods only build the map,
 * and the private Handle overloads start the thread; the JObject overload first flattens the
 * object into a dictionary. Since the send runs on its own thread with no connection passed, a
 * fresh connection is opened there, and the caller neither waits nor sees failures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Npgsql;
using JalneRo.Administrativo.Licenca;
using JalneRo.Padroes.IntegracaoDelivery.LojasOnline;
using JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.Order.GetOrder;
using Newtonsoft.Json.Linq;
using FenvoVex.Extensions;
using System.Threading;

namespace JalneRo.Padroes.ColetaDados.EventHandlers
{
    public class ClsAnalyticsHandler
    {
        public static void LojasOnlineEventHandle(EnumAnalyticsEvent status, ClsPlug4MarketGetOrderResponseContract contract)
        {
            // GetById may return null. The channel name then falls back to a text that carries the
            // raw channel id.
            ClsLojasOnlineCanalVenda canalVenda = ClsLojasOnlineCanalVenda.GetById(contract.SaleChannel);

            // A missing total becomes 0 through GetValueOrDefault. A missing payment list, or a
            // list with no first entry, gives a null method.
            JObject pedido = new JObject
            {
                { "codigoExterno", contract.IdExterno },
                { "valor", contract.TotalAmount.GetValueOrDefault() },
                { "canalVenda", canalVenda?.Nome ?? $"Canal de venda ({contract.SaleChannel}) não encontrado" },
                { "status", contract.Status },
                { "metodoPagamento", contract.PaymentMethods?.FirstOrDefault()?.Method }
            };

            Handle(status, pedido);
        }

        public static void PixPDVEventHandle(EnumAnalyticsEvent status, decimal valor, string identificacao, DateTime? faturadoEm = default, string pixEndToEndId = null)
        {
            // The license is read on the calling thread, so its extra transaction fee is captured
            // at the moment of the event.
            ClsLicenca licenca = ClsLicenca.Get();
            Dictionary<string, object> data = new Dictionary<string, object>()
            {
                { "dataHoraAtual", DateTime.Now.ToIso8601String() },
                { "valor", valor },
                { "valorAdicionalTaxa", licenca.PixPdv.ValorTransacao },
                { "parcela", identificacao }
            };

            // Only the paid event adds the billing time and the end-to-end id. A null faturadoEm
            // is sent as null. Otherwise it is converted with ToLocalTime, which treats a Kind of
            // Unspecified as UTC.
            if(status == EnumAnalyticsEvent.PixPdvPago)
            {
                data.Add("faturadoEm", faturadoEm.HasValue ? faturadoEm.Value.ToLocalTime().ToIso8601String() : null);
                data.Add("pixEndToEndId", pixEndToEndId);
            }

            Handle(status, data);
        }

        private static void Handle(EnumAnalyticsEvent analyticsEvent)
        {
           // Events without details still send an empty map, because the record requires a
           // non-null one.
           Handle(analyticsEvent, new Dictionary<string, object>());
        }

        private static void Handle(EnumAnalyticsEvent analyticsEvent, Dictionary<string, object> detalhes)
        {
            // The thread captures the map by reference, so changes the caller makes to it after
            // this call can reach the sent record.
            new Thread(() => ClsColetaDadosHandler.Handle(analyticsEvent, detalhes)).Start();
        }

        private static void Handle(EnumAnalyticsEvent analyticsEvent, JObject jsonObject)
        {
            // Each top-level property becomes a dictionary entry through ToObject<object>(), so
            // simple JSON values become plain .NET values. The conversion runs on the new thread.
            new Thread(() => ClsColetaDadosHandler.Handle(analyticsEvent, jsonObject.Properties().ToDictionary(p => p.Name, p => p.Value.ToObject<object>()))).Start();
        }

        public static void ConsultaCadastroEventHandle(string documento, string tipo, string uf)
        {            
            Handle(EnumAnalyticsEvent.ConsultaCadastro, new Dictionary<string, object>()
            {
                { "documento", documento },
                { "tipo", tipo },
                { "uf", uf }
            });
        }

        public static void ImportacaoClientesEventHandle(int totalItens, int itensComErro)
            => ImportadorExcelEventHandle(EnumAnalyticsEvent.ImportacaoClientes, totalItens, itensComErro);

        public static void ImportacaoFinanceiroClienteEventHandle(int totalItens, int itensComErro)
            => ImportadorExcelEventHandle(EnumAnalyticsEvent.ImportacaoFinanceiroCliente, totalItens, itensComErro);

        public static void ImportacaoFiscalEventHandle(int totalItens, int itensComErro)
            => ImportadorExcelEventHandle(EnumAnalyticsEvent.ImportacaoFiscal, totalItens, itensComErro);

        public static void ImportacaoProdutosEventHandle(int totalItens, int itensComErro)
            => ImportadorExcelEventHandle(EnumAnalyticsEvent.ImportacaoProdutos, totalItens, itensComErro);

        /// <summary>
        /// Shared by the four import events, which differ only in the event value.
        /// </summary>
        private static void ImportadorExcelEventHandle(EnumAnalyticsEvent tipoImportacao, int totalItens, int itensComErro)
        {            
            Handle(tipoImportacao, new Dictionary<string, object>()
                {
                    { "totalItens", totalItens },
                    { "itensComErro", itensComErro}
                }
            );
        }


        public static void PagamentoIntegradoEventHandle(DateTime dataHoraUltimoStatus, string serialCliente, string serialDispositivo, string origemConexaoId, 
            string serialPOS, bool habilitarTEF)
        {
            // tempoResposta is computed at this point, on the calling thread, before the thread is
            // started.
            Handle(EnumAnalyticsEvent.PagamentoIntegrado, new Dictionary<string, object>()
            {
                { "serialCliente", serialCliente },
                { "serialDispositivo", serialDispositivo },
                { "origemConexaoId", origemConexaoId },
                { "pos", new Dictionary<string, object>()
                    {
                        { "serial", serialPOS }
                    }
                },
                { "tefHabilitado", habilitarTEF},
                { "tempoResposta", GetTempoResposta(dataHoraUltimoStatus) }

            });
        }

        /// <summary>
        /// Returns whole milliseconds since the last status, dropping the fraction: a status 1.5
        /// seconds ago gives 1500. A status time in the future gives a negative value.
        /// </summary>
        private static long GetTempoResposta(DateTime dataHoraUltimoStatus)
        {
            return (long)DateTime.Now.Subtract(dataHoraUltimoStatus).TotalMilliseconds;
        }

        public static void BoletoEventHandle(string banco)
        {
            Handle(EnumAnalyticsEvent.Boleto, new Dictionary<string, object>()
            {
                { "banco", banco }
            });
        }
        
        public static void LoginEventHandle()
        {
            Handle(EnumAnalyticsEvent.Login);
        }

        /// <summary>
        /// formasPagamento is sent as whatever object the caller passes, so its shape in the JSON
        /// depends on that object's type.
        /// </summary>
        public static void VendaEventHandle(decimal valorTotal, string tipoVenda, bool vendaEntregaFutura, string opcaoFinalizacao, object formasPagamento)
        {
            Handle(EnumAnalyticsEvent.Venda, new Dictionary<string, object>()
            {
                { "valorTotal", valorTotal },
                { "tipoVenda", tipoVenda },
                { "vendaEntregaFutura", vendaEntregaFutura },
                { "opcaoFinalizacao", opcaoFinalizacao },
                { "formasPagamento", formasPagamento }
            });
        }
    }
}
