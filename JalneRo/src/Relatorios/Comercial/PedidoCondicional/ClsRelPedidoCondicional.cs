/*
 * Holds the filters and results of the conditional-order report. Filtrar stores the chosen period,
 * status, client, order and grouping, then loads the matching item rows through
 * ClsRelPedidoCondicionalItem.Get. The read-only properties turn the stored filters into header
 * text, using the enum descriptions for status and grouping. The interface view of Itens copies
 * the loaded rows, so Filtrar must run before the items are read through it.
 */
using LinkConsultaCadastro;
using Npgsql;
using static FenvoVex.ClsStatica;
using System.Collections.Generic;
using System.Windows.Forms;
using static System.Windows.Forms.Ribbon;

namespace JalneRo.Relatorios.Comercial.PedidoCondicional
{
    class ClsRelPedidoCondicional : IRelPedidoCondicional
    {
        private List<ClsRelPedidoCondicionalItem> _itens = null;
        private FenvoVex.ClsPeriodo _periodo = null;
        private JalneRo.Cadastros.Cliente.ClsCliente _cliente = null;
        private JalneRo.Comercial.PedidoCondicional.ClsPedidoCondicional _pedidoCondiconalFiltrado = null;
        private EnumPedidoCondicionalStatus _statusFiltrado = EnumPedidoCondicionalStatus.Nenhum;
        private EnumTipoAgrupamento _tipoAgrupamento = EnumTipoAgrupamento.Nenhum;

        /// <summary>
        /// Formats both bounds as day/month/year with hours, minutes and seconds, joined by " a ".
        /// With no period, the fixed text is returned instead.
        /// </summary>
        public string PeriodoFiltrado =>
             _periodo != null ? $"{_periodo.DataInicial.ToString("dd/MM/yyyy HH:mm:ss")} a {_periodo.DataFinal.ToString("dd/MM/yyyy HH:mm:ss")}" : "Período não filtrado";

        public string clienteFiltrado =>
             _cliente != null ? _cliente.Nome : "";

        public string PedidoCondicionalCodigoFiltrado =>
             _pedidoCondiconalFiltrado != null ? _pedidoCondiconalFiltrado.Codigo.ToString() : "";

        public List<ClsRelPedidoCondicionalItem> Itens { get => _itens; set => _itens = value; }
        public EnumTipoAgrupamento TipoAgrupamento => _tipoAgrupamento;
        public string TipoAgrupamentoDisplay => ClsEnums.ObterDescricao(TipoAgrupamento);
        public EnumPedidoCondicionalStatus Status => _statusFiltrado;
        public string StatusDisplay => ClsEnums.ObterDescricao(Status);

        public ClsRelPedidoCondicional()
        {

        }

        public void Filtrar(FenvoVex.ClsPeriodo pPeriodo, EnumPedidoCondicionalStatus pStatusFiltrado, JalneRo.Cadastros.Cliente.ClsCliente pClienteFiltrado, JalneRo.Comercial.PedidoCondicional.ClsPedidoCondicional pPedidoCondicionalFiltrado, EnumTipoAgrupamento pTipoAgrupamento)
        {
            this._periodo = pPeriodo;
            this._statusFiltrado = pStatusFiltrado;
            this._cliente = pClienteFiltrado;
            this._pedidoCondiconalFiltrado = pPedidoCondicionalFiltrado;
            this._tipoAgrupamento = pTipoAgrupamento;

            // Products and salesperson are passed as null, so this report never restricts rows by
            // them. The result replaces any list loaded by an earlier call.
            this._itens = ClsRelPedidoCondicionalItem.Get(this._periodo, this._cliente, null, _tipoAgrupamento, this._statusFiltrado, this._pedidoCondiconalFiltrado, null);
        }

        /// <summary>
        /// Builds a new list on every read, copying each item reference typed as the interface. If
        /// Filtrar has not run, _itens is still null and the foreach throws.
        /// </summary>
        List<IRelPedidoCondicionalItem> IRelPedidoCondicional.Itens
        {
            get
            {
                List<IRelPedidoCondicionalItem> lRetorno = new List<IRelPedidoCondicionalItem>();
                foreach (ClsRelPedidoCondicionalItem iItem in this._itens)
                    lRetorno.Add(iItem);

                return lRetorno;
            }
        }
    }
}
