/*
 * A settable report operation built from raw values. The values come in through a single
 * constructor, and the report code can then read them through the operation interface. The totals
 * are stored independently: no relation between gross, discounts, additions, net and liquidated
 * amounts is computed or enforced here. The type label is derived from the Tipo enum on each read.
 * Cancelado is the only member the constructor leaves unset.
 */
using System;
using System.Collections.Generic;
using FenvoVex.Extensions;

namespace JalneRo.Relatorios.Comercial.Caixa.Resumo
{
    public class ClsRelCaixaResumoOperacaoGeneric : IRelCaixaResumoOperacao
    {
        #region Propriedades
        public EnumTipoOperacaoRelCaixaResumo Tipo { get; set; }
        /// <summary>
        /// Recomputed from Tipo on every read, so it tracks later changes to Tipo.
        /// </summary>
        public string TipoDisplay { get { return ClsEnum.GetDescription(Tipo); } }
        public bool EntradaOuSaida { get; set; }
        public DateTime Data { get; set; }
        public string CodigoOperacao { get; set; }
        public decimal ValorTotalBruto { get; set; }
        public decimal ValorTotalDescontos { get; set; }
        public decimal ValorTotalAcrescimos { get; set; }
        public decimal ValorTotalLiquido { get; set; }
        public decimal ValorTotalLiquidado { get; set; }
        public List<IRelCaixaResumoOperacaoFormaPagamento> FormasPagamentoRelatorio { get; set; }
        public string DescricaoOperacao { get; set; }
        public List<JalneRo.Comercial.Caixa.Resumo.ClsCaixaResumoOperacaoFormaPagamento> Trocos { get; set; }
        /// <summary>
        /// Get-only and not assigned in the constructor, so it reads false for every instance. A
        /// ClsRelCaixaResumoOperacaoFormaPagamentoTotal built over this operation therefore keeps
        /// its liquidation value.
        /// </summary>
        public bool Cancelado { get; }
        #endregion

        #region Construtor
        /// <summary>
        /// Both lists are stored as the references passed in, with no copy and no null check. A
        /// caller that later changes those lists changes this operation's contents too.
        /// </summary>
        public ClsRelCaixaResumoOperacaoGeneric(EnumTipoOperacaoRelCaixaResumo tipo,
                                                bool entradaOuSaida,
                                                DateTime data,
                                                string codigoOperacao,
                                                decimal valorTotalBruto,
                                                decimal valorTotalDescontos,
                                                decimal valorTotalAcrescimos,
                                                decimal valorTotalLiquido,
                                                decimal valorTotalLiquidado,
                                                List<IRelCaixaResumoOperacaoFormaPagamento> formasPagamentoRelatorio,
                                                string descricaoOperacao,
                                                List<JalneRo.Comercial.Caixa.Resumo.ClsCaixaResumoOperacaoFormaPagamento> trocos)
        {
            Tipo = tipo;
            EntradaOuSaida = entradaOuSaida;
            Data = data;
            CodigoOperacao = codigoOperacao;
            ValorTotalBruto = valorTotalBruto;
            ValorTotalDescontos = valorTotalDescontos;
            ValorTotalAcrescimos = valorTotalAcrescimos;
            ValorTotalLiquido = valorTotalLiquido;
            ValorTotalLiquidado = valorTotalLiquidado;
            FormasPagamentoRelatorio = formasPagamentoRelatorio;
            DescricaoOperacao = descricaoOperacao;
            Trocos = trocos;
        }
        #endregion
    }
}
