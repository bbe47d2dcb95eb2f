/*
 * Turns specific business situations into error-channel records: confirmed or undone pending card
 * transactions, production-authorized invoices for one company, and mismatched integrated
 * payments. Each public method gathers a details map and calls the private Handle. Handle starts a
 * new thread running ClsColetaErrosHandler.Handle, so the caller does not wait for the database or
 * the HTTP call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Comercial.NFe;
using JalneRo.TEF.PagamentoIntegrado;
using FenvoVex.Extensions;
using GarriLor.NFe;

namespace JalneRo.Padroes.ColetaDados.Erros
{
    public class ClsErrorHandler
    {
        private const string CNPJ_MIBEDEX = "11222333000181";

        /// <summary>
        /// Collects each transaction's NSU into one comma-separated string stored under the key
        /// NSU.
        /// </summary>
        private static Dictionary<string, object> TransacoesToDictionary(List<TEF.ClsTEFPendente> pTransacoes)
        {
            List<string> transacoesNsu = new List<string>();
            foreach (TEF.ClsTEFPendente transacao in pTransacoes)
            {
                var nsu = transacao.GetRetornoTef().TransacaoNsu;
                // For one network name, compared after trimming and upper-casing, an NSU longer
                // than six characters keeps only its last six: 123456789 becomes 456789. Other
                // NSUs, including null ones, pass unchanged, and string.Join writes a null as
                // empty text.
                transacoesNsu.Add((transacao.GetRetornoTef().TransacaoRede.Trim().ToUpper().Equals("CIELO") && nsu?.Length > 6 ? nsu.Substring(nsu.Length - 6) : nsu));
            }
            return new Dictionary<string, object>
            {
                { "NSU", string.Join(", ", transacoesNsu) }
            };
        }

        public static void PendenciaSitefConfirmadaErrorHandler(List<TEF.ClsTEFPendente> pTransacoes)
        {            
            Dictionary<string, object> transacoesNsu = TransacoesToDictionary(pTransacoes);
            // These records are sent with notify set and no exception. The factory therefore puts
            // the message in the error field and the NSU details, as JSON, in the stack trace
            // field.
            ClsErrorHandler.Handle(EnumAnalyticsEvent.SitefPendenciaConfirmada, transacoesNsu, null, true, "Transação pendente do Sitef foi confirmada");
        }

        public static void PendenciaSitefDesfeitaErrorHandler(List<TEF.ClsTEFPendente> pTransacoes)
        {
            Dictionary<string, object> transacoesNsu = TransacoesToDictionary(pTransacoes);
            ClsErrorHandler.Handle(EnumAnalyticsEvent.SitefPendenciaDesfeita, transacoesNsu, null, true, "Transação pendente do Sitef foi desfeita");
        }

        public static void NotaFiscalAutorizadaProducaoEventHandle(ClsNFeInk nfe)
        {
            if (nfe == null)
                return;

            // Only invoices in the production environment and in the authorized state go any
            // further.
            if (nfe.Ambiente != EnumAmbiente.Producao || nfe.Situacao != SituacaoNFe.Autorizada)
                return;

            // The IP address and machine name are read before the try block. The first local
            // address is used, with a fixed text when there is none.
            string enderecoIP = ClsStatica.GetLocalIpAddresses().FirstOrDefault()?.ToString() ?? "Não disponível";
            string nomeMachine = Environment.MachineName ?? "Não disponível";

            // Any exception inside this block, while reading company data or starting the send, is
            // swallowed.
            try
            {
                var dadosEmpresa = ClsDadosEmpresa.GetInstancia();
                // A null company instance gives a null CNPJ, which differs from the constant, so
                // only the matching company is reported.
                if (dadosEmpresa?.CNPJ != CNPJ_MIBEDEX)
                    return;

                // dataEmissao uses the round-trip format "o", which keeps the date's kind or
                // offset in the text.
                Dictionary<string, object> data = new Dictionary<string, object>()
                {
                    { "razaoSocial", dadosEmpresa?.RazaoSocial ?? string.Empty },
                    { "nomeEmpresa", dadosEmpresa?.NomeFantasia ?? string.Empty },
                    { "cpf/cnpj", dadosEmpresa?.CNPJ ?? string.Empty },
                    { "emailEmpresa", dadosEmpresa?.Email ?? string.Empty },
                    { "modelo", nfe.Modelo.ToString() },
                    { "serie", nfe.Serie },
                    { "numero", nfe.Numero },
                    { "chaveAcesso", nfe.ChaveAcesso },
                    { "valorTotal", nfe.ValorTotal },
                    { "ambiente", nfe.Ambiente.ToString() },
                    { "dataEmissao", nfe.DataEmissao.ToString("o") },
                    { "situacao", nfe.Situacao.ToString() },
                    { "ipMaquina", enderecoIP },
                    { "nomeMaquina", nomeMachine }
                };


                string mensagem = $"Nota fiscal {nfe.Modelo} {nfe.Serie}/{nfe.Numero} autorizada em ambiente de produção";
                ClsErrorHandler.Handle(EnumAnalyticsEvent.NotaFiscalAutorizadaProducao, data, null, true, mensagem);
            }
            catch
            {
                // Nothing
            }
        }

        private static void Handle(EnumAnalyticsEvent analyticsEvent, Dictionary<string, object> detalhes, 
            Exception ex, bool notificar = false, string mensagem = null)
        {
            // A new thread is started for each report and the caller returns at once. Failures are
            // logged inside ClsColetaErrosHandler.Handle.
            new Thread(() => ClsColetaErrosHandler.Handle(analyticsEvent, detalhes, ex, notificar, mensagem)).Start();
        }

        public static void PagamentoIntegradoErroTransacaoErradaEventHandle(ExcPagamentoIntegradoTransacaoErrada ex)
        {
            // Three nested maps hold the POS serial, plus the client serial and connection origin
            // of both the hub transaction and the payment, so the two sides can be compared.
            Dictionary<string, object> data = new Dictionary<string, object>()
            {
                { "pos", new Dictionary<string, object>()
                    {
                        { "serial", ex.TransacaoHubDto.SerialPOS }
                    }
                },
                { "transacao", new Dictionary<string, object>()
                    {
                        { "serialCliente", ex.TransacaoHubDto.SerialCliente },
                        { "origemConexaoId", ex.TransacaoHubDto.OrigemConexaoId }
                    }
                },
                { "pagamento", new Dictionary<string, object>()
                    {
                        { "serialCliente", ex.PagamentoHub.SerialCliente },
                        { "origemConexaoId", ex.PagamentoHub.OrigemConexaoId }
                    }
                }
            };

            // Here the exception is passed and notify stays false. The error field therefore holds
            // the exception message, and the stack trace field holds its real trace.
            ClsErrorHandler.Handle(EnumAnalyticsEvent.TransacaoErrada, data, ex);
        }
    }
}
