/*
 * Holds the filter settings for a sales-evolution report and, when Filtrar is called, fetches the
 * report rows through ClsRelVendaEvolucaoItem.Get. Changing TipoIntervalo rebuilds the list of
 * interval choices, resets the start and end to its first and last entries, and raises
 * IntervalosAtualizados so listeners can refresh. Filtrar stores the period, products,
 * finalization option, negotiation type and station, and the display properties later read these
 * stored values to describe the filter. PeriodoFiltrado, Itens and the interface item list only
 * hold data after Filtrar has run.
 */
using JalneRo.Padroes.Componentes;
using static FenvoVex.ClsStatica;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Relatorios.Comercial.Venda.Evolucao
{
    public class ClsRelVendaEvolucao : IRelVendaEvolucao
    {
        /// <summary>
        /// Stays null until Filtrar runs, so reading PeriodoFiltrado before that throws
        /// NullReferenceException.
        /// </summary>
        FenvoVex.ClsPeriodo _periodo = null;
        private List<ClsRelVendaEvolucaoItem> _itens = null;

        /// <summary>
        /// Backing delegate for the event accessors below; CarregarIntervalos invokes it directly.
        /// </summary>
        private EventIntervalosAtualizados _intervalosAtualizados = null;
        private JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa.ClsConfigNegociacaoCaixa _caixaEstacao = null;

        private JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro _opcaoFinalizacao = JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro.QualquerOpcao;
        private List<JalneRo.Cadastros.Produto.ClsProduto> _produtos = new List<JalneRo.Cadastros.Produto.ClsProduto>();

        private EnumRelVendaEvolucaoAgrupador _agrupador1 = EnumRelVendaEvolucaoAgrupador.Hora;

        private EnumRelVendaEvolucaoAgrupador _tipoIntervalo = EnumRelVendaEvolucaoAgrupador.Hora;
        private List<ClsRelVendaEvolucaoItemAgrupador> _itensIntervalo = new List<ClsRelVendaEvolucaoItemAgrupador>();
        private ClsRelVendaEvolucaoItemAgrupador _intervaloInicial = null;
        private ClsRelVendaEvolucaoItemAgrupador _intervaloFinal = null;
        private bool _filtrarIntervalo = false;

        private EnumTipoNegociacao _tipoNegociacao = EnumTipoNegociacao.Ambos;

        #region EVENTS

        public event EventIntervalosAtualizados IntervalosAtualizados
        {
            add
            {
                // The first handler is stored as is, and later handlers are combined into the same
                // delegate.
                if (_intervalosAtualizados == null)
                    _intervalosAtualizados = value;
                else
                    _intervalosAtualizados += value;
            }
            remove
            {
                // Removal is skipped when nothing is subscribed.
                if (_intervalosAtualizados != null)
                    _intervalosAtualizados -= value;
            }
        }

        #endregion

        #region PROPRIEDADES

        public string PeriodoFiltrado
        {
            get { return "Período de: " + _periodo.DataInicial.ToString("dd/MM/yyyy HH:mm:ss") + " a " + _periodo.DataFinal.ToString("dd/MM/yyyy HH:mm:ss"); }
        }

        /// <summary>
        /// Starts with a newline and is empty when interval filtering is off.
        /// </summary>
        public string PeriodoIntervaloFiltrado
        {
            get
            {
                if (_filtrarIntervalo)
                {
                    // This compares references, so only the same object chosen as start and end
                    // prints a single value; two distinct objects with equal values print as a
                    // range such as "x a x".
                    if (_intervaloInicial != _intervaloFinal)
                        return "\nIntervalo: " + ClsEnums.ObterDescricao(_tipoIntervalo) + " (" + _intervaloInicial.ValorExibicao + " a " + _intervaloFinal.ValorExibicao + ")";
                    else
                        return "\nIntervalo: " + ClsEnums.ObterDescricao(_tipoIntervalo) + " (" + _intervaloInicial.ValorExibicao + ")";
                }
                else
                    return "";
            }
        }

        public string OpcaoFinalizacaoDisplay
        {
            // Empty for QualquerOpcao; otherwise a newline followed by the option's enum
            // description.
            get { return (_opcaoFinalizacao != JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro.QualquerOpcao ? "\nFinalização: " + ClsEnums.ObterDescricao(_opcaoFinalizacao) : ""); }
        }

        #region FILTROS

        #region AGRUPADORES

        public EnumRelVendaEvolucaoAgrupador Agrupador1
        {
            get { return _agrupador1; }
            set { _agrupador1 = value; }
        }

        public bool FiltrarIntervalo
        {
            get { return _filtrarIntervalo; }
            set { _filtrarIntervalo = value; }
        }

        public EnumRelVendaEvolucaoAgrupador TipoIntervalo
        {
            get { return _tipoIntervalo; }
            set
            {
                // The list is reloaded only on a real change, so assigning the current type keeps
                // the start and end the user picked.
                if (_tipoIntervalo != value)
                {
                    _tipoIntervalo = value;
                    CarregarIntervalos();
                }
            }
        }

        /// <summary>
        /// Refills the existing list in place rather than replacing it, so holders of
        /// ItensIntervalo see the new options. First and Last throw InvalidOperationException if
        /// GetAgrupadores returns nothing.
        /// </summary>
        private void CarregarIntervalos()
        {
            _itensIntervalo.Clear();
            _itensIntervalo.AddRange(ClsRelVendaEvolucaoItemAgrupador.GetAgrupadores(_tipoIntervalo));
            _intervaloInicial = ItensIntervalo.First();
            _intervaloFinal = ItensIntervalo.Last();
            if (_intervalosAtualizados != null)
                _intervalosAtualizados();
        }

        public List<ClsRelVendaEvolucaoItemAgrupador> ItensIntervalo
        {
            get { return _itensIntervalo; }
        }

        public ClsRelVendaEvolucaoItemAgrupador IntervaloInicial
        {
            get { return _intervaloInicial; }
            set { _intervaloInicial = value; }
        }

        public ClsRelVendaEvolucaoItemAgrupador IntervaloFinal
        {
            get { return _intervaloFinal; }
            set { _intervaloFinal = value; }
        }

        public string IntervaloInicialDisplay
        {
            get { return _intervaloInicial.ValorExibicao; }
        }

        public string IntervaloFinalDisplay
        {
            get { return _intervaloFinal.ValorExibicao; }
        }

        #endregion

        #endregion

        #endregion

        #region CONSTRUTOR

        public ClsRelVendaEvolucao()
        {
            _itensIntervalo.AddRange(ClsRelVendaEvolucaoItemAgrupador.GetAgrupadores(_tipoIntervalo));
            // CarregarIntervalos clears the list first, so the options end up loaded once for the
            // default Hora type, with the first and last entries selected and the event raised.
            CarregarIntervalos();
        }

        #endregion


        public List<ClsRelVendaEvolucaoItem> Itens
        {
            get { return _itens; }
            set { _itens = value; }
        }

        #region MÉTODOS

        /// <summary>
        /// Throws if the start is after the end; equal dates are accepted. Agrupador1 and the
        /// interval settings are not parameters: their current values on this object are passed to
        /// the query, so they must be set before this call.
        /// </summary>
        public void Filtrar(FenvoVex.ClsPeriodo pPeriodo, List<JalneRo.Cadastros.Produto.ClsProduto> pProdutos, JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro pOpcaoFinalizacao, EnumTipoNegociacao pTipoNegociacao, JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa.ClsConfigNegociacaoCaixa pCaixaEstacao)
        {
            if (pPeriodo.DataInicial > pPeriodo.DataFinal)
                throw new Exception("Período inválido.");

            _periodo = pPeriodo;
            _produtos = pProdutos;
            _opcaoFinalizacao = pOpcaoFinalizacao;
            _tipoNegociacao = pTipoNegociacao;
            _caixaEstacao = pCaixaEstacao;
            
            _itens = ClsRelVendaEvolucaoItem.Get(_periodo, _opcaoFinalizacao, _produtos, _agrupador1, _filtrarIntervalo, _tipoNegociacao, _caixaEstacao, _tipoIntervalo, _intervaloInicial, _intervaloFinal);
        }

        /// <summary>
        /// Maps finalization options to fixed labels; QualquerOpcao and any unlisted value return
        /// an empty string.
        /// </summary>
        private static string GetFinalizacao(JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro pOpcaoFinalizacao)
        {
            string vRetorno = "";

            switch (pOpcaoFinalizacao)
            {
                case JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro.Finalizadas:
                    vRetorno = "Finalizadas";
                    break;
                case JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro.ECF:
                    vRetorno = "Cupom Fiscal";
                    break;
                case JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro.NaoFinalizadas:
                    vRetorno = "Não Finalizadas";
                    break;
                case JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro.NFeNFCe:
                    vRetorno = "NFe";
                    break;
                case JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro.CFeSAT:
                    vRetorno = "CF-e-SAT";
                    break;
                case JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro.CFeMFE:
                    vRetorno = "CF-e-MFE";
                    break;
            }

            return vRetorno;
        }

        #endregion

        /// <summary>
        /// Builds a new list of the interface type on each read; it throws NullReferenceException
        /// if Itens is still null.
        /// </summary>
        List<IRelVendaEvolucaoItem> IRelVendaEvolucao.itens
        {
            get
            {
                List<IRelVendaEvolucaoItem> itens = new List<IRelVendaEvolucaoItem>();

                foreach (ClsRelVendaEvolucaoItem item in Itens) itens.Add(item);

                return itens;
            }
        }

        public string NomeEstacaoDisplay
        {
            // Returns an empty string when no station is set or its name is null.
            get { return _caixaEstacao?.NomeEstacao ?? ""; }
        }
    }
}
