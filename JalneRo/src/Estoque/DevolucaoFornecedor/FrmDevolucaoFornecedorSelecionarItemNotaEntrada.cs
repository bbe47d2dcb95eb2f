/*
 * Shows one returned item, the header of the purchase invoice it may come from, and a read-only
 * grid of that invoice's candidate lines, so the user can pick the line that matches. The
 * constructor fills three binding sources, which feed the returned-item box, the header box and
 * the grid. Confirming by button, double-click or Enter always goes through the confirm button,
 * whose handler passes the grid's current line to the base form. A context menu on the grid opens
 * a modeless detail view of a line, and it switches between registered and supplier code and
 * description columns with four toggles and three presets that keep each other's check marks
 * consistent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FenvoVex.Componentes;
using GarriLor.NotaFiscal;
using JalneRo.Administrativo.Usuario;
using JalneRo.Estoque.NotaEntrada;

namespace JalneRo.Estoque.DevolucaoFornecedor
{
    /// <summary>
    /// Dialog that shows a purchase invoice's header and the lines that could match one returned
    /// item, so the user can pick the matching line.
    /// </summary>
    public class FrmDevolucaoFornecedorSelecionarItemNotaEntrada : Padroes.FrmModeloSimple
    {
        #region Construtores

        /// <summary>
        /// Requires a non-empty list of invoice lines and binds the returned item, the invoice
        /// header and the lines, in that order, after the controls exist.
        /// </summary>
        public FrmDevolucaoFornecedorSelecionarItemNotaEntrada(ClsDevolucaoFornecedorItem pItemDevolucao, List<ClsNotaEntradaItem> pItens) :
            base(EnumModulo.estoque_nota_fiscal)
        {
            #region Validações dos parâmetros

            // Both checks run before InitializeComponent, so an invalid list fails before any
            // control is created.
            if (pItens == null) throw new ArgumentNullException("pItens");
            if (pItens.Count == 0) throw new ArgumentException("Itens não informados", "pItens");

            #endregion

            // Must run before the data sources are set, because the designer code sets each
            // binding source's DataSource to a type. Setting real data first would be overwritten
            // by that type.
            InitializeComponent();

            // The returned-item text boxes bind with DataSourceUpdateMode.Never, so this object is
            // only displayed and never edited from this dialog.
            bdsItemDevolucao.DataSource = pItemDevolucao;
            // The header comes from the owner of the first line, so all lines in pItens are
            // expected to belong to the same invoice. The empty-list check above is what keeps
            // First() from throwing here.
            bdsNotaEntrada.DataSource = pItens.First().GetOwner();
            // The grid has AutoGenerateColumns off, so only the properties named by the designer
            // columns are shown. Lines appear in list order.
            bdsItens.DataSource = pItens;
        }
        
        #endregion

        #region Eventos
        /// <summary>
        /// Overrides the confirm button so that the choice reaches the base form as a line object.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // The selected invoice line, not the button, is passed on as the sender, so the base
            // handler receives the chosen item. This is null when the grid has no current row.
            base.btnInAlt_Click(bdsItens.Current, e);
        }

        /// <summary>
        /// The clicked cell's row and column are not read. The confirm path uses bdsItens.Current,
        /// which the grid has already moved to the clicked row.
        /// </summary>
        private void dtgProdutos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click and Enter both go through the same confirm button, so every way of
            // choosing a line follows one path.
            this.GetBtnInAlt().PerformClick();
        }

        /// <summary>
        /// Keys other than Enter get no handling here.
        /// </summary>
        private void dtgProdutos_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // PreviewKeyDown is used so Enter reaches this handler as well as the grid.
            if (e.KeyCode == Keys.Enter) this.GetBtnInAlt().PerformClick();
        }

        /// <summary>
        /// Opens a read-only style detail window for the current grid line, built from a copy of
        /// the whole invoice.
        /// </summary>
        private void tsmVisualizarItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // With no current row nothing opens and only the cursor is reset.
            if (bdsItens.Current != null)
            {
                try
                {
                    // The owner must be a ClsNotaEntradaFull or this cast throws, and the catch
                    // below shows the message. The detail form works on a clone, so anything it
                    // changes does not reach the invoice bound to this dialog.
                    ClsNotaEntradaFull vEntrada = ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Clone();

                    // The line is matched by OrdemSeq in the cloned invoice. If no line has that
                    // OrdemSeq, Find returns null and null is what the detail form receives.
                    FrmNotaFiscalItem vForm = new FrmNotaFiscalItem((ClsNotaFiscalItem)vEntrada.Itens.Find(it => it.OrdemSeq == ((ClsNotaEntradaItem)bdsItens.Current).OrdemSeq), true, true);
                    // Setting Owner keeps the modeless detail window above this dialog and closes
                    // it when this dialog closes.
                    vForm.Owner = this;
                    // Show rather than ShowDialog, so this handler returns at once and more detail
                    // windows can be opened.
                    vForm.Show();
                }
                catch (Exception ex)
                {
                    // Any failure from the cast, clone, lookup or detail form constructor is shown
                    // here, and the selection dialog stays open.
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            // The cursor is reset after the try/catch, so it returns to normal after a caught
            // error or when no row is selected.
            this.Cursor = Cursors.Default;
        }

        private void tsmColunaCodCadastrado_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already flipped Checked before Click runs, so Visible takes the new
            // state. Any manual toggle clears the three presets, because the column set may no
            // longer match any of them.
            CodigoProduto.Visible = tsmColunaCodCadastrado.Checked;

            this.tsmColunaSomenteCadastro.Checked = false;
            this.tsmColunaSomenteFornecedor.Checked = false;
            this.tsmColunaTodas.Checked = false;
        }

        /// <summary>
        /// Toggles the supplier code column, which starts hidden. Like every individual toggle, it
        /// clears all three presets.
        /// </summary>
        private void tsmColunaCodFornec_Click(object sender, EventArgs e)
        {
            codigoDataGridViewTextBoxColumn.Visible = tsmColunaCodFornec.Checked;

            this.tsmColunaSomenteCadastro.Checked = false;
            this.tsmColunaSomenteFornecedor.Checked = false;
            this.tsmColunaTodas.Checked = false;
        }

        /// <summary>
        /// Toggles the registered description column, which starts visible, and clears the presets.
        /// </summary>
        private void tsmColunaDescricaoCad_Click(object sender, EventArgs e)
        {
            DescricaoProduto.Visible = tsmColunaDescricaoCad.Checked;

            this.tsmColunaSomenteCadastro.Checked = false;
            this.tsmColunaSomenteFornecedor.Checked = false;
            this.tsmColunaTodas.Checked = false;
        }

        /// <summary>
        /// Toggles the supplier description column, which starts hidden, and clears the presets.
        /// </summary>
        private void tsmColunaDescricaoFornec_Click(object sender, EventArgs e)
        {
            descricaoDataGridViewTextBoxColumn.Visible = tsmColunaDescricaoFornec.Checked;

            this.tsmColunaSomenteCadastro.Checked = false;
            this.tsmColunaSomenteFornecedor.Checked = false;
            this.tsmColunaTodas.Checked = false;
        }

        private void tsmColunaSomenteCadastro_Click(object sender, EventArgs e)
        {
            // Set the four column checks first. The individual handlers called next copy Checked
            // into Visible.
            this.tsmColunaCodCadastrado.Checked = true;
            this.tsmColunaDescricaoCad.Checked = true;
            this.tsmColunaCodFornec.Checked = false;
            this.tsmColunaDescricaoFornec.Checked = false;

            // Each individual handler clears all preset checks, so these calls must come before
            // the preset is re-checked below.
            this.tsmColunaCodCadastrado_Click(sender, e);
            this.tsmColunaCodFornec_Click(sender, e);
            this.tsmColunaDescricaoCad_Click(sender, e);
            this.tsmColunaDescricaoFornec_Click(sender, e);

            // The current preset is checked again last, after the individual handlers have cleared
            // it.
            this.tsmColunaSomenteCadastro.Checked = true;
            // With CheckOnClick, clicking an already checked preset first unchecks it. Re-checking
            // it at the end makes the presets behave like radio items, and the other two are
            // cleared. Example: after Somente cadastro, CodigoProduto and DescricaoProduto are
            // visible, the two supplier columns are hidden, and only this preset is checked.
            this.tsmColunaSomenteFornecedor.Checked = false;
            this.tsmColunaTodas.Checked = false;
        }

        private void tsmColunaSomenteFornecedor_Click(object sender, EventArgs e)
        {
            // Only the supplier's code and description stay visible. The handlers below apply the
            // change and clear the presets, and this preset is checked again at the end.
            this.tsmColunaCodCadastrado.Checked = false;
            this.tsmColunaDescricaoCad.Checked = false;
            this.tsmColunaCodFornec.Checked = true;
            this.tsmColunaDescricaoFornec.Checked = true;

            this.tsmColunaCodCadastrado_Click(sender, e);
            this.tsmColunaCodFornec_Click(sender, e);
            this.tsmColunaDescricaoCad_Click(sender, e);
            this.tsmColunaDescricaoFornec_Click(sender, e);

            // Same sequence as the other presets. The result is that the two supplier columns are
            // visible, the two registered columns are hidden, and only Somente fornecedor is
            // checked.
            this.tsmColunaSomenteFornecedor.Checked = true;
            this.tsmColunaSomenteCadastro.Checked = false;
            this.tsmColunaTodas.Checked = false;
        }

        private void tsmColunaTodas_Click(object sender, EventArgs e)
        {
            // All four columns are shown. The same order applies: set the checks, call the
            // handlers, then restore this preset's check last.
            this.tsmColunaCodCadastrado.Checked = true;
            this.tsmColunaDescricaoCad.Checked = true;
            this.tsmColunaCodFornec.Checked = true;
            this.tsmColunaDescricaoFornec.Checked = true;

            this.tsmColunaCodCadastrado_Click(sender, e);
            this.tsmColunaCodFornec_Click(sender, e);
            this.tsmColunaDescricaoCad_Click(sender, e);
            this.tsmColunaDescricaoFornec_Click(sender, e);

            // After this step all four code and description columns are visible and only Todas is
            // checked. Columns outside these four keep their designer visibility.
            this.tsmColunaTodas.Checked = true;
            this.tsmColunaSomenteCadastro.Checked = false;
            this.tsmColunaSomenteFornecedor.Checked = false;
        }        
       
        #endregion

        #region Designer
        /// <summary>
        /// Protected, so subclasses can read the bound invoice header. It holds the owner of the
        /// first line passed to the constructor.
        /// </summary>
        protected FenvoVex.Componentes.BindingSourceDefault bdsNotaEntrada;
        /// <summary>
        /// Holds the candidate lines. Current is what the confirm button passes on and what the
        /// detail view looks up.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsItens;
        /// <summary>
        /// Protected, so subclasses can reach the grid of candidate lines.
        /// </summary>
        protected FenvoVex.Componentes.DataGridViewChange dtgProdutos;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsItens;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmVisualizarItem;
        private FenvoVex.Componentes.ToolStripSeparatorDefault toolStripSeparatorDefault1;
        private FenvoVex.Componentes.ToolStripMenuItemDefault toolStripMenuItemDefault1;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmColunaSomenteCadastro;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmColunaSomenteFornecedor;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmColunaTodas;
        private FenvoVex.Componentes.ToolStripSeparatorDefault toolStripSeparatorDefault2;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmColunaCodCadastrado;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmColunaCodFornec;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmColunaDescricaoCad;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmColunaDescricaoFornec;
        private FenvoVex.Componentes.GroupBoxDefault gbxCabecalho;
        private FenvoVex.Componentes.TextBoxDefault txtNumero;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.TextBoxDefault txtChaveAcesso;
        private FenvoVex.Componentes.TextBoxDefault txtSerie;
        private FenvoVex.Componentes.LabelDefault labelDefault23;
        /// <summary>
        /// Holds the returned item shown in the upper box.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsItemDevolucao;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtQtdItemDevolvido;
        private FenvoVex.Componentes.TextBoxDefault txtUnItemDevolvido;
        private FenvoVex.Componentes.TextBoxDefault txtProdutoItemDevolvido;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.LabelDefault labelDefault7;
        /// <summary>
        /// Column order in the grid is the order these columns are passed to AddRange, not the
        /// field order here.
        /// </summary>
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ordemSeqDataGridViewTextBoxColumn;
        /// <summary>
        /// Supplier code column. It is hidden at start, matching the initial Somente cadastro
        /// preset.
        /// </summary>
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codigoDataGridViewTextBoxColumn;
        /// <summary>
        /// Registered product code column, visible at start and controlled by
        /// tsmColunaCodCadastrado.
        /// </summary>
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault CodigoProduto;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault DescricaoProduto;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault nCMDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault CodSitTribICMS;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault cFOPDescricaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault unidadeDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault qtdDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ValorBrutoUnitario;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descontoPercentagemDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ValorLiquidoTotal;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault QtdProduto;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault AliquotaInternaICMS;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ValorDiferencialAliquota;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ValorSTICMS;
        /// <summary>
        /// Container that owns the three binding sources, which are created with it, so Dispose
        /// releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the component container only when called from Dispose, not from a finalizer,
        /// and then lets the base form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The header text boxes bind to invoice properties but are ReadOnly.
        /// The returned-item boxes never write back. The initial check marks on Somente cadastro,
        /// Código cadastrado and Descrição cadastrada match the columns that start visible. The
        /// grid's double-click and key events and the menu clicks are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bdsNotaEntrada = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgProdutos = new FenvoVex.Componentes.DataGridViewChange();
            this.cmsItens = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmVisualizarItem = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripSeparatorDefault1 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.toolStripMenuItemDefault1 = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmColunaSomenteCadastro = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmColunaSomenteFornecedor = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmColunaTodas = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripSeparatorDefault2 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmColunaCodCadastrado = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmColunaCodFornec = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmColunaDescricaoCad = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmColunaDescricaoFornec = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.gbxCabecalho = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtNumero = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.txtChaveAcesso = new FenvoVex.Componentes.TextBoxDefault();
            this.txtSerie = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault23 = new FenvoVex.Componentes.LabelDefault();
            this.bdsItemDevolucao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtQtdItemDevolvido = new FenvoVex.Componentes.TextBoxDefault();
            this.txtUnItemDevolvido = new FenvoVex.Componentes.TextBoxDefault();
            this.txtProdutoItemDevolvido = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.ordemSeqDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.codigoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.CodigoProduto = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.DescricaoProduto = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.nCMDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.CodSitTribICMS = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.cFOPDescricaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.unidadeDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.qtdDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorBrutoUnitario = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descontoPercentagemDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorLiquidoTotal = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.QtdProduto = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.AliquotaInternaICMS = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorDiferencialAliquota = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorSTICMS = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNotaEntrada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgProdutos)).BeginInit();
            this.cmsItens.SuspendLayout();
            this.gbxCabecalho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItemDevolucao)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 342);
            this.pnlDefault.Size = new System.Drawing.Size(665, 30);
            // 
            // bdsNotaEntrada
            // 
            this.bdsNotaEntrada.DataSource = typeof(JalneRo.Estoque.NotaEntrada.ClsNotaEntradaFull);
            this.bdsNotaEntrada.SupportsSorting_User = true;
            // 
            // bdsItens
            // 
            this.bdsItens.DataSource = typeof(JalneRo.Estoque.NotaEntrada.ClsNotaEntradaItem);
            this.bdsItens.SupportsSorting_User = true;
            // 
            // dtgProdutos
            // 
            this.dtgProdutos.AllowUserToAddRows = false;
            this.dtgProdutos.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgProdutos.AllowUserToResizeRows = false;
            this.dtgProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgProdutos.AutoGenerateColumns = false;
            this.dtgProdutos.AutoState_User = true;
            this.dtgProdutos.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgProdutos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgProdutos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgProdutos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgProdutos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ordemSeqDataGridViewTextBoxColumn,
            this.codigoDataGridViewTextBoxColumn,
            this.CodigoProduto,
            this.descricaoDataGridViewTextBoxColumn,
            this.DescricaoProduto,
            this.nCMDataGridViewTextBoxColumn,
            this.CodSitTribICMS,
            this.cFOPDescricaoDataGridViewTextBoxColumn,
            this.unidadeDataGridViewTextBoxColumn,
            this.qtdDataGridViewTextBoxColumn,
            this.ValorBrutoUnitario,
            this.descontoPercentagemDataGridViewTextBoxColumn,
            this.ValorLiquidoTotal,
            this.QtdProduto,
            this.AliquotaInternaICMS,
            this.ValorDiferencialAliquota,
            this.ValorSTICMS});
            this.dtgProdutos.ContextMenuStrip = this.cmsItens;
            this.dtgProdutos.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgProdutos.DataSource = this.bdsItens;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgProdutos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgProdutos.EnabledAnteriorBusca = false;
            this.dtgProdutos.Location = new System.Drawing.Point(7, 68);
            this.dtgProdutos.Name = "dtgProdutos";
            this.dtgProdutos.ReadOnly = true;
            this.dtgProdutos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgProdutos.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgProdutos.RowHeadersWidth = 25;
            this.dtgProdutos.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgProdutos.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgProdutos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgProdutos.Size = new System.Drawing.Size(641, 149);
            this.dtgProdutos.StandardTab = true;
            this.dtgProdutos.TabIndex = 0;
            this.dtgProdutos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgProdutos_CellDoubleClick);
            this.dtgProdutos.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dtgProdutos_PreviewKeyDown);
            // 
            // cmsItens
            // 
            this.cmsItens.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmVisualizarItem,
            this.toolStripSeparatorDefault1,
            this.toolStripMenuItemDefault1});
            this.cmsItens.Name = "cmsItens";
            this.cmsItens.Size = new System.Drawing.Size(151, 82);
            // 
            // tsmVisualizarItem
            // 
            this.tsmVisualizarItem.Name = "tsmVisualizarItem";
            this.tsmVisualizarItem.Size = new System.Drawing.Size(150, 22);
            this.tsmVisualizarItem.Text = "Visualizar item";
            this.tsmVisualizarItem.Click += new System.EventHandler(this.tsmVisualizarItem_Click);
            // 
            // toolStripSeparatorDefault1
            // 
            this.toolStripSeparatorDefault1.Name = "toolStripSeparatorDefault1";
            this.toolStripSeparatorDefault1.Size = new System.Drawing.Size(147, 6);
            // 
            // toolStripMenuItemDefault1
            // 
            this.toolStripMenuItemDefault1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmColunaSomenteCadastro,
            this.tsmColunaSomenteFornecedor,
            this.tsmColunaTodas,
            this.toolStripSeparatorDefault2,
            this.tsmColunaCodCadastrado,
            this.tsmColunaCodFornec,
            this.tsmColunaDescricaoCad,
            this.tsmColunaDescricaoFornec});
            this.toolStripMenuItemDefault1.Name = "toolStripMenuItemDefault1";
            this.toolStripMenuItemDefault1.Size = new System.Drawing.Size(150, 22);
            this.toolStripMenuItemDefault1.Text = "Colunas";
            // 
            // tsmColunaSomenteCadastro
            // 
            this.tsmColunaSomenteCadastro.Checked = true;
            this.tsmColunaSomenteCadastro.CheckOnClick = true;
            this.tsmColunaSomenteCadastro.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmColunaSomenteCadastro.Name = "tsmColunaSomenteCadastro";
            this.tsmColunaSomenteCadastro.Size = new System.Drawing.Size(186, 22);
            this.tsmColunaSomenteCadastro.Text = "Somente cadastro";
            this.tsmColunaSomenteCadastro.Click += new System.EventHandler(this.tsmColunaSomenteCadastro_Click);
            // 
            // tsmColunaSomenteFornecedor
            // 
            this.tsmColunaSomenteFornecedor.CheckOnClick = true;
            this.tsmColunaSomenteFornecedor.Name = "tsmColunaSomenteFornecedor";
            this.tsmColunaSomenteFornecedor.Size = new System.Drawing.Size(186, 22);
            this.tsmColunaSomenteFornecedor.Text = "Somente fornecedor";
            this.tsmColunaSomenteFornecedor.Click += new System.EventHandler(this.tsmColunaSomenteFornecedor_Click);
            // 
            // tsmColunaTodas
            // 
            this.tsmColunaTodas.CheckOnClick = true;
            this.tsmColunaTodas.Name = "tsmColunaTodas";
            this.tsmColunaTodas.Size = new System.Drawing.Size(186, 22);
            this.tsmColunaTodas.Text = "Todas";
            this.tsmColunaTodas.Click += new System.EventHandler(this.tsmColunaTodas_Click);
            // 
            // toolStripSeparatorDefault2
            // 
            this.toolStripSeparatorDefault2.Name = "toolStripSeparatorDefault2";
            this.toolStripSeparatorDefault2.Size = new System.Drawing.Size(183, 6);
            // 
            // tsmColunaCodCadastrado
            // 
            this.tsmColunaCodCadastrado.Checked = true;
            this.tsmColunaCodCadastrado.CheckOnClick = true;
            this.tsmColunaCodCadastrado.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmColunaCodCadastrado.Name = "tsmColunaCodCadastrado";
            this.tsmColunaCodCadastrado.Size = new System.Drawing.Size(186, 22);
            this.tsmColunaCodCadastrado.Text = "Código cadastrado";
            this.tsmColunaCodCadastrado.Click += new System.EventHandler(this.tsmColunaCodCadastrado_Click);
            // 
            // tsmColunaCodFornec
            // 
            this.tsmColunaCodFornec.CheckOnClick = true;
            this.tsmColunaCodFornec.Name = "tsmColunaCodFornec";
            this.tsmColunaCodFornec.Size = new System.Drawing.Size(186, 22);
            this.tsmColunaCodFornec.Text = "Código fornecedor";
            this.tsmColunaCodFornec.Click += new System.EventHandler(this.tsmColunaCodFornec_Click);
            // 
            // tsmColunaDescricaoCad
            // 
            this.tsmColunaDescricaoCad.Checked = true;
            this.tsmColunaDescricaoCad.CheckOnClick = true;
            this.tsmColunaDescricaoCad.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmColunaDescricaoCad.Name = "tsmColunaDescricaoCad";
            this.tsmColunaDescricaoCad.Size = new System.Drawing.Size(186, 22);
            this.tsmColunaDescricaoCad.Text = "Descrição cadastrada";
            this.tsmColunaDescricaoCad.Click += new System.EventHandler(this.tsmColunaDescricaoCad_Click);
            // 
            // tsmColunaDescricaoFornec
            // 
            this.tsmColunaDescricaoFornec.CheckOnClick = true;
            this.tsmColunaDescricaoFornec.Name = "tsmColunaDescricaoFornec";
            this.tsmColunaDescricaoFornec.Size = new System.Drawing.Size(186, 22);
            this.tsmColunaDescricaoFornec.Text = "Descrição fornecedor";
            this.tsmColunaDescricaoFornec.Click += new System.EventHandler(this.tsmColunaDescricaoFornec_Click);
            // 
            // gbxCabecalho
            // 
            this.gbxCabecalho.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCabecalho.AutoState_User = true;
            this.gbxCabecalho.BackColor = System.Drawing.Color.Transparent;
            this.gbxCabecalho.Controls.Add(this.txtNumero);
            this.gbxCabecalho.Controls.Add(this.labelDefault4);
            this.gbxCabecalho.Controls.Add(this.labelDefault7);
            this.gbxCabecalho.Controls.Add(this.labelDefault3);
            this.gbxCabecalho.Controls.Add(this.dtgProdutos);
            this.gbxCabecalho.Controls.Add(this.txtChaveAcesso);
            this.gbxCabecalho.Controls.Add(this.txtSerie);
            this.gbxCabecalho.Controls.Add(this.labelDefault23);
            this.gbxCabecalho.EnabledAnteriorBusca = false;
            this.gbxCabecalho.Location = new System.Drawing.Point(5, 115);
            this.gbxCabecalho.Name = "gbxCabecalho";
            this.gbxCabecalho.Size = new System.Drawing.Size(655, 223);
            this.gbxCabecalho.TabIndex = 20;
            this.gbxCabecalho.TabStop = false;
            this.gbxCabecalho.Text = "Nota fiscal de entrada";
            // 
            // txtNumero
            // 
            this.txtNumero.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumero.AutoState_User = true;
            this.txtNumero.BackColor = System.Drawing.SystemColors.Control;
            this.txtNumero.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "Numero", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumero.EnabledAnteriorBusca = false;
            this.txtNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumero.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Texto;
            this.txtNumero.Location = new System.Drawing.Point(294, 28);
            this.txtNumero.MaxLength = 18;
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.ReadOnly = true;
            this.txtNumero.Size = new System.Drawing.Size(251, 20);
            this.txtNumero.TabIndex = 1;
            this.txtNumero.TabStop = false;
            this.txtNumero.Text = "0";
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtNumero.ValorPadrao_User = "0";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault4.Location = new System.Drawing.Point(293, 14);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(47, 13);
            this.labelDefault4.TabIndex = 3;
            this.labelDefault4.Text = "Número:";
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(6, 54);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(33, 13);
            this.labelDefault7.TabIndex = 2;
            this.labelDefault7.Text = "Itens:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(6, 14);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(93, 13);
            this.labelDefault3.TabIndex = 2;
            this.labelDefault3.Text = "Chave de acesso:";
            // 
            // txtChaveAcesso
            // 
            this.txtChaveAcesso.AutoState_User = true;
            this.txtChaveAcesso.BackColor = System.Drawing.SystemColors.Control;
            this.txtChaveAcesso.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "ChaveAcesso", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtChaveAcesso.EnabledAnteriorBusca = false;
            this.txtChaveAcesso.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Texto;
            this.txtChaveAcesso.Location = new System.Drawing.Point(7, 28);
            this.txtChaveAcesso.MaxLength = 44;
            this.txtChaveAcesso.Name = "txtChaveAcesso";
            this.txtChaveAcesso.ReadOnly = true;
            this.txtChaveAcesso.Size = new System.Drawing.Size(281, 20);
            this.txtChaveAcesso.TabIndex = 0;
            this.txtChaveAcesso.TabStop = false;
            this.txtChaveAcesso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChaveAcesso.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indeterminado;
            this.txtChaveAcesso.ValorPadrao_User = "0";
            // 
            // txtSerie
            // 
            this.txtSerie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerie.AutoState_User = true;
            this.txtSerie.BackColor = System.Drawing.SystemColors.Control;
            this.txtSerie.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "Serie", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSerie.EnabledAnteriorBusca = false;
            this.txtSerie.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Texto;
            this.txtSerie.Location = new System.Drawing.Point(551, 28);
            this.txtSerie.MaxLength = 18;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.ReadOnly = true;
            this.txtSerie.Size = new System.Drawing.Size(97, 20);
            this.txtSerie.TabIndex = 2;
            this.txtSerie.TabStop = false;
            this.txtSerie.Text = "0";
            this.txtSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSerie.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtSerie.ValorPadrao_User = "0";
            // 
            // labelDefault23
            // 
            this.labelDefault23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault23.AutoSize = true;
            this.labelDefault23.AutoState_User = true;
            this.labelDefault23.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault23.EnabledAnteriorBusca = false;
            this.labelDefault23.Location = new System.Drawing.Point(550, 14);
            this.labelDefault23.Name = "labelDefault23";
            this.labelDefault23.Size = new System.Drawing.Size(34, 13);
            this.labelDefault23.TabIndex = 0;
            this.labelDefault23.Text = "Série:";
            // 
            // bdsItemDevolucao
            // 
            this.bdsItemDevolucao.DataSource = typeof(JalneRo.Estoque.DevolucaoFornecedor.ClsDevolucaoFornecedorItem);
            this.bdsItemDevolucao.SupportsSorting_User = true;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.txtQtdItemDevolvido);
            this.groupBoxDefault1.Controls.Add(this.txtUnItemDevolvido);
            this.groupBoxDefault1.Controls.Add(this.txtProdutoItemDevolvido);
            this.groupBoxDefault1.Controls.Add(this.labelDefault5);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(5, 56);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(655, 53);
            this.groupBoxDefault1.TabIndex = 21;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Item devolvido";
            // 
            // txtQtdItemDevolvido
            // 
            this.txtQtdItemDevolvido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQtdItemDevolvido.AutoState_User = true;
            this.txtQtdItemDevolvido.BackColor = System.Drawing.SystemColors.Control;
            this.txtQtdItemDevolvido.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItemDevolucao, "QtdDevolvida", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtQtdItemDevolvido.EnabledAnteriorBusca = false;
            this.txtQtdItemDevolvido.Location = new System.Drawing.Point(551, 27);
            this.txtQtdItemDevolvido.Name = "txtQtdItemDevolvido";
            this.txtQtdItemDevolvido.ReadOnly = true;
            this.txtQtdItemDevolvido.Size = new System.Drawing.Size(97, 20);
            this.txtQtdItemDevolvido.TabIndex = 5;
            this.txtQtdItemDevolvido.TabStop = false;
            this.txtQtdItemDevolvido.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtQtdItemDevolvido.ValorPadrao_User = "0";
            // 
            // txtUnItemDevolvido
            // 
            this.txtUnItemDevolvido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUnItemDevolvido.AutoState_User = true;
            this.txtUnItemDevolvido.BackColor = System.Drawing.SystemColors.Control;
            this.txtUnItemDevolvido.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItemDevolucao, "UnidadeProduto", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtUnItemDevolvido.EnabledAnteriorBusca = false;
            this.txtUnItemDevolvido.Location = new System.Drawing.Point(475, 27);
            this.txtUnItemDevolvido.Name = "txtUnItemDevolvido";
            this.txtUnItemDevolvido.ReadOnly = true;
            this.txtUnItemDevolvido.Size = new System.Drawing.Size(70, 20);
            this.txtUnItemDevolvido.TabIndex = 4;
            this.txtUnItemDevolvido.TabStop = false;
            this.txtUnItemDevolvido.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Percentual3Decimais;
            this.txtUnItemDevolvido.ValorPadrao_User = "0";
            // 
            // txtProdutoItemDevolvido
            // 
            this.txtProdutoItemDevolvido.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProdutoItemDevolvido.AutoState_User = true;
            this.txtProdutoItemDevolvido.BackColor = System.Drawing.SystemColors.Control;
            this.txtProdutoItemDevolvido.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItemDevolucao, "DescricaoProduto", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtProdutoItemDevolvido.EnabledAnteriorBusca = false;
            this.txtProdutoItemDevolvido.Location = new System.Drawing.Point(7, 27);
            this.txtProdutoItemDevolvido.Name = "txtProdutoItemDevolvido";
            this.txtProdutoItemDevolvido.ReadOnly = true;
            this.txtProdutoItemDevolvido.Size = new System.Drawing.Size(462, 20);
            this.txtProdutoItemDevolvido.TabIndex = 3;
            this.txtProdutoItemDevolvido.TabStop = false;
            this.txtProdutoItemDevolvido.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Percentual3Decimais;
            this.txtProdutoItemDevolvido.ValorPadrao_User = "0";
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(550, 13);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(30, 13);
            this.labelDefault5.TabIndex = 2;
            this.labelDefault5.Text = "Qtd.:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(474, 13);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(26, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "UN:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(6, 13);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(47, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Produto:";
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.labelDefault6);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(5, -1);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(655, 51);
            this.groupBoxDefault2.TabIndex = 22;
            this.groupBoxDefault2.TabStop = false;
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault6.Image = global::JalneRo.Properties.Resources.information_32;
            this.labelDefault6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDefault6.Location = new System.Drawing.Point(9, 12);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(639, 34);
            this.labelDefault6.TabIndex = 0;
            this.labelDefault6.Text = "             A nota fiscal selecionada possui mais de um item que pode ser vinculado " +
    "ao item devolvido. \r\n             Selecione qual dos itens da nota correspond" +
    "e ao item devolvido.";
            this.labelDefault6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDefault6.UseCompatibleTextRendering = true;
            // 
            // ordemSeqDataGridViewTextBoxColumn
            // 
            this.ordemSeqDataGridViewTextBoxColumn.DataPropertyName = "OrdemSeq";
            this.ordemSeqDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.ordemSeqDataGridViewTextBoxColumn.HeaderText = "Item";
            this.ordemSeqDataGridViewTextBoxColumn.Name = "ordemSeqDataGridViewTextBoxColumn";
            this.ordemSeqDataGridViewTextBoxColumn.ReadOnly = true;
            this.ordemSeqDataGridViewTextBoxColumn.ToolTipText = "Posição do item na lista";
            this.ordemSeqDataGridViewTextBoxColumn.Width = 34;
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            this.codigoDataGridViewTextBoxColumn.DataPropertyName = "Codigo";
            this.codigoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoDataGridViewTextBoxColumn.HeaderText = "Cód. Fornec.";
            this.codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            this.codigoDataGridViewTextBoxColumn.ReadOnly = true;
            this.codigoDataGridViewTextBoxColumn.ToolTipText = "Código do produto usado pelo fornecedor";
            this.codigoDataGridViewTextBoxColumn.Visible = false;
            this.codigoDataGridViewTextBoxColumn.Width = 92;
            // 
            // CodigoProduto
            // 
            this.CodigoProduto.DataPropertyName = "CodigoProduto";
            this.CodigoProduto.ExportarParaExcel = true;
            this.CodigoProduto.HeaderText = "Código";
            this.CodigoProduto.Name = "CodigoProduto";
            this.CodigoProduto.ReadOnly = true;
            this.CodigoProduto.ToolTipText = "Código do produto";
            this.CodigoProduto.Width = 69;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição Fornec.";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoDataGridViewTextBoxColumn.ToolTipText = "Descrição do item usada pelo fornecedor";
            this.descricaoDataGridViewTextBoxColumn.Visible = false;
            this.descricaoDataGridViewTextBoxColumn.Width = 155;
            // 
            // DescricaoProduto
            // 
            this.DescricaoProduto.DataPropertyName = "DescricaoProduto";
            this.DescricaoProduto.ExportarParaExcel = true;
            this.DescricaoProduto.HeaderText = "Descrição";
            this.DescricaoProduto.Name = "DescricaoProduto";
            this.DescricaoProduto.ReadOnly = true;
            this.DescricaoProduto.ToolTipText = "Descrição do produto";
            this.DescricaoProduto.Width = 161;
            // 
            // nCMDataGridViewTextBoxColumn
            // 
            this.nCMDataGridViewTextBoxColumn.DataPropertyName = "NCM";
            this.nCMDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.nCMDataGridViewTextBoxColumn.HeaderText = "NCM";
            this.nCMDataGridViewTextBoxColumn.Name = "nCMDataGridViewTextBoxColumn";
            this.nCMDataGridViewTextBoxColumn.ReadOnly = true;
            this.nCMDataGridViewTextBoxColumn.ToolTipText = "Nomenclatura Comum do Mercosul";
            this.nCMDataGridViewTextBoxColumn.Visible = false;
            this.nCMDataGridViewTextBoxColumn.Width = 56;
            // 
            // CodSitTribICMS
            // 
            this.CodSitTribICMS.DataPropertyName = "CodSitTribICMS";
            this.CodSitTribICMS.ExportarParaExcel = true;
            this.CodSitTribICMS.HeaderText = "CST";
            this.CodSitTribICMS.Name = "CodSitTribICMS";
            this.CodSitTribICMS.ReadOnly = true;
            this.CodSitTribICMS.ToolTipText = "Código da Situação Tributária de ICMS";
            this.CodSitTribICMS.Visible = false;
            this.CodSitTribICMS.Width = 33;
            // 
            // cFOPDescricaoDataGridViewTextBoxColumn
            // 
            this.cFOPDescricaoDataGridViewTextBoxColumn.DataPropertyName = "CFOP";
            this.cFOPDescricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.cFOPDescricaoDataGridViewTextBoxColumn.HeaderText = "CFOP";
            this.cFOPDescricaoDataGridViewTextBoxColumn.Name = "cFOPDescricaoDataGridViewTextBoxColumn";
            this.cFOPDescricaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.cFOPDescricaoDataGridViewTextBoxColumn.ToolTipText = "Código Fiscal de Operações e Prestações";
            this.cFOPDescricaoDataGridViewTextBoxColumn.Visible = false;
            this.cFOPDescricaoDataGridViewTextBoxColumn.Width = 40;
            // 
            // unidadeDataGridViewTextBoxColumn
            // 
            this.unidadeDataGridViewTextBoxColumn.DataPropertyName = "Unidade";
            this.unidadeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.unidadeDataGridViewTextBoxColumn.HeaderText = "UN";
            this.unidadeDataGridViewTextBoxColumn.Name = "unidadeDataGridViewTextBoxColumn";
            this.unidadeDataGridViewTextBoxColumn.ReadOnly = true;
            this.unidadeDataGridViewTextBoxColumn.ToolTipText = "Unidade usada pelo fornecedor";
            this.unidadeDataGridViewTextBoxColumn.Width = 40;
            // 
            // qtdDataGridViewTextBoxColumn
            // 
            this.qtdDataGridViewTextBoxColumn.DataPropertyName = "QtdNF";
            this.qtdDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.qtdDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.CasaDecimal;
            this.qtdDataGridViewTextBoxColumn.HeaderText = "Qtd";
            this.qtdDataGridViewTextBoxColumn.Name = "qtdDataGridViewTextBoxColumn";
            this.qtdDataGridViewTextBoxColumn.ReadOnly = true;
            this.qtdDataGridViewTextBoxColumn.ToolTipText = "Quantidade da nota fiscal";
            this.qtdDataGridViewTextBoxColumn.Width = 56;
            // 
            // ValorBrutoUnitario
            // 
            this.ValorBrutoUnitario.DataPropertyName = "ValorBrutoUnitario";
            this.ValorBrutoUnitario.ExportarParaExcel = true;
            this.ValorBrutoUnitario.HeaderText = "Unit. R$";
            this.ValorBrutoUnitario.Name = "ValorBrutoUnitario";
            this.ValorBrutoUnitario.ReadOnly = true;
            this.ValorBrutoUnitario.ToolTipText = "Valor bruto unitário";
            this.ValorBrutoUnitario.Width = 71;
            // 
            // descontoPercentagemDataGridViewTextBoxColumn
            // 
            this.descontoPercentagemDataGridViewTextBoxColumn.DataPropertyName = "DescontoPercentagem";
            this.descontoPercentagemDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descontoPercentagemDataGridViewTextBoxColumn.HeaderText = "(-) %";
            this.descontoPercentagemDataGridViewTextBoxColumn.Name = "descontoPercentagemDataGridViewTextBoxColumn";
            this.descontoPercentagemDataGridViewTextBoxColumn.ReadOnly = true;
            this.descontoPercentagemDataGridViewTextBoxColumn.ToolTipText = "Desconto";
            this.descontoPercentagemDataGridViewTextBoxColumn.Width = 52;
            // 
            // ValorLiquidoTotal
            // 
            this.ValorLiquidoTotal.DataPropertyName = "ValorLiquidoTotal";
            this.ValorLiquidoTotal.ExportarParaExcel = true;
            this.ValorLiquidoTotal.HeaderText = "Total R$";
            this.ValorLiquidoTotal.Name = "ValorLiquidoTotal";
            this.ValorLiquidoTotal.ReadOnly = true;
            this.ValorLiquidoTotal.ToolTipText = "Valor Total";
            this.ValorLiquidoTotal.Width = 73;
            // 
            // QtdProduto
            // 
            this.QtdProduto.DataPropertyName = "QtdProduto";
            this.QtdProduto.ExportarParaExcel = true;
            this.QtdProduto.HeaderText = "Qtd prod.";
            this.QtdProduto.Name = "QtdProduto";
            this.QtdProduto.ReadOnly = true;
            this.QtdProduto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.QtdProduto.ToolTipText = "Quantidade de produtos para uma unidade da nota fiscal.";
            this.QtdProduto.Width = 58;
            // 
            // AliquotaInternaICMS
            // 
            this.AliquotaInternaICMS.DataPropertyName = "AliquotaInternaICMS";
            this.AliquotaInternaICMS.ExportarParaExcel = true;
            this.AliquotaInternaICMS.HeaderText = "ICMS I. %";
            this.AliquotaInternaICMS.Name = "AliquotaInternaICMS";
            this.AliquotaInternaICMS.ReadOnly = true;
            this.AliquotaInternaICMS.ToolTipText = "Alíquota interna ICMS (saída)";
            this.AliquotaInternaICMS.Visible = false;
            this.AliquotaInternaICMS.Width = 90;
            // 
            // ValorDiferencialAliquota
            // 
            this.ValorDiferencialAliquota.DataPropertyName = "ValorDiferencialAliquota";
            this.ValorDiferencialAliquota.ExportarParaExcel = true;
            this.ValorDiferencialAliquota.HeaderText = "ICMS dif. R$";
            this.ValorDiferencialAliquota.Name = "ValorDiferencialAliquota";
            this.ValorDiferencialAliquota.ReadOnly = true;
            this.ValorDiferencialAliquota.ToolTipText = "Valor do diferencial de alíquota";
            this.ValorDiferencialAliquota.Visible = false;
            this.ValorDiferencialAliquota.Width = 95;
            // 
            // ValorSTICMS
            // 
            this.ValorSTICMS.DataPropertyName = "ValorSTICMS";
            this.ValorSTICMS.ExportarParaExcel = true;
            this.ValorSTICMS.HeaderText = "S.T. R$";
            this.ValorSTICMS.Name = "ValorSTICMS";
            this.ValorSTICMS.ReadOnly = true;
            this.ValorSTICMS.Visible = false;
            this.ValorSTICMS.Width = 70;
            // 
            // FrmDevolucaoFornecedorSelecionarItemNotaEntrada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(665, 372);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.gbxCabecalho);
            this.MinimumSize = new System.Drawing.Size(681, 411);
            this.Name = "FrmDevolucaoFornecedorSelecionarItemNotaEntrada";
            this.Text = "Vincular Item da Nota Fiscal de Entrada";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxCabecalho, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bdsNotaEntrada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgProdutos)).EndInit();
            this.cmsItens.ResumeLayout(false);
            this.gbxCabecalho.ResumeLayout(false);
            this.gbxCabecalho.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItemDevolucao)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.groupBoxDefault2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
