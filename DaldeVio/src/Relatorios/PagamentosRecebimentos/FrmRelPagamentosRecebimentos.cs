/*
 * Builds the payables and receivables report. The plain constructor binds the header and an empty
 * report object; the constructor that takes a source also presets the source filter and sets a
 * flag, so OnShown runs Filtrar as soon as the form appears. Filtrar turns the check boxes and
 * radio buttons into nullable filters and passes them to the current report object. It then
 * rebinds Recebimentos and refreshes the report, or shows a message when nothing was found.
 */
using System;
using System.Linq;
using DaldeVio.Financeiro.Contas;
using DaldeVio.Financeiro.Lancamento;
using FenvoVex.Mensagem;

namespace DaldeVio.Relatorios.PagamentosRecebimentos
{
    /// <summary>
    /// Relatório de contas a pagar/receber filtrado por período, situação, orientação e fonte.
    /// </summary>
    public partial class FrmRelPagamentosRecebimentos : FenvoVex.FrmModeloRelatorioComFiltro
    {
        #region CONSTRUÇÃO

        /// <summary>
        /// Only the constructor that takes a source sets this flag, and only OnShown reads it.
        /// </summary>
        private bool _filtrarAoAbrir;

        public FrmRelPagamentosRecebimentos() : base()
        {
            InitializeComponent();

            //INICIALIZA OS CABEÇALHOS
            // The header must be bound before the first render, since the report reads dsCabecalho
            // on every refresh.
            this.bdsCabecalho.DataSource = ClsDaldeVio.GetNewCabecalho("Relatório de Contas a Pagar/Receber");

            //INICIALIZA O RELATÓRIO
            this.bdsRelatorio.DataSource = new ClsRelPagamentosRecebimentos();
        }

        /// <summary>
        /// Abre o relatório já filtrado pela fonte informada.
        /// </summary>
        public FrmRelPagamentosRecebimentos(IFonte pFonte, TiposLancamentoFonte pTipoFonte) : this()
        {
            // Filtrar passes the source only while chkFonte is checked, so it is checked here
            // before the source is set.
            this.uscFonte.chkFonte.Checked = true;
            this.uscFonte.SetFonte(pTipoFonte, pFonte);
            _filtrarAoAbrir = true;
        }

        #endregion CONSTRUÇÃO

        #region AÇÕES

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (_filtrarAoAbrir) Filtrar();
        }

        protected override void Filtrar()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // This starts at nenhum, so an unchecked period box, or no period radio button
                // checked, sends nenhum. The value is never null, so tipoPeriodo.Value below
                // cannot throw.
                ClsContasPagarOuReceber.TipoPeriodo? tipoPeriodo = ClsContasPagarOuReceber.TipoPeriodo.nenhum;

                if (this.chkPeriodo.Checked == true)
                {
                    if (this.rdbEmissao.Checked == true)
                        tipoPeriodo = ClsContasPagarOuReceber.TipoPeriodo.emissao;
                    else if (this.rdbVencimento.Checked == true)
                        tipoPeriodo = ClsContasPagarOuReceber.TipoPeriodo.vencimento;
                    else if (this.rdbLiquidacao.Checked == true)
                        tipoPeriodo = ClsContasPagarOuReceber.TipoPeriodo.liquidacao;
                }

                ClsRelPagamentosRecebimentos current = (ClsRelPagamentosRecebimentos)this.bdsRelatorio.Current;

                // Each unused filter goes as null. For example, with rdbAmbos checked the
                // orientation is null, meaning both; otherwise it is rdbPositivo.Checked.
                current.Filtrar(this.chkPeriodo.Checked ? uscPeriodo.Periodo_User : null,
                                      tipoPeriodo.Value, uscFonte.chkFonte.Checked ? uscFonte.GetTipoFonteSelecionada() : (DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte?)null,
                                      uscFonte.chkFonte.Checked ? uscFonte.GetFonteSelecionada() : null,
                                      rdbAmbos.Checked ? (bool?)null : rdbPositivo.Checked,
                                      rdbSituacaoAmbos.Checked ? (bool?)null : rdbSituacaoAtivo.Checked, this.chkExibirContasSemVencimento.Checked);

                // An empty result throws into the catch, so the old Recebimentos binding and
                // report stay on screen and the message is shown instead.
                if (((ClsRelPagamentosRecebimentos)bdsRelatorio.Current).Recebimentos.Any())
                {
                    this.bdsRelatorio.ResetBindings(false);
                    this.bdsRecebimentos.DataSource = ((ClsRelPagamentosRecebimentos)bdsRelatorio.Current).Recebimentos;

                    RefreshReport();
                }
                else
                {
                    throw new Exception("Nenhum resultado encontrado.");
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }

            // This call comes after the catch and finally, so base.Filtrar also runs when the
            // filter failed or found nothing.
            base.Filtrar();
        }

        private void chkPeriodo_CheckedChanged(object sender, EventArgs e)
        {
            this.gbxPeriodo.Enabled = chkPeriodo.Checked;
        }

        private void rdbVencimento_CheckedChanged(object sender, EventArgs e)
        {
            // The box is only hidden, not cleared: its Checked value still goes to Filtrar for
            // every period type.
            chkExibirContasSemVencimento.Visible = rdbVencimento.Checked;
        }

        #endregion AÇÕES
    }
}
