/*
 * Declares one printed installment: due date both raw and as text, value, payment label, number,
 * and whether it is a promissory note.
 */
using System;

namespace JalneRo.Comercial.Negociacao.Impresso
{
    public interface IImpressoNegociacaoParcela
    {
        DateTime DataVencimento { get; }
        string DataVencimentoDisplay { get; }
        decimal Valor { get; }
        string FormaPagamentoTela { get; }
        int NumeroParcela { get; }
        bool IsNotaPromissoria { get; }
    }
}
