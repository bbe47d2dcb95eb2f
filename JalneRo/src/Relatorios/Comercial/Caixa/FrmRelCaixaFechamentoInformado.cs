/*
 * Shows the report of informed cash closings, filtered by period, operator and terminal, and can
 * open a cash summary report for the same terminal and period. The parameterless constructor loads
 * the terminal list, preselects its all-terminals entry and sets the report header. The
 * three-argument constructor then applies a given terminal and period, enables or locks the
 * filters and runs Filtrar at once. Filtrar turns the current filter values into rows for the
 * report binding.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FenvoVex;
using JalneRo.Padroes;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa;
using JalneRo.Comercial.Caixa;
using JalneRo.Relatorios.Comercial.Caixa.Resumo;
using FrmModeloRelatorioComFiltro = JalneRo.Padroes.FrmModeloRelatorioComFiltro;

namespace JalneRo.Relatorios.Comercial.Caixa
{
    public partial class FrmRelCaixaFechamentoInformado : FrmModeloRelatorioComFiltro
    {
        #region ATRIBUTOS

        /// <summary>
        /// Kept so OnShown can write the given period into the period control again when the form
        /// is first shown.
        /// </summary>
        ClsPeriodo _periodoFiltro;

        #endregion

        #region CONSTRUTORES

        public FrmRelCaixaFechamentoInformado() : base(Administrativo.Usuario.EnumModulo.rel_fechamento_caixa)
        {
            InitializeComponent();

            bdsEstacao.DataSource = ClsConfigNegociacaoCaixa.GetWithTodosTerminais(null);
            cmbEstacao.SelectedIndex = ((List<ClsConfigNegociacaoCaixa>)bdsEstacao.DataSource).FindIndex(it => it.TodosTerminais);

            bdsModeloCabecalho.DataSource = new ClsModeloCabecalho("Fechamentos de Caixa");
        }

        public FrmRelCaixaFechamentoInformado(ClsConfigNegociacaoCaixa pEstacao, ClsPeriodo pPeriodo, bool pHabilitarFiltros)
            : this()
        {
            _periodoFiltro = pPeriodo;

            if (pEstacao != null)
            {
                // Matched by NomeEstacao rather than by reference, because the list was freshly
                // loaded by the parameterless constructor.
                bdsEstacao.Position = ((List<ClsConfigNegociacaoCaixa>)bdsEstacao.List).FindIndex(c => c.NomeEstacao == pEstacao.NomeEstacao);
                cmbEstacao.SelectedIndex = bdsEstacao.Position;
            }

            if (pPeriodo != null)
            {
                uscPeriodo.DataInicial_User = pPeriodo.DataInicial;
                uscPeriodo.DataFinal_User = pPeriodo.DataFinal;
            }

            gbxFiltros.Enabled = pHabilitarFiltros;

            Filtrar();
        }

        #endregion

        #region FUNCOES

        protected override void Filtrar()
        {
            try
            {
                // An empty operator or terminal selection is passed as null, so that filter is not
                // applied.
                bdsCaixaFechamento.DataSource = ClsCaixaFechamentoInformado.GetByFiltros(uscPeriodo.DataInicial_User, uscPeriodo.DataFinal_User,
                                                                                         bdsVendedor.Current == null ? null : (Administrativo.Usuario.ClsUsuario)bdsVendedor.Current,
                                                                                         cmbEstacao.SelectedItem == null ? null : (ClsConfigNegociacaoCaixa)cmbEstacao.SelectedItem);
                RefreshReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Runs even when loading failed and the error message was shown.
            base.Filtrar();
        }

        protected override void OnShown(EventArgs e)
        {
            if (_periodoFiltro != null)
            {
                uscPeriodo.DataInicial_User = _periodoFiltro.DataInicial;
                uscPeriodo.DataFinal_User = _periodoFiltro.DataFinal;
            }

            base.OnShown(e);
        }

        #endregion

        #region EVENTOS

        private void frmUsuarioBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // sender is the user picked in the search form; it becomes Current, which Filtrar
                // reads, and ResetBindings updates the Nome text bound to uscVendedorBusca.
                bdsVendedor.DataSource = (Administrativo.Usuario.ClsUsuario)sender;
                bdsVendedor.ResetBindings(false);
            }
        }

        private void uscVendedorBusca_Limpar_User(object sender, EventArgs e)
        {
            // Leaves Current null, so the next Filtrar sends no operator.
            bdsVendedor.Clear();
        }

        private void btnResumoCaixa_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Takes the terminal from bdsEstacao.Current, which the bound combo keeps in step
                // with its selection.
                FrmRelCaixaResumo frmRelCaixaResumo = new FrmRelCaixaResumo(new ClsRelCaixaResumoFiltros(null, bdsEstacao.Current == null ? null : (ClsConfigNegociacaoCaixa)bdsEstacao.Current,
                                            uscPeriodo.Periodo_User, OpcaoFinalizacaoCaixaFiltro.QualquerOpcao), false);
                frmRelCaixaResumo.ShowDialog(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Reached both after the dialog closes and after an error.
            Cursor.Current = Cursors.Default;
        }

        #endregion
    }
}
