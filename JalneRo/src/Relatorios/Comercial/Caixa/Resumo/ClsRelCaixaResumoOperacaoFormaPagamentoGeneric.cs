/*
 * A settable record of one payment-method entry tied to an operation type. Its fields are the same
 * as ClsRelCaixaResumoFormaPagamentoGeneric, except the members are listed in a different order.
 * Both display strings are derived from the enum descriptions on every read rather than stored.
 */
using System;

namespace JalneRo.Relatorios.Comercial.Caixa.Resumo
{
    public class ClsRelCaixaResumoOperacaoFormaPagamentoGeneric : IRelCaixaResumoOperacaoFormaPagamento
    {
        #region Propriedades
        public DateTime Data { get; set; }
        public string Descricao { get; set; }
        public EnumTipoOperacaoRelCaixaResumo TipoOperacao { get; set; }
        public EnumTipoFormaPagamentoRelCaixaResumo TipoFormaPagamento { get; set; }
        public decimal Valor { get; set; }
        public decimal ValorLiquidacao { get; set; }
        /// <summary>
        /// The two display properties have no backing fields. Changing TipoOperacao or
        /// TipoFormaPagamento after construction changes what they return.
        /// </summary>
        public string TipoOperacaoDisplay { get { return FenvoVex.Extensions.ClsEnum.GetDescription(TipoOperacao); } }
        public string TipoFormaPagamentoDisplay { get { return FenvoVex.Extensions.ClsEnum.GetDescription(TipoFormaPagamento); } }
        #endregion

        #region Construtor
        /// <summary>
        /// Copies the six arguments straight into the properties. Nothing is checked, so a null
        /// description or a liquidation value larger than the amount is kept as given.
        /// </summary>
        public ClsRelCaixaResumoOperacaoFormaPagamentoGeneric(DateTime data,
                                                              string descricao,
                                                              EnumTipoOperacaoRelCaixaResumo tipoOperacao,
                                                              EnumTipoFormaPagamentoRelCaixaResumo tipoFormaPagamento,
                                                              decimal valor,
                                                              decimal valorLiquidacao)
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
