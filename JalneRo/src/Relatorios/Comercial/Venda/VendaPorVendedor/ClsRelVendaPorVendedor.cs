/*
 * Holds the filters and the per-seller rows of a sales-by-seller report, and turns the filters
 * into text for display. The constructor takes a period, the rows, a returns flag, a
 * commission-type filter and a closing option. PeriodoFiltrado and the two string properties
 * format those filters. The explicit interface Itens hands the same rows out as a list typed by
 * the interface. The row list is kept by reference, so whatever list the constructor or the Itens
 * setter last received is what both Itens getters read.
 */
using System.Collections.Generic;
using JalneRo.Comercial.Caixa;
using JalneRo.Padroes;
using JalneRo.Relatorios.Financeiro;
using FenvoVex;

namespace JalneRo.Relatorios.Comercial.Venda.VendaPorVendedor
{
    public class ClsRelVendaPorVendedor : IRelVendaPorVendedor
    {
        private ClsPeriodo _periodo;

        private List<ClsRelVendaPorVendedorItem> _itens;

        private bool _considerarDevolucao;

        private TipoValorFiltro _tipoComissaoFiltro;

        private OpcaoFinalizacaoCaixaFiltro _opcaoFinalizacao;

        /// <summary>
        /// Joins both ends of the period as day/month/year with 24-hour time and seconds, separated
        /// by " a ". The date separator comes from the current culture.
        /// </summary>
        public string PeriodoFiltrado
        {
            get
            {
                return this._periodo.DataInicial.ToString("dd/MM/yyyy HH:mm:ss") + " a " +
                       this._periodo.DataFinal.ToString("dd/MM/yyyy HH:mm:ss");
            }
        }
        public List<ClsRelVendaPorVendedorItem> Itens
        {
            get
            {
                return this._itens;
            }
            set
            {
                this._itens = value;
            }
        }

        public bool ConsiderarDevolucao
        {
            get
            {
                return this._considerarDevolucao;
            }
            set
            {
                this._considerarDevolucao = value;
            }
        }

        public TipoValorFiltro TipoComissaoFiltro
        {
            get
            {
                return _tipoComissaoFiltro;
            }
            set
            {
                _tipoComissaoFiltro = value;
            }
        }

        /// <summary>
        /// Uses the enum member name, so a value that matches no member prints as its number.
        /// </summary>
        public string TipoComissaoFiltroString
        {
            get
            {
                return this.TipoComissaoFiltro.ToString();
            }
        }

        public OpcaoFinalizacaoCaixaFiltro OpcaoFinalizacao
        {
            get
            {
                return this._opcaoFinalizacao;
            }
            set
            {
                this._opcaoFinalizacao = value;
            }
        }

        /// <summary>
        /// Maps each of the seven known closing options to its label. Any other value gets the
        /// invalid-option text instead of throwing.
        /// </summary>
        public string OpcaoFinalizacaoFiltroString
        {
            get
            {
                switch (this.OpcaoFinalizacao)
                {
                    case OpcaoFinalizacaoCaixaFiltro.ECF:
                        return "ECF";
                    case OpcaoFinalizacaoCaixaFiltro.NFeNFCe:
                        return "NFC/NFC-e";
                    case OpcaoFinalizacaoCaixaFiltro.Finalizadas:
                        return "Finalizadas";
                    case OpcaoFinalizacaoCaixaFiltro.NaoFinalizadas:
                        return "Não finalizadas";
                    case OpcaoFinalizacaoCaixaFiltro.QualquerOpcao:
                        return "Qualquer opção";
                    case OpcaoFinalizacaoCaixaFiltro.CFeSAT:
                        return "CF-e-SAT";
                    case OpcaoFinalizacaoCaixaFiltro.CFeMFE:
                        return "CF-e-MFE";
                    default:
                        return "Opção finalização inválida.";
                }
            }
        }

        /// <summary>
        /// Stores the arguments without checks. pItens is kept as the same list object, not copied.
        /// </summary>
        public ClsRelVendaPorVendedor(ClsPeriodo pPeriodo, List<ClsRelVendaPorVendedorItem> pItens, bool pConsiderarDevolucao, TipoValorFiltro pTipoComissaoFiltro, OpcaoFinalizacaoCaixaFiltro pOpcaoFinalizacao)
        {
            this._periodo = pPeriodo;
            this._itens = pItens;
            this._considerarDevolucao = pConsiderarDevolucao;
            this._tipoComissaoFiltro = pTipoComissaoFiltro;
            this._opcaoFinalizacao = pOpcaoFinalizacao;
        }

        /// <summary>
        /// Builds a new list on every read. Adding to or removing from the returned list leaves
        /// _itens unchanged, though the item objects are shared.
        /// </summary>
        List<IRelVendaPorVendedorItem> IRelVendaPorVendedor.Itens
        {
            get
            {
                List<IRelVendaPorVendedorItem> itens = new List<IRelVendaPorVendedorItem>();
                foreach (ClsRelVendaPorVendedorItem item in this.Itens)
                    itens.Add(item);
                return itens;
            }
        }
    }
}
