/*
 * Wraps another payment-method entry and forwards every property read to it, keeping no values of
 * its own. Each read goes to the wrapped object, so the adapter always shows that object's current
 * state.
 */
using System;

namespace JalneRo.Relatorios.Comercial.Caixa.Resumo
{
    public class ClsRelCaixaResumoFormaPagamentoAdapter : IRelCaixaResumoFormaPagamento
    {
        #region Atributos
        private IRelCaixaResumoFormaPagamento _formaPagamento;
        #endregion

        #region Propriedades
        public EnumTipoFormaPagamentoRelCaixaResumo TipoFormaPagamento { get { return _formaPagamento.TipoFormaPagamento; } }
        public string TipoFormaPagamentoDisplay { get { return _formaPagamento.TipoFormaPagamentoDisplay; } }
        public decimal Valor { get { return _formaPagamento.Valor; } }
        public decimal ValorLiquidacao { get { return _formaPagamento.ValorLiquidacao; } }
        public DateTime Data { get { return _formaPagamento.Data; } }
        public string Descricao { get { return _formaPagamento.Descricao; } }
        #endregion

        #region Construtores
        /// <summary>
        /// A null argument is accepted here and only fails later, with a NullReferenceException,
        /// when a property is first read.
        /// </summary>
        public ClsRelCaixaResumoFormaPagamentoAdapter(IRelCaixaResumoFormaPagamento pFormaPagamento)
        {
            _formaPagamento = pFormaPagamento;
        }
        #endregion
    }
}
