/*
 * Gathers a client's active payable and receivable accounts for printing a receipt and derives its
 * totals from them. The constructor loads the list once, and every computed property re-sums that
 * list on each read, so calling AtualizaContasPagarReceber refreshes all the totals together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Cadastros.Cliente;
using JalneRo.Comercial.Negociacao.Acerto;
using FenvoVex.Mensagem;

namespace JalneRo.Financeiro.ContasPagarReceber
{
    public class ClsDadosImpressaoRecibo
    {
        public ClsClienteFull Cliente { get; private set; }
        public List<ClsAcertoCtaPagarReceber> ContasPagarReceber { get; private set; }
        public decimal JurosNoDia => ContasPagarReceber.Sum(it => it.ValorJuros);
        public decimal MultaNoDia => ContasPagarReceber.Sum(it => it.ValorMulta);
        public int ParcelasEmAberto => ContasPagarReceber.FindAll(it => it.PositivoOuNegativo).Count();
        /// <summary>
        /// PositivoOuNegativo splits the list: true items count as open installments and add to the
        /// debtor balance, false items add to the credit balance. For example, values 100 and 50
        /// flagged true and 30 flagged false give ParcelasEmAberto 2, SaldoDevedor 150 and
        /// SaldoCredor 30.
        /// </summary>
        public decimal SaldoDevedor => ContasPagarReceber.FindAll(it => it.PositivoOuNegativo).Sum(it => it.Valor);
        public decimal SaldoCredor => ContasPagarReceber.FindAll(it => !it.PositivoOuNegativo).Sum(it => it.Valor);
        public ClsDadosImpressaoRecibo(ClsClienteFull cliente)
        {
            Cliente = cliente;
            AtualizaContasPagarReceber();
        }
        public void AtualizaContasPagarReceber()
        {
            ContasPagarReceber = ClsAcertoCtaPagarReceber.GetContasAPagarReceberAtivasByCliente(Cliente);
        }
    }
}
