/*
 * Searches negotiations by an optional code and an optional period, and lists the matches in the
 * grid bound to bdsBusca. The type and situation filters are properties that the caller, or
 * CarregaOrcamentoNaoFinalizados, sets before a search. Every ClsNegociacao.Get call here passes
 * them. Results always go through the Negociacoes setter, which also refreshes the results group
 * title with the count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using FenvoVex.Mensagem;

namespace JalneRo.Comercial.Negociacao
{
    /// <summary>
    /// Search of negotiations (sales and quotes) by code and period, filtered by type and
    /// situation.
    /// </summary>
    public partial class FrmNegociacaoBusca : JalneRo.Padroes.FrmModeloBusca
    {
        [DisplayName("[FiltroTipoNegociacao]")]
        [DefaultValue(TipoNegociacaoFiltro.QualquerTipo)]
        public TipoNegociacaoFiltro FiltroTipoNegociacao { get; set; } = TipoNegociacaoFiltro.QualquerTipo;

        [DisplayName("[FiltroSituacaoVenda]")]
        [DefaultValue(SituacaoVendaFiltro.EmQualquerSituacao)]
        public SituacaoVendaFiltro FiltroSituacaoVenda { get; set; } = SituacaoVendaFiltro.EmQualquerSituacao;

        /// <summary>
        /// Shows the given negotiations as the result, without a search.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<ClsNegociacao> Negociacoes
        {
            // The "as" cast yields null while the source is still the design-time type rather than
            // a list.
            get => bdsBusca.DataSource as List<ClsNegociacao>;
            set
            {
                // Null rebinds to the item type instead of clearing the source, so the grid keeps
                // its schema but shows no rows.
                if (value == null)
                    bdsBusca.DataSource = typeof(ClsNegociacao);
                else
                    bdsBusca.DataSource = value;
                // This runs on every assignment, including null, so the title follows the source
                // just set.
                gbxResultadosBusca.AtualizarTituloComQuantidade(CountResults);
            }
        }

        public FrmNegociacaoBusca() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the quotes not yet turned into a sale.
        /// </summary>
        public void CarregaOrcamentoNaoFinalizados()
        {
            FiltroTipoNegociacao = TipoNegociacaoFiltro.Orcamento;
            FiltroSituacaoVenda = SituacaoVendaFiltro.NaoFinalizada;
            // The filters stay set afterwards, so a later Filtrar click still searches only
            // unfinished quotes. Code 0 is the same value an empty code box produces in
            // btnFiltrar_Click.
            Negociacoes = ClsNegociacao.Get(null, null, null, 0, FiltroTipoNegociacao, FiltroSituacaoVenda);
        }

        public void FocusFiltroCodigo()
        {
            txtCodigo.Focus();
            txtCodigo.SelectAll();
        }

        public void FocusGridBusca()
        {
            dtgBusca.Focus();
        }

        public override void FiltrarDefault(string pValor)
        {
            // The value goes into the code box before the base call, so btnFiltrar_Click reads it
            // if the base runs a search.
            txtCodigo.Text = pValor;
            base.FiltrarDefault(pValor);
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                // Empty or whitespace text becomes 0. Other text must convert to Int64, and a
                // failure lands in the catch below.
                long codigo = string.IsNullOrWhiteSpace(txtCodigo.Text) ? 0 : FenvoVex.ClsStatica.Converter.ToInt64(txtCodigo.Text, "Código");
                // The period is passed only while its checkbox is ticked; otherwise it is null.
                Negociacoes = ClsNegociacao.Get(null, uscPeriodo.Checked_User ? uscPeriodo.Periodo_User : null, null, codigo, FiltroTipoNegociacao, FiltroSituacaoVenda);
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                // Any conversion or Get failure ends here before Negociacoes is assigned, so the
                // grid keeps its previous results.
                FrmMensagem.ShowMsg(ex);
            }
        }
    }
}
