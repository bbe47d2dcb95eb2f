/*
 * Reports integrated-payment analytics. Successful payments get their response time added to the
 * caller's detail map. Wrong-transaction errors become a nested map holding the POS serial and the
 * transaction and payment identifiers. Each report goes to its collection handler on a new thread,
 * so the payment flow does not wait for it.
 */
using JalneRo.Padroes.ColetaDados.Erros;
using JalneRo.TEF.PagamentoIntegrado;
using System;
using System.Collections.Generic;
using System.Threading;

namespace JalneRo.Padroes.ColetaDados.EventHandlers
{
    public class ClsPagamentoIntegradoEventHandler
    {
        public static void PagamentoIntegradoEventHandle(DateTime dataHoraRealizado, Dictionary<string, object> detalhes)
        {
            // Elapsed whole milliseconds since the payment was made: a start 1.5 s ago gives 1500.
            long tempoResposta = (long)(DateTime.Now.Subtract(dataHoraRealizado)).TotalMilliseconds;
            // This mutates the caller's dictionary, and Add throws ArgumentException if the key
            // "tempoResposta" is already present.
            detalhes.Add("tempoResposta", tempoResposta);

            (new Thread(() =>
                ClsColetaDadosHandler.Handle(EnumAnalyticsEvent.PagamentoIntegrado, detalhes))
            ).Start();
        }

        public static void PagamentoIntegradoErroTransacaoErradaEventHandle(ExcPagamentoIntegradoTransacaoErrada ex)
        {
            // Transaction and payment each contribute serialCliente and origemConexaoId under the
            // same key names, so the two records sit side by side in the collected error.
            var detalhes = new Dictionary<string, object>()
            {
                {"pos", new Dictionary<string, object>
                    {
                        {"serial", ex.TransacaoHubDto.SerialPOS}
                    }
                },
                {"transacao", new Dictionary<string, object>
                    {
                        {"serialCliente", ex.TransacaoHubDto.SerialCliente},
                        {"origemConexaoId", ex.TransacaoHubDto.OrigemConexaoId}
                    }
                },
                {"pagamento", new Dictionary<string, object>
                    {
                        {"serialCliente", ex.PagamentoHub.SerialCliente},
                        {"origemConexaoId", ex.PagamentoHub.OrigemConexaoId}
                    }
                },
            };

            (new Thread(() =>
                ClsColetaErrosHandler.Handle(EnumAnalyticsEvent.TransacaoErrada, detalhes, ex))
            ).Start();
        }
    }
}
