/*
 * Exposes an existing report operation through the same interface by forwarding each property read
 * to the wrapped instance. It adds no values or logic of its own. Because the constructor rejects
 * null, every forwarded read has a target. This holds as long as the wrapped operation's own
 * getters do not throw.
 */
using System;
using System.Collections.Generic;

namespace JalneRo.Relatorios.Comercial.Caixa.Resumo
{
    public class ClsRelCaixaResumoOperacaoAdapter : IRelCaixaResumoOperacao
    {
        #region Atributos
        private IRelCaixaResumoOperacao _operacao;
        #endregion

        #region Propriedades
        public EnumTipoOperacaoRelCaixaResumo Tipo { get { return _operacao.Tipo; } }
        public string TipoDisplay { get { return _operacao.TipoDisplay; } }
        public bool EntradaOuSaida { get { return _operacao.EntradaOuSaida; } }
        public DateTime Data { get { return _operacao.Data; } }
        public string CodigoOperacao { get { return _operacao.CodigoOperacao; } }
        public decimal ValorTotalBruto { get { return _operacao.ValorTotalBruto; } }
        public decimal ValorTotalDescontos { get { return _operacao.ValorTotalDescontos; } }
        public decimal ValorTotalAcrescimos { get { return _operacao.ValorTotalAcrescimos; } }
        public decimal ValorTotalLiquido { get { return _operacao.ValorTotalLiquido; } }
        public decimal ValorTotalLiquidado { get { return _operacao.ValorTotalLiquidado; } }
        /// <summary>
        /// The adapter hands back whatever list the wrapped operation returns, without copying it.
        /// </summary>
        public List<IRelCaixaResumoOperacaoFormaPagamento> FormasPagamentoRelatorio { get { return _operacao.FormasPagamentoRelatorio; } }
        public string DescricaoOperacao { get { return _operacao.DescricaoOperacao; } }
        public List<JalneRo.Comercial.Caixa.Resumo.ClsCaixaResumoOperacaoFormaPagamento> Trocos { get { return _operacao.Trocos; } }
        /// <summary>
        /// Expression-bodied, but it forwards the same way as the block getters above.
        /// </summary>
        public bool Cancelado => _operacao.Cancelado;
        #endregion

        #region Construtores
        public ClsRelCaixaResumoOperacaoAdapter(IRelCaixaResumoOperacao pOperacao)
        {
            // Rejecting null here means a missing operation fails at construction, not at the
            // first property read in the report.
            if (pOperacao == null) throw new ArgumentNullException("pOperacao");
            _operacao = pOperacao;
        }
        #endregion
    }
}
