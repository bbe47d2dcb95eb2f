/*
 * Searches incoming invoice records and binds the results to bdsNotasFiscais, which feeds the
 * dtgNotas grid. The filters are period type, period, number, supplier, selected products,
 * finalized state, cost-management state and a row limit. The form can also open with a ready-made
 * list, which locks the filters, or with preset product, period and limit rules. From the grid's
 * context menu the user can open the current invoice, or export the XML of every listed invoice to
 * a chosen folder.
 */
using JalneRo.Padroes.Componentes.BuscaProdutos;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace JalneRo.Estoque.NotaEntrada
{
    public partial class FrmNotaEntradaBusca : JalneRo.Padroes.FrmModeloBusca
    {
        /// <summary>
        /// Define o estado selecionado do filtro Gerência custos realizada
        /// Padrão: indeterminado
        /// </summary>
        [DisplayName("[GerenciaCustosRealizada]")]
        [DefaultValue(CheckState.Indeterminate)]
        [Description("Filtro se a gerência de custo foi realizada")]
        public CheckState GerenciaCustosRealizada
        {
            get
            {
                // Indeterminate means this filter is ignored: btnFiltrar_Click sends null in that
                // state and the checked flag otherwise.
                return chkGerenciaCustosRealizada.CheckState;
            }
            set
            {
                chkGerenciaCustosRealizada.CheckState = value;
            }
        }

        /// <summary>
        /// Define o estado do checkbox de período
        /// </summary>
        [DisplayName("[PeriodoChecked]")]
        [DefaultValue(true)]
        [Description("Se é para filtrar por período")]
        public bool PeriodoChecked { get { return uscPeriodo.Checked_User; } set { uscPeriodo.Checked_User = value; } }

        /// <summary>
        /// Limite de registros filtrados
        /// </summary>
        [DisplayName("[Limite]")]
        [DefaultValue("")]
        [Description("Limite de registros filtrados")]
        public string Limite { get { return txtLimite.Text; } set { txtLimite.Text = value; } }

        /// <summary>
        /// Define se o formulário deve exibir as NF's que possuem uma entrada, ou as que não possuem.
        /// </summary>
        public bool somenteSemEntrada = false;

        public FrmNotaEntradaBusca() : base()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which creates the combo. btnFiltrar_Click casts
            // its SelectedValue to EnumTipoPeriodo, so the enum values loaded here are what the
            // search receives.
            cmbTipoPeriodo.CarregarEnum(typeof(EnumTipoPeriodo));
        }
        public FrmNotaEntradaBusca(List<ClsNotaEntrada> pNotas) : this()
        {
            // this() runs first, so the binding source and filter group exist before the list is
            // attached.
            SetNotasEntrada(pNotas);
        }

        /// <summary>
        /// Constrói o formulário respeitando os parâmetros enviados pelo usuário
        /// </summary>
        /// <param name="pFiltrarPorPeriodo">Define se o registro deverá ser filtrada com o período</param>
        /// <param name="pUsuarioPodeAlterarOpcaoFiltrarComTodosOuQualquer">Indica se o usuário poderá alterar a opção de filtro com os produtos (Filtrar NFs com: TODOS os produtos ou QUALQUER um deles?)</param>
        public FrmNotaEntradaBusca(List<Cadastros.Produto.ClsProduto> pProdutos, bool pUsuarioPodeAlterarOpcaoFiltrarComTodosOuQualquer, bool pUsuarioPodeAlterarProdutosSelecionados, bool pFiltrarPorPeriodo, int pLimite, bool pFiltrarSomenteNFsFinalizada) : this()
        {
            uscBtnProdutosSelecionados.UsuarioPodeAlterarOpcaoFiltrarComTodosOuQualquer = pUsuarioPodeAlterarOpcaoFiltrarComTodosOuQualquer;
            // Read-only is the inverse of the permission flag.
            uscBtnProdutosSelecionados.ReadOnly_User = !pUsuarioPodeAlterarProdutosSelecionados;
            uscBtnProdutosSelecionados.SetProdutosSelecionados(pProdutos);

            // When only finalized invoices are allowed, the box is locked at Checked so every
            // search sends true. Otherwise it stays enabled at its designer state, Indeterminate.
            chkFinalizada.Enabled = !pFiltrarSomenteNFsFinalizada;
            if (pFiltrarSomenteNFsFinalizada)
            {
                chkFinalizada.CheckState = CheckState.Checked;
            }

            uscPeriodo.Checked_User = pFiltrarPorPeriodo;
            // The number is stored as text and parsed back in btnFiltrar_Click. For example, 50
            // becomes "50", and 0 becomes "0", which is not blank, so a limit is still sent.
            txtLimite.Text = pLimite.ToString();
        }

        public override void FiltrarDefault(string pValor)
        {
            base.FiltrarDefault(pValor);
        }

        public void SetNotasEntrada(List<ClsNotaEntrada> pNotas)
        {
            // A null or empty list leaves the data and filters as they were. A non-empty list
            // replaces the data source and disables the whole filter group, so no search can
            // overwrite it.
            if (pNotas != null && pNotas.Count > 0)
            {
                bdsNotasFiscais.DataSource = pNotas;
                gbxFiltros.Enabled = false;
            }
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            
            // If no row is checked, this checks cell 0 of the current row, which is the hidden
            // selection column, so the base handler receives at least the focused invoice. The row
            // index is taken from the binding source position.
            if (dtgNotas.ItensSelecionados.Count == 0 && bdsNotasFiscais.Current != null)
                dtgNotas.Rows[bdsNotasFiscais.IndexOf(bdsNotasFiscais.Current)].Cells[0].Value = true;

            base.btnInAlt_Click(sender, e);
        }

        #region Eventos de filtro e botão do form
        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                // Both three-state boxes map Indeterminate to null and otherwise to their checked
                // flag. A blank limit becomes null. The fifth argument is always null. Any
                // failure, including a bad limit, lands in the catch below.
                bdsNotasFiscais.DataSource = ClsNotaEntrada.Get((EnumTipoPeriodo)cmbTipoPeriodo.SelectedValue,
                                                                uscPeriodo.Periodo_User,
                                                                txtNumero.Text,
                                                                bdsFornecedor.Current == null ? null : (Cadastros.Fornecedor.ClsFornecedor)bdsFornecedor.Current,
                                                                null,
                                                                somenteSemEntrada,
                                                                uscBtnProdutosSelecionados.ProdutosSelecionados,
                                                                chkFinalizada.CheckState == CheckState.Indeterminate ? (bool?)null : chkFinalizada.Checked,
                                                                string.IsNullOrWhiteSpace(txtLimite.Text) ? (int?)null : FenvoVex.ClsStatica.Converter.ToInt32(txtLimite.Text, "Limite"),
                                                                chkGerenciaCustosRealizada.CheckState == CheckState.Indeterminate ? (bool?)null : chkGerenciaCustosRealizada.Checked);
                // Runs only after the query has succeeded.
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                // The previous results stay bound because the assignment never happened.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void uscBuscaDestinatario_Limpar_User(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Clear alone does not refresh the supplier box, which is bound to RazaoSocial;
            // ResetBindings makes it show empty. With Current null, the next search sends no
            // supplier.
            bdsFornecedor.Clear();
            bdsFornecedor.ResetBindings(false);
            Cursor = Cursors.Default;
        }

        private void uscBuscaDestinatario_Visualizar_User(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            if (bdsFornecedor.Current != null)
            {
                // The current supplier must be a ClsFornecedorFull for this cast. Its object comes
                // from frmFornecedorBusca through the handler below.
                Cadastros.Fornecedor.FrmFornecedor frm = new Cadastros.Fornecedor.FrmFornecedor((Cadastros.Fornecedor.ClsFornecedorFull)bdsFornecedor.Current, true);
                frm.btnConfirmarClick_User += frmVisualizarFornecedor_btnConfirmarClick_User;
                frm.ShowDialog(this);
            }

            Cursor = Cursors.Default;
        }
        private void frmVisualizarFornecedor_btnConfirmarClick_User(object sender, EventArgs e) { }
        /// <summary>
        /// The search form passes the chosen supplier as sender. It becomes the data source, so
        /// Current points to it.
        /// </summary>
        private void frmFornecedorBusca_btnInAltClick_user(object sender, System.EventArgs e) { bdsFornecedor.DataSource = sender; }
        #endregion

        private void uscPeriodo_chkUsarPeriodoCheckedChanged_User(object sender, EventArgs e)
        {
            // The period-type combo only takes part in the search while the period filter is on.
            cmbTipoPeriodo.Enabled = uscPeriodo.Checked_User;
        }

        private void tsmExportarTodas_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            System.Text.StringBuilder naoExportadas = new System.Text.StringBuilder();

            try
            {
                // Goes straight to the catch, which shows the message.
                if (bdsNotasFiscais.Count == 0)
                    throw new Exception("Nenhuma nota de entrada filtrada.");

                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    // Requires DataSource to be a List<ClsNotaEntrada>. Each invoice is reloaded
                    // by id as a full record and written to the chosen folder as its access key
                    // plus "-nfe.xml". ExcXMLNaoSalvo only adds that invoice to the report. Any
                    // other exception ends the loop in the outer catch, and files already written
                    // stay on disk.
                    foreach (Estoque.NotaEntrada.ClsNotaEntrada nota in (List<ClsNotaEntrada>)bdsNotasFiscais.DataSource)
                    {
                        Estoque.NotaEntrada.ClsNotaEntradaFull n = Estoque.NotaEntrada.ClsNotaEntradaFull.Get(nota.GetId());
                        try
                        {
                            n.ExportarXML(Path.Combine(folderBrowserDialog.SelectedPath, n.ChaveAcesso + "-nfe.xml"));
                        }
                        catch (ExcXMLNaoSalvo)
                        {
                            naoExportadas.AppendLine(n.Numero + " - " + n.NomeFantasiaEmitente);
                        }
                    }

                    // If none failed, this shows a success message; otherwise it lists each failed
                    // invoice as "number - trade name".
                    if (naoExportadas.Length == 0)
                        MessageBox.Show("Exportação finalizada!\nTodas as notas foram exportadas com sucesso.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        MessageBox.Show("Exportação finalizada!" +
                                               "\nAs seguintes notas não possuem XML para ser exportado:\n" + naoExportadas.ToString(),
                                               "Atenção",
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Reached on both the success and the error path, because the catch does not rethrow.
            Cursor.Current = Cursors.Default;
        }

        private void tsmVisualizarNF_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (bdsNotasFiscais.Current == null)
                    throw new Exception("Nenhuma nota de entrada selecionada.");

                // When the owner is an FrmNotaEntrada, viewing goes through the confirm button so
                // the owner receives the selection. Otherwise a new FrmNotaEntrada opens on the
                // full record, with false as its second argument.
                if (this.Owner != null && this.Owner.GetType().Equals(typeof(FrmNotaEntrada)))
                {
                    GetBtnInAlt().PerformClick();
                }
                else
                {
                    FrmNotaEntrada frm = new FrmNotaEntrada(Estoque.NotaEntrada.ClsNotaEntradaFull.Get(((Estoque.NotaEntrada.ClsNotaEntrada)bdsNotasFiscais.Current).GetId()), false);
                    // An empty handler is attached, so confirming in that form does nothing here.
                    frm.btnConfirmarClick_User += (sender1, e1) => { };
                    frm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            Cursor.Current = Cursors.Default;
        }
    }
}
