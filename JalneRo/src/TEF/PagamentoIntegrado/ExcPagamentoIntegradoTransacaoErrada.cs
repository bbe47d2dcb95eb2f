/*
 * Exception with a fixed message saying the received transaction differs from the expected one; it
 * stores the payment and transaction objects it is given, settable only inside the class.
 */
using JalneRo.PagamentoIntegrado.Dtos;
using System;

namespace JalneRo.TEF.PagamentoIntegrado
{
    public class ExcPagamentoIntegradoTransacaoErrada : Exception
    {
        public ClsPagamentoHubDto PagamentoHub { get; private set; }
        public ClsTransacaoHubDto TransacaoHubDto { get; private set; }

        /// <summary>
        /// Both arguments are stored exactly as given, with no null checks.
        /// </summary>
        public ExcPagamentoIntegradoTransacaoErrada(ClsPagamentoHubDto pagamentoHub, ClsTransacaoHubDto transacaoHubDto)
            : base("Transação recebida diferente da transação esperada.")
        {
            PagamentoHub = pagamentoHub;
            TransacaoHubDto = transacaoHubDto;
        }
    }
}
