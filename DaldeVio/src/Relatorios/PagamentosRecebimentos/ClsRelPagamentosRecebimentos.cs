/*
 * Stores the filter choices for a payments and receipts report, loads the matching rows, and turns
 * each filter into a Portuguese label for display. Filtrar must run first: it saves the filters,
 * fetches the rows through ClsRelPagamentosRecebimentosItem.Get and replaces Recebimentos with
 * them.
 */
using DaldeVio.Financeiro.Contas;
using DaldeVio.Financeiro.Lancamento;
using FenvoVex;
using System;
using System.Collections.Generic;

namespace DaldeVio.Relatorios.PagamentosRecebimentos
{
    public class ClsRelPagamentosRecebimentos : IRelPagamentosRecebimentos 
    {
        #region Localmente
        //
        private ClsPeriodo _filtroPeriodo = null;
        private String _fonteDescricao = "";
        private ClsContasPagarOuReceber.TipoPeriodo _filtroTipoPeriodo;
        private bool? _filtroCreditoOuDebito = null;
        private bool? _filtroAtivoOuLiquidado = null;
        private List<ClsRelPagamentosRecebimentosItem> _recebimentos = new List<ClsRelPagamentosRecebimentosItem>();
        //
        #endregion

        #region IRelPagamentosRecebimentos
        //
        public string FiltroTipoPeriodoDisplay => _filtroTipoPeriodo == ClsContasPagarOuReceber.TipoPeriodo.emissao ? "Emissão" :
                                                  _filtroTipoPeriodo == ClsContasPagarOuReceber.TipoPeriodo.vencimento ? "Vencimento" :
                                                  _filtroTipoPeriodo == ClsContasPagarOuReceber.TipoPeriodo.liquidacao ? "Liquidação" : "Período";
        /// <summary>
        /// Empty when no period is set. Otherwise it is the period-type label followed by both
        /// bounds, each written as day/month/year hour:minute.
        /// </summary>
        public string FiltroPeriodoDisplay => _filtroPeriodo == null ? "" : $"{FiltroTipoPeriodoDisplay} {_filtroPeriodo?.DataInicial.ToString("dd/MM/yyyy HH:mm")} a {_filtroPeriodo?.DataFinal.ToString("dd/MM/yyyy HH:mm")}";
        /// <summary>
        /// A null filter means neither side was chosen, so the label reads "Ambos". The situation
        /// label below follows the same rule.
        /// </summary>
        public string FiltroOrientacaoDisplay => _filtroCreditoOuDebito.HasValue ? (_filtroCreditoOuDebito.Value ? "Positivo" : "Negativo") : "Ambos";
        public string FiltroSituacaoDisplay => _filtroAtivoOuLiquidado.HasValue ? (_filtroAtivoOuLiquidado.Value ? "Ativo" : "Liquidado") : "Ambos";
        public List<ClsRelPagamentosRecebimentosItem> Recebimentos { get => _recebimentos; set => _recebimentos = value; }
        public String FiltroFonteDisplay => _fonteDescricao ?? "";
        public void Filtrar(ClsPeriodo pPeriodo, ClsContasPagarOuReceber.TipoPeriodo pTipoPeriodo, TiposLancamentoFonte? pTipoFonte, IFonte pFonte, bool? pCreditoOuDebito, bool? pAtivoOuLiquidado, bool pExibirContasSemVencimento)
        {
            this._filtroPeriodo = pPeriodo;
            this._filtroTipoPeriodo = pTipoPeriodo;
            this._filtroCreditoOuDebito = pCreditoOuDebito;
            this._filtroAtivoOuLiquidado = pAtivoOuLiquidado;
            // Only the source's description is kept for the label. The source object itself goes
            // straight to Get.
            this._fonteDescricao = pFonte != null ? pFonte.Descricao : "";
            // The filters are stored and passed to Get unchanged, so the labels describe the query
            // that built the rows. pTipoFonte and pExibirContasSemVencimento are not stored, so no
            // label shows them.
            this.Recebimentos = ClsRelPagamentosRecebimentosItem.Get(pPeriodo, pTipoPeriodo, pTipoFonte, pFonte, pCreditoOuDebito, pAtivoOuLiquidado, pExibirContasSemVencimento);
        }
        //
        #endregion
    }
}
