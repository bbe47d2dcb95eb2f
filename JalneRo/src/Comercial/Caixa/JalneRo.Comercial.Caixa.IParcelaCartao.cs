using System;
using DaldeVio.Financeiro.PlanoDeContas;

namespace JalneRo.Comercial.Caixa
{
    /// <summary>
    /// One card payment split.
    /// </summary>
    public interface IParcelaCartao
    {
        ClsPlanoDeContasItem ContaFormaPagamentoCartao
        { get; set; }

        string ContaFormaPagamentoCartaoDisplay { get; }

        decimal Valor
        { get; set; }

        /// <summary>
        /// Se true, indica credito, se false indica debito
        /// </summary>
        Boolean CreditoOuDebitoFormaPagamentoCartao
        { get; set; }

        /// <summary>
        /// Copy used to edit a split without touching the original.
        /// </summary>
        IParcelaCartao Clone();
    }
}
