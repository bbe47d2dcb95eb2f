/*
 * Obsolete is set with error true, so any reference to this interface is a compile error. Each
 * payment row gives nine amounts, from ValorParcela through ValorAtivo, both as a combined value
 * and as separate Credito and Debito versions. A CreditoOuDebito flag and the ContasAntigas and
 * ContaLiquidada flags sit beside them, together with dates, source and document texts.
 */
using System;

namespace JalneRo.Relatorios.Financeiro.PagamentosRecebimentos
{
    [Obsolete("Migrado para o DaldeVio", true)]
    public interface IRelPagamentosRecebimentosItem
    {
        DateTime Emissao { get; }
        DateTime? Liquidacao { get; }
        string FonteDisplay { get; }
        bool CreditoOuDebito { get; }
        string TipoRecebimentoDisplay { get; }
        string Documento { get; }
        DateTime? Vencimento { get; }
        decimal ValorParcela { get; }
        /// <summary>
        /// All combined amounts except ValorParcela are nullable, while every Credito and Debito
        /// version is a plain decimal that is never null.
        /// </summary>
        decimal? Juros { get; }
        decimal? Multa { get; }
        decimal? Acrescimo { get; }
        decimal? Desconto { get; }
        decimal? TotalReceber { get; }
        decimal? ValorLiquidado { get; }
        decimal? ValorReparcelado { get; }
        decimal ValorParcelaCredito { get; }
        decimal JurosCredito { get; }
        decimal MultaCredito { get; }
        decimal AcrescimoCredito { get; }
        decimal DescontoCredito { get; }
        decimal TotalReceberCredito { get; }
        decimal ValorLiquidadoCredito { get; }
        decimal ValorReparceladoCredito { get; }
        decimal ValorParcelaDebito { get; }
        decimal JurosDebito { get; }
        decimal MultaDebito { get; }
        decimal AcrescimoDebito { get; }
        decimal DescontoDebito { get; }
        decimal TotalReceberDebito { get; }
        decimal ValorLiquidadoDebito { get; }
        decimal ValorReparceladoDebito { get; }
        bool ContasAntigas { get; }
        decimal? ValorAtivo { get; }
        decimal ValorAtivoCredito { get; }
        decimal ValorAtivoDebito { get; }
        bool ContaLiquidada { get; }
    }
}
