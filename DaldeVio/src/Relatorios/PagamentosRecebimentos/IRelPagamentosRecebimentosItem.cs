/*
 * Describes one row of a payments and receipts report: dates, source and type labels, document,
 * and amounts for installment, interest, fine, addition, discount, total, settled and renegotiated
 * values. Each amount appears as a nullable general value plus non-nullable credit and debit
 * variants, and CreditoOuDebito tells which side the row is on.
 */
using System;

namespace DaldeVio.Relatorios.PagamentosRecebimentos
{
    public interface IRelPagamentosRecebimentosItem
    {
        DateTime Emissao { get; }
        DateTime? Liquidacao { get; }
        string FonteDisplay { get; }

        /// <summary>
        /// True para crédito, false para débito
        /// </summary>
        bool CreditoOuDebito { get; }

        string TipoRecebimentoDisplay { get; }
        string Documento { get;}
        DateTime? Vencimento { get; }
        decimal ValorParcela { get;}
        decimal? Juros { get; }
        decimal? Multa { get; }
        decimal? Acrescimo { get; }
        decimal? Desconto { get; }
        decimal? TotalReceber { get; }
        decimal? ValorLiquidado { get; }
        decimal? ValorReparcelado { get; }

        /// <summary>
        /// Non-nullable credit-side counterparts of the amounts above, in the same order.
        /// </summary>
        decimal ValorParcelaCredito { get; }
        decimal JurosCredito { get; }
        decimal MultaCredito { get; }
        decimal AcrescimoCredito { get; }
        decimal DescontoCredito { get; }
        decimal TotalReceberCredito { get; }
        decimal ValorLiquidadoCredito { get; }
        decimal ValorReparceladoCredito { get; }

        /// <summary>
        /// Debit-side counterparts, mirroring the credit group member for member.
        /// </summary>
        decimal ValorParcelaDebito { get; }
        decimal JurosDebito { get; }
        decimal MultaDebito { get; }
        decimal AcrescimoDebito { get; }
        decimal DescontoDebito { get; }
        decimal TotalReceberDebito { get; }
        decimal ValorLiquidadoDebito { get; }
        decimal ValorReparceladoDebito { get; }


        /// <summary>
        /// Flags and active-value amounts, again split into general, credit and debit forms.
        /// </summary>
        bool ContasAntigas { get; }
        decimal? ValorAtivo { get; }
        decimal ValorAtivoCredito { get; }
        decimal ValorAtivoDebito { get; }

        bool ContaLiquidada{ get; }
    }
}
