/*
 * Describes the total for one payment method within a single operation. It stores its own method
 * type and amounts and takes type, date, description and cancellation state from the operation it
 * refers to. Those operation values are read on each access, not copied at construction. The
 * static helper builds the payment-method label and prefers the configured names for some methods
 * over the enum description.
 */
using System;
using FenvoVex.Extensions;

namespace JalneRo.Relatorios.Comercial.Caixa.Resumo
{
    public class ClsRelCaixaResumoOperacaoFormaPagamentoTotal : IRelCaixaResumoOperacaoFormaPagamento
    {
        #region Atributos
        private IRelCaixaResumoOperacao _operacao;
        private EnumTipoFormaPagamentoRelCaixaResumo _tipoFormaPagamento;
        private decimal _valor, _valorLiquidacao;
        #endregion

        #region Propriedades
        /// <summary>
        /// These properties dereference _operacao on every read, so a null operation passed to the
        /// constructor only fails when one of them is accessed.
        /// </summary>
        public EnumTipoOperacaoRelCaixaResumo TipoOperacao { get { return _operacao.Tipo; } }
        public string TipoOperacaoDisplay { get { return _operacao.TipoDisplay; } }
        public bool TipoOperacaoEntradaOuSaida { get { return _operacao.EntradaOuSaida; } }
        public EnumTipoFormaPagamentoRelCaixaResumo TipoFormaPagamento { get { return _tipoFormaPagamento; } }
        public string TipoFormaPagamentoDisplay { get { return GetFormaPagamentoToDisplay(TipoFormaPagamento); } }
        public decimal Valor { get { return _valor; } }
        /// <summary>
        /// A cancelled operation shows zero as liquidated while Valor keeps the original amount.
        /// For example, with pValor 50 and pValorLiquidacao 50 on a cancelled operation, Valor
        /// reads 50 and ValorLiquidacao reads 0. The check runs on every read, so a later change in
        /// Cancelado is reflected.
        /// </summary>
        public decimal ValorLiquidacao { get { return _operacao.Cancelado ? decimal.Zero : _valorLiquidacao; } }
        public DateTime Data { get { return _operacao.Data; } }
        public string Descricao { get { return _operacao.DescricaoOperacao; } }
        #endregion

        #region Construtores
        public ClsRelCaixaResumoOperacaoFormaPagamentoTotal(IRelCaixaResumoOperacao pOperacao, EnumTipoFormaPagamentoRelCaixaResumo pTipoFormaPagamento, decimal pValor, decimal pValorLiquidacao)
        {
            _operacao = pOperacao;
            _tipoFormaPagamento = pTipoFormaPagamento;
            _valor = pValor;
            _valorLiquidacao = pValorLiquidacao;
        }
        #endregion

        #region Métodos Auxiliares
        /// <summary>
        /// Five methods take their label from the payment-method configuration singleton, read on
        /// each call. NotaPromissoria is shown with the configured DescricaoCrediario text. Every
        /// other value falls back to the enum's description.
        /// </summary>
        public static string GetFormaPagamentoToDisplay(EnumTipoFormaPagamentoRelCaixaResumo pTipoFormaPagamento)
        {
            switch (pTipoFormaPagamento)
            {
                case EnumTipoFormaPagamentoRelCaixaResumo.Dinheiro:
                    return JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento.ClsConfigFormaPagamento.GetInstancia().DescricaoDinheiro;
                case EnumTipoFormaPagamentoRelCaixaResumo.Cartao:
                    return JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento.ClsConfigFormaPagamento.GetInstancia().DescricaoCartao;
                case EnumTipoFormaPagamentoRelCaixaResumo.Cheque:
                    return JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento.ClsConfigFormaPagamento.GetInstancia().DescricaoCheque;
                case EnumTipoFormaPagamentoRelCaixaResumo.NotaPromissoria:
                    return JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento.ClsConfigFormaPagamento.GetInstancia().DescricaoCrediario;
                case EnumTipoFormaPagamentoRelCaixaResumo.Boleto:
                    return JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento.ClsConfigFormaPagamento.GetInstancia().DescricaoBoleto;
                default:
                    return FenvoVex.ClsStatica.ClsEnums.ObterDescricao(pTipoFormaPagamento);
            }
        }
        #endregion
    }
}
