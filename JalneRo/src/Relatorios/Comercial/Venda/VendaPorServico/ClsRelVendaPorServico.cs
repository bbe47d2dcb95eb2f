/*
 * Holds the filter choices and the resulting rows of the sales-by-service report. Filtrar stores
 * the period, customer, service, grouping and technician, keeps the finalization option as display
 * text, and then fills the item list through ClsRelVendaPorServicoItem.Get. The display properties
 * only read those stored values. Call Filtrar before reading PeriodoFiltrado or the interface
 * Itens, because both use fields that stay null until then.
 */
using System.Collections.Generic;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using static JalneRo.Padroes.ClsBDPostgreSQL;
using JalneRo.Cadastros.Cliente;
using JalneRo.Comercial.Caixa;
using JalneRo.Padroes.Componentes;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Servico;

namespace JalneRo.Relatorios.Comercial.Venda.VendaPorServico
{
    /// <summary>
    /// Classe utilizada para gerar o relatório de venda por Serviço
    /// </summary>
    public class ClsRelVendaPorServico
        : IRelVendaPorServico
    {
        #region Atributos
        List<ClsRelVendaPorServicoItem> _itens = null;
        private ClsPeriodo _periodo;
        private string _opcaoFinalizacao;
        private ClsCliente _clienteFiltrado;
        private ClsServico _servicoFiltrado;
        private ClsUsuario _tecnico;
        /// <summary>
        /// Starts as Nenhum, so TipoAgrupamento reports no grouping until Filtrar assigns the
        /// caller's choice.
        /// </summary>
        private EnumTipoAgrupamento _tipoAgrupamento = EnumTipoAgrupamento.Nenhum;
        #endregion Atributos

        #region Propriedades
        /// Período filtrado.
        public string PeriodoFiltrado
        {
            // Dereferences _periodo without a check, so reading this before Filtrar throws; both
            // ends use day/month/year with 24-hour time.
            get { return _periodo.DataInicial.ToString("dd/MM/yyyy HH:mm") + " à " + _periodo.DataFinal.ToString("dd/MM/yyyy HH:mm"); }
        }

        /// Cliente filtrado.
        public string Cliente
        {
            get
            {
                // A missing customer filter yields an empty string, so the report header shows a
                // blank field rather than null.
                if (_clienteFiltrado != null)
                    return _clienteFiltrado.Nome;
                else
                    return "";
            }
        }

        /// Serviço filtrado.
        public string Servico
        {
            get
            {
                if (_servicoFiltrado != null)
                    return _servicoFiltrado.Descricao;
                else
                    return "";
            }
        }

        /// Opção de finalização.
        public string FinalizacaoDisplay => _opcaoFinalizacao;

        public EnumTipoAgrupamento TipoAgrupamento => _tipoAgrupamento;
        public string TipoAgrupamentoDisplay => ClsStatica.ClsEnums.ObterDescricao(TipoAgrupamento);

        /// Técnico filtrado.
        public string TecnicoDisplay => _tecnico?.Nome ?? "";

        /// Itens do relatório.
        public List<ClsRelVendaPorServicoItem> Itens
        {
            get { return _itens; }
            set { _itens = value; }
        }
    #endregion Propriedades
        /// Construtor padrão.

        public ClsRelVendaPorServico()
        {
        }

        /// Efetua o filtro dos itens do relatório.
        public void Filtrar(ClsPeriodo pPeriodo,
                            OpcaoFinalizacaoCaixaFiltro pOpcaoFinalizacao,
                            ClsCliente pClienteFiltrado,
                            ClsServico pServicoFiltrado,
                            EnumTipoAgrupamento pTipoAgrupamento,
                            ClsUsuario pTecnico)
        {
            _periodo = pPeriodo;

            // Only the display text is kept in a field; the raw enum value goes straight to the
            // query in Get below.
            _opcaoFinalizacao = Padroes.ClsStatica.GetFinalizacao(pOpcaoFinalizacao);

            _clienteFiltrado = pClienteFiltrado;
            _servicoFiltrado = pServicoFiltrado;
            _tipoAgrupamento = pTipoAgrupamento;
            _tecnico = pTecnico;
            
            // Every call replaces the previous list with a fresh query result built from the
            // values just stored.
            _itens = ClsRelVendaPorServicoItem.Get(
                _periodo, _clienteFiltrado, _servicoFiltrado, _tipoAgrupamento, pOpcaoFinalizacao, _tecnico);
        }

        /// <summary>
        /// Builds a new list on each read, so callers editing it leave _itens untouched; the
        /// foreach throws if Filtrar has not yet filled _itens.
        /// </summary>
        List<IRelVendaPorServicoItem> IRelVendaPorServico.Itens
        {
            get {
                List<IRelVendaPorServicoItem> lista = new List<IRelVendaPorServicoItem>();
                foreach (ClsRelVendaPorServicoItem item in _itens)
                    lista.Add(item);

                return lista;
            }
        }
    }
}
