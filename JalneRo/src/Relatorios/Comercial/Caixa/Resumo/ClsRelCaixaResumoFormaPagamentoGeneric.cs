/*
 * A plain, settable record of one payment-method entry within an operation, filled through the
 * constructor and open to later changes. Its two display strings are not stored but derived from
 * the enum values.
 */
using System;

namespace JalneRo.Relatorios.Comercial.Caixa.Resumo
{
    public class ClsRelCaixaResumoFormaPagamentoGeneric : IRelCaixaResumoOperacaoFormaPagamento
    {
        #region Propriedades
        public DateTime Data { get; set; }
        public string Descricao { get; set; }
        public EnumTipoOperacaoRelCaixaResumo TipoOperacao { get; set; }
        /// <summary>
        /// Computed on each read from the enum's description, so it follows any later change made
        /// through the TipoOperacao setter.
        /// </summary>
        public string TipoOperacaoDisplay { get { return FenvoVex.Extensions.ClsEnum.GetDescription(TipoOperacao); } }
        public EnumTipoFormaPagamentoRelCaixaResumo TipoFormaPagamento { get; set; }
        public string TipoFormaPagamentoDisplay { get { return FenvoVex.Extensions.ClsEnum.GetDescription(TipoFormaPagamento); } }
        public decimal Valor { get; set; }
        public decimal ValorLiquidacao { get; set; }
        #endregion

        #region Construtor
        /// <summary>
        /// Assigns every field directly with no validation; Valor and ValorLiquidacao may differ,
        /// and neither is checked against the other.
        /// </summary>
        public ClsRelCaixaResumoFormaPagamentoGeneric(DateTime data, string descricao, EnumTipoOperacaoRelCaixaResumo tipoOperacao, EnumTipoFormaPagamentoRelCaixaResumo tipoFormaPagamento, decimal valor, decimal valorLiquidacao)
        {
            Data = data;
            Descricao = descricao;
            TipoOperacao = tipoOperacao;
            TipoFormaPagamento = tipoFormaPagamento;
            Valor = valor;
            ValorLiquidacao = valorLiquidacao;
        }
        #endregion
    }
}
