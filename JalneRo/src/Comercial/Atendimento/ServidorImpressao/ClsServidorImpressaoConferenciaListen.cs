/*
 * Listens on a database notification channel for service ids. For each id received, it prints a
 * conference receipt when the receipt configuration is enabled and has a print point. A single
 * shared instance is obtained through GetInstancia and stopped by Destruct. Connections and error
 * logging are delegated to the application's PostgreSQL and error-log helpers.
 */
using Npgsql;
using System;
using JalneRo.ImpressoraNaoFiscal;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using FenvoVex.ListenManagement;
using FenvoVex.Extensions;
using JalneRo.Padroes;
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using FenvoVex.Mensagem;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Data.Common;
using FenvoVex;
using System.Linq;

namespace JalneRo.Comercial.Atendimento.ServidorImpressao
{
    public class ClsServidorImpressaoConferenciaListen : ClsListenerHandler
    {
        /// <summary>
        /// Channel name passed to the base listener; notifications must be sent on exactly this
        /// name to reach OnNotify.
        /// </summary>
        private const string PRINT_LISTEN_CHANNEL = "print_conferencia_atendimento";

        private static ClsServidorImpressaoConferenciaListen _instancia;

        private ClsServidorImpressaoConferenciaListen() : base(PRINT_LISTEN_CHANNEL)
        {

        }

        protected override NpgsqlConnection GetNewConnectionEmRede(bool pooling, bool pSyncNotification = false)
        {
            return ClsBDPostgreSQL.GetNewConnectionEmRede(pooling, pSyncNotification);
        }

        protected override void LogErros(Exception erro)
        {
            ClsErrosLog.RegistrarErro(erro);
        }

        protected override void OnNotify(string additionalInformation)
        {
            // The notification payload is expected to be the numeric service id, converted to long
            // before processing.
            TrataFilaImpressaoConferencia(Convert.ToInt64(additionalInformation));
        }

        protected override void OnRestart()
        {

        }

        private void TrataFilaImpressaoConferencia(long pIdAtendimento)
        {
            try
            {
                // All work runs on one fresh network connection, shared by the service lookup and
                // by the update made after printing.
                ClsBDPostgreSQL.UsingNewConnectionEmRede(connection =>
                {
                    ClsConfigNegociacaoComprovante configImpressao = ClsConfigNegociacao.GetInstancia().GetConfigComprovante(EnumConfigNegociacaoComprovante.AtendimentoConferencia);
                    // Printing is skipped entirely when the receipt is disabled or no print point
                    // is configured.
                    if (configImpressao.HabilitarComprovante && configImpressao.PontoImpressao != null)
                    {
                        ClsAtendimentoFull atendimentoFull = ClsAtendimentoFull.GetFull(false, null, connection, null, false, pIdAtendimento).FirstOrDefault();
                        // The lambda is handed to the printer routine as a callback. It flags the
                        // service as having its conference printed and saves that flag through the
                        // same connection.
                        ClsImpressoraNaoFiscalComprovantes.ImprimirConferenciaMesaContaDeCliente(atendimentoFull, configImpressao.AgruparItens.Value, configImpressao.ImprimirItensCancelados.Value, configImpressao.PontoImpressao, () =>
                        {
                            atendimentoFull.ConferenciaImpressa = true;
                            atendimentoFull.UpdateConferenciaImpressa(connection);
                        }, configImpressao.LayoutImpressao);
                    }
                });
            }
            catch (Exception ex)
            {
                // Errors are logged here and not rethrown to the base listener.
                LogErros(ex);
            }
        }

        public static ClsServidorImpressaoConferenciaListen GetInstancia()
        {
            if (_instancia == null)
                _instancia = new ClsServidorImpressaoConferenciaListen();

            return _instancia;
        }

        public static void Destruct()
        {
            if (_instancia != null)
            {
                // Stops listening before dropping the reference, so a later GetInstancia creates a
                // new instance.
                _instancia.StopListen();
                _instancia = null;
            }
        }
    }
}
