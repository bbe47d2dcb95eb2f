/*
 * Lists stock transfers filtered by status, lets the user pick a receiving store and confirm
 * receipt, and imports transfers from a file. The constructor fills the store list and then calls
 * CarregarTransferencias, which queries transfers for the checked radio button and wraps each one
 * in a ClsTransferenciaRecebimento inside bdsRecebimento. That source feeds the transfer grid
 * directly and the product grid through itensBindingSource's "Itens" member, and its
 * PositionChanged handler loads the full transfer the first time a row is selected. Confirming,
 * importing a file and changing the filter each end by reloading the list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalneRo.Administrativo.Usuario;
using JalneRo.Estoque.Transferencia.Saida;
using FenvoVex.Componentes.Behaviors;

namespace JalneRo.Estoque.Transferencia.Recebimento
{
    /// <summary>
    /// The base constructor receives EnumModulo.estoque_recebimento, and the designer layout relies
    /// on the inherited pnlDefault panel.
    /// </summary>
    public class FrmTransferenciaRecebimento : JalneRo.Padroes.FrmModeloSimple
    {
        private FenvoVex.Componentes.ButtonDefault btnBuscarArquivo;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.DataGridViewChange dataGridViewChange2;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.ButtonDefault btnConfirmarRecebimento;
        private FenvoVex.Componentes.DataGridViewChange dataGridViewChange1;
        /// <summary>
        /// Shows the Itens of the receipt that is current in bdsRecebimento, so it follows the
        /// selection in the transfer grid.
        /// </summary>
        private System.Windows.Forms.BindingSource itensBindingSource;
        /// <summary>
        /// Shared by the transfer grid, the product grid and every handler, which cast its Current
        /// to ClsTransferenciaRecebimento.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsRecebimento;
        /// <summary>
        /// Backs cmbLoja; its Current is the store that gets assigned to receipts.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsLojas;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.ComboBoxDefault cmbLoja;
        private FenvoVex.Componentes.RadioButtonDefault rdbRecebidoPorArquivo;
        private FenvoVex.Componentes.RadioButtonDefault rdbNaoConfirmados;
        private FenvoVex.Componentes.RadioButtonDefault rdbConfirmados;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoProdutoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault unidadeProdutoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault qtdDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataHoraSaidaDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault Codigo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault CnpjOrigem;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault DataHoraTransmissao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault obsDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsRecebimentos;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmImpressao;
        /// <summary>
        /// Owns both binding sources and the items source created in InitializeComponent, and
        /// Dispose releases them through it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmTransferenciaRecebimento() : base(EnumModulo.estoque_recebimento)
        {
            // This must run first because it creates the binding sources and radio buttons. The
            // CheckedChanged handlers are attached after rdbNaoConfirmados.Checked is set, so no
            // load runs during initialisation.
            InitializeComponent();

            // Stores are loaded before transfers. If the store handler fires here, bdsRecebimento
            // still holds only a type and no current row, so nothing is assigned.
            bdsLojas.DataSource = JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresaLoja.Get(null, null);
            // The first load uses the "Não confirmados" filter that the designer leaves checked.
            CarregarTransferencias();
        }

        /// <summary>
        /// Rebuilds the whole receipt list from the database on every call, so any store chosen
        /// earlier on a row is lost when the list reloads.
        /// </summary>
        private void CarregarTransferencias()
        {
            // When no radio button is checked the status filter stays null and is passed to Get as
            // such.
            EnumTransferenciaSaidaStatus[] statuss = null;

            if (rdbConfirmados.Checked)
            {
                statuss = new EnumTransferenciaSaidaStatus[] { EnumTransferenciaSaidaStatus.RecebimentoConfirmado };
            }
            else if (rdbNaoConfirmados.Checked)
            {
                // "Não confirmados" covers two statuses, transfers still in entry and those
                // requested by another store.
                statuss = new EnumTransferenciaSaidaStatus[] { EnumTransferenciaSaidaStatus.EmDigitacao, EnumTransferenciaSaidaStatus.PedidoDeOutraLoja };
            }
            else if (rdbRecebidoPorArquivo.Checked)
            {
                statuss = new EnumTransferenciaSaidaStatus[] { EnumTransferenciaSaidaStatus.SaidaViaArquivo };
            }

            // Every row is wrapped in a receipt object, so the binding source always holds
            // ClsTransferenciaRecebimento items, which the casts in the other handlers rely on.
            List<ClsTransferenciaSaida> transferenciaSaidas = ClsTransferenciaSaida.Get(null, null, null, statuss, true);

            List<ClsTransferenciaRecebimento> transferenciaRecebimentos = new List<ClsTransferenciaRecebimento>();
            foreach(ClsTransferenciaSaida t in transferenciaSaidas)
            {
                transferenciaRecebimentos.Add(new ClsTransferenciaRecebimento(t));
            }

            // Replacing the DataSource discards the previous receipt objects and moves the
            // position back to the first row.
            bdsRecebimento.DataSource = transferenciaRecebimentos;
            // The list replacement does not by itself load the full transfer for the first row, so
            // the position handler is called directly; with an empty list Current is null and it
            // does nothing.
            bdsRecebimento_PositionChanged(null, null);
        }

        private void bdsRecebimento_PositionChanged(object sender, EventArgs e)
        {
            // Items start as list rows and are swapped for the full transfer on first selection;
            // the type check stops a second load when the user returns to a row already loaded.
            // ResetBindings then refreshes the product grid, which is bound through the "Itens"
            // member of this source.
            if (bdsRecebimento.Current != null && ((ClsTransferenciaRecebimento)bdsRecebimento.Current).Transferencia.GetType() != typeof(ClsTransferenciaSaidaFull))
            {
                this.Cursor = Cursors.WaitCursor;
                ((ClsTransferenciaRecebimento)bdsRecebimento.Current).Transferencia = ClsTransferenciaSaidaFull.Get(((ClsTransferenciaRecebimento)bdsRecebimento.Current).Transferencia, null);
                bdsRecebimento.ResetBindings(false);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Assigns the chosen store to the selected receipt and hands it to the status dialog,
        /// which does the confirmation work.
        /// </summary>
        private void btnConfirmarRecebimento_Click(object sender, EventArgs e)
        {
            // Without a selected row the casts below would fail, so the user is told and nothing
            // else happens.
            if(bdsRecebimento.Current == null)
            {
                MessageBox.Show("Nenhum recebimento selecionado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Confirmation needs both a selected transfer and a selected store; only a Yes answer
            // continues, and No or Cancel leaves the screen unchanged.
            if(bdsLojas.DataSource != null && bdsLojas.Current != null && MessageBox.Show("Deseja continuar?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    ((ClsTransferenciaRecebimento)bdsRecebimento.Current).Loja = ((JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresaLoja)bdsLojas.Current);

                    FrmTransferenciaStatusNotify frmNotify = new FrmTransferenciaStatusNotify(((ClsTransferenciaRecebimento)bdsRecebimento.Current));
                    // The dialog is modal, and the reload below waits until it closes.
                    frmNotify.ShowDialog(this);

                    // The list is reloaded after the dialog closes, since the confirmed transfer
                    // may no longer match the current status filter.
                    CarregarTransferencias();

                    bdsRecebimento.ResetBindings(false);
                }
                catch (Exception ex)
                {
                    // An exception from the dialog or the reload is shown as a warning. The
                    // ResetBindings after the catch still refreshes the grids.
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                bdsRecebimento.ResetBindings(false);
            }
        }

        /// <summary>
        /// Also runs when bdsLojas gets its data in the constructor, which is why every source and
        /// Current is checked first.
        /// </summary>
        private void bdsLojas_PositionChanged(object sender, EventArgs e)
        {
            // Changing the store applies it only to the transfer currently selected; other rows
            // keep the store they already had.
            if(bdsRecebimento.DataSource != null && bdsRecebimento.Current != null && bdsLojas.DataSource != null && bdsLojas.Current != null )
            {
                ((ClsTransferenciaRecebimento)bdsRecebimento.Current).Loja = ((JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresaLoja)bdsLojas.Current);
            }
        }

        /// <summary>
        /// Imports one transfer file, saves it and then switches the view to the file-received
        /// filter so the imported transfer is shown.
        /// </summary>
        private void btnBuscarArquivo_Click(object sender, EventArgs e)
        {
            try
            {
                string arquivo = null;

                using (OpenFileDialog s = new OpenFileDialog())
                {
                    // Cancelling the dialog leaves arquivo null, and the method ends without
                    // loading anything.
                    if (s.ShowDialog() == DialogResult.OK)
                        arquivo = s.FileName;
                }

                if(!string.IsNullOrEmpty(arquivo))
                {
                    // The file is read and saved before the filter changes, so the reload below
                    // already finds the new transfer. Any read or save error is shown as a warning
                    // and the list is left as it was.
                    ClsTransferenciaSaidaFull t = ClsTransferenciaSaidaFull.LeituraArquivo(arquivo);
                    // The out result of Save is discarded; only an exception from LeituraArquivo
                    // or Save stops the steps that follow.
                    t.Save(out _, true, null, true);
                    // Setting this radio raises CheckedChanged, which reloads the list too; the
                    // explicit reload below still runs when the radio was already checked and no
                    // event fires.
                    rdbRecebidoPorArquivo.Checked = true;

                    CarregarTransferencias();

                    // This refreshes both grids after the reload so the product grid shows the
                    // items for the new current row.
                    bdsRecebimento.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// All three radio buttons share this handler; it also runs for the button being unchecked,
        /// so one click reloads the list twice.
        /// </summary>
        private void rdbNaoConfirmados_CheckedChanged(object sender, EventArgs e)
        {
            // The reload reads the Checked state at call time, so the unchecking call and the
            // checking call both load with the newly checked filter.
            CarregarTransferencias();
            bdsRecebimento.ResetBindings(false);
        }

        /// <summary>
        /// Reached through the grid's context menu or the Ctrl+P shortcut set in the designer. It
        /// prints the currently selected receipt.
        /// </summary>
        private void tsmImpressao_Click(object sender, EventArgs e)
        {
            // Printing is skipped when no transfer is selected, and the cursor is still restored.
            Cursor.Current = Cursors.WaitCursor;

            if (bdsRecebimento.Current != null)
                ((ClsTransferenciaRecebimento)bdsRecebimento.Current).Impressao();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran. Otherwise it holds the
            // three binding sources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form then disposes its own controls, including the ones added to Controls
            // in InitializeComponent.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnBuscarArquivo = new FenvoVex.Componentes.ButtonDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.dataGridViewChange2 = new FenvoVex.Componentes.DataGridViewChange();
            this.descricaoProdutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.unidadeProdutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.qtdDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.itensBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bdsRecebimento = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.rdbRecebidoPorArquivo = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbNaoConfirmados = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbConfirmados = new FenvoVex.Componentes.RadioButtonDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.cmbLoja = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsLojas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.btnConfirmarRecebimento = new FenvoVex.Componentes.ButtonDefault();
            this.dataGridViewChange1 = new FenvoVex.Componentes.DataGridViewChange();
            this.dataHoraSaidaDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Codigo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.CnpjOrigem = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.DataHoraTransmissao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.obsDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.cmsRecebimentos = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmImpressao = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.groupBoxDefault2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChange2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itensBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRecebimento)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLojas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChange1)).BeginInit();
            this.cmsRecebimentos.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 374);
            this.pnlDefault.Size = new System.Drawing.Size(856, 30);
            // 
            // btnBuscarArquivo
            // 
            this.btnBuscarArquivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscarArquivo.AutoState_User = true;
            this.btnBuscarArquivo.EnabledAnteriorBusca = false;
            this.btnBuscarArquivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuscarArquivo.Location = new System.Drawing.Point(758, 346);
            this.btnBuscarArquivo.Name = "btnBuscarArquivo";
            this.btnBuscarArquivo.Size = new System.Drawing.Size(95, 23);
            this.btnBuscarArquivo.TabIndex = 2;
            this.btnBuscarArquivo.Text = "Buscar arquivo ...";
            this.btnBuscarArquivo.UseVisualStyleBackColor = true;
            this.btnBuscarArquivo.Click += new System.EventHandler(this.btnBuscarArquivo_Click);
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.dataGridViewChange2);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(431, 0);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(422, 340);
            this.groupBoxDefault2.TabIndex = 1;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Produtos";
            // 
            // dataGridViewChange2
            // 
            this.dataGridViewChange2.AllowUserToAddRows = false;
            this.dataGridViewChange2.AllowUserToAlterStructOnReadOnly_User = false;
            this.dataGridViewChange2.AllowUserToResizeRows = false;
            this.dataGridViewChange2.AutoGenerateColumns = false;
            this.dataGridViewChange2.AutoState_User = true;
            this.dataGridViewChange2.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dataGridViewChange2.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewChange2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewChange2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewChange2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descricaoProdutoDataGridViewTextBoxColumn,
            this.unidadeProdutoDataGridViewTextBoxColumn,
            this.qtdDataGridViewTextBoxColumn});
            this.dataGridViewChange2.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dataGridViewChange2.DataSource = this.itensBindingSource;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewChange2.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewChange2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewChange2.EnabledAnteriorBusca = false;
            this.dataGridViewChange2.Location = new System.Drawing.Point(3, 16);
            this.dataGridViewChange2.Name = "dataGridViewChange2";
            this.dataGridViewChange2.ReadOnly = true;
            this.dataGridViewChange2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataGridViewChange2.RowHeadersWidth = 25;
            this.dataGridViewChange2.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dataGridViewChange2.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGridViewChange2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewChange2.Size = new System.Drawing.Size(416, 321);
            this.dataGridViewChange2.StandardTab = true;
            this.dataGridViewChange2.TabIndex = 0;
            // 
            // descricaoProdutoDataGridViewTextBoxColumn
            // 
            this.descricaoProdutoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoProdutoDataGridViewTextBoxColumn.DataPropertyName = "DescricaoProduto";
            this.descricaoProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoProdutoDataGridViewTextBoxColumn.HeaderText = "Produto";
            this.descricaoProdutoDataGridViewTextBoxColumn.Name = "descricaoProdutoDataGridViewTextBoxColumn";
            this.descricaoProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoProdutoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // unidadeProdutoDataGridViewTextBoxColumn
            // 
            this.unidadeProdutoDataGridViewTextBoxColumn.DataPropertyName = "UnidadeProduto";
            this.unidadeProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.unidadeProdutoDataGridViewTextBoxColumn.HeaderText = "UN";
            this.unidadeProdutoDataGridViewTextBoxColumn.Name = "unidadeProdutoDataGridViewTextBoxColumn";
            this.unidadeProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.unidadeProdutoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.unidadeProdutoDataGridViewTextBoxColumn.Width = 40;
            // 
            // qtdDataGridViewTextBoxColumn
            // 
            this.qtdDataGridViewTextBoxColumn.DataPropertyName = "Qtd";
            this.qtdDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.qtdDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.DefaultQuantidade;
            this.qtdDataGridViewTextBoxColumn.HeaderText = "Qtd";
            this.qtdDataGridViewTextBoxColumn.Name = "qtdDataGridViewTextBoxColumn";
            this.qtdDataGridViewTextBoxColumn.ReadOnly = true;
            this.qtdDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.qtdDataGridViewTextBoxColumn.Width = 80;
            // 
            // bdsRecebimento
            // 
            // Typed before the items source takes it: Mono drops a DataMember its source does not list yet.
            this.bdsRecebimento.DataSource = typeof(JalneRo.Estoque.Transferencia.Recebimento.ClsTransferenciaRecebimento);
            // 
            // itensBindingSource
            // 
            this.itensBindingSource.DataMember = "Itens";
            this.itensBindingSource.DataSource = this.bdsRecebimento;
            this.bdsRecebimento.SupportsSorting_User = true;
            this.bdsRecebimento.PositionChanged += new System.EventHandler(this.bdsRecebimento_PositionChanged);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.rdbRecebidoPorArquivo);
            this.groupBoxDefault1.Controls.Add(this.rdbNaoConfirmados);
            this.groupBoxDefault1.Controls.Add(this.rdbConfirmados);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.cmbLoja);
            this.groupBoxDefault1.Controls.Add(this.btnConfirmarRecebimento);
            this.groupBoxDefault1.Controls.Add(this.dataGridViewChange1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(2, 0);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(423, 369);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Transmissões";
            // 
            // rdbRecebidoPorArquivo
            // 
            this.rdbRecebidoPorArquivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbRecebidoPorArquivo.AutoSize = true;
            this.rdbRecebidoPorArquivo.AutoState_User = true;
            this.rdbRecebidoPorArquivo.BackColor = System.Drawing.Color.Transparent;
            this.rdbRecebidoPorArquivo.EnabledAnteriorBusca = false;
            this.rdbRecebidoPorArquivo.Location = new System.Drawing.Point(339, 20);
            this.rdbRecebidoPorArquivo.Name = "rdbRecebidoPorArquivo";
            this.rdbRecebidoPorArquivo.Size = new System.Drawing.Size(78, 17);
            this.rdbRecebidoPorArquivo.TabIndex = 2;
            this.rdbRecebidoPorArquivo.Text = "Via arquivo";
            this.rdbRecebidoPorArquivo.UseVisualStyleBackColor = false;
            this.rdbRecebidoPorArquivo.CheckedChanged += new System.EventHandler(this.rdbNaoConfirmados_CheckedChanged);
            // 
            // rdbNaoConfirmados
            // 
            this.rdbNaoConfirmados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbNaoConfirmados.AutoSize = true;
            this.rdbNaoConfirmados.AutoState_User = true;
            this.rdbNaoConfirmados.BackColor = System.Drawing.Color.Transparent;
            this.rdbNaoConfirmados.Checked = true;
            this.rdbNaoConfirmados.EnabledAnteriorBusca = false;
            this.rdbNaoConfirmados.Location = new System.Drawing.Point(227, 20);
            this.rdbNaoConfirmados.Name = "rdbNaoConfirmados";
            this.rdbNaoConfirmados.Size = new System.Drawing.Size(105, 17);
            this.rdbNaoConfirmados.TabIndex = 1;
            this.rdbNaoConfirmados.TabStop = true;
            this.rdbNaoConfirmados.Text = "Não confirmados";
            this.rdbNaoConfirmados.UseVisualStyleBackColor = false;
            this.rdbNaoConfirmados.CheckedChanged += new System.EventHandler(this.rdbNaoConfirmados_CheckedChanged);
            // 
            // rdbConfirmados
            // 
            this.rdbConfirmados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbConfirmados.AutoSize = true;
            this.rdbConfirmados.AutoState_User = true;
            this.rdbConfirmados.BackColor = System.Drawing.Color.Transparent;
            this.rdbConfirmados.EnabledAnteriorBusca = false;
            this.rdbConfirmados.Location = new System.Drawing.Point(137, 20);
            this.rdbConfirmados.Name = "rdbConfirmados";
            this.rdbConfirmados.Size = new System.Drawing.Size(83, 17);
            this.rdbConfirmados.TabIndex = 0;
            this.rdbConfirmados.Text = "Confirmados";
            this.rdbConfirmados.UseVisualStyleBackColor = false;
            this.rdbConfirmados.CheckedChanged += new System.EventHandler(this.rdbNaoConfirmados_CheckedChanged);
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(6, 338);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(30, 13);
            this.labelDefault1.TabIndex = 4;
            this.labelDefault1.Text = "Loja:";
            // 
            // cmbLoja
            // 
            this.cmbLoja.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLoja.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbLoja.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbLoja.AutoState_User = true;
            this.cmbLoja.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbLoja.DataSource = this.bdsLojas;
            this.cmbLoja.DisplayMember = "Descricao";
            this.cmbLoja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLoja.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLoja.EnabledAnteriorBusca = false;
            this.cmbLoja.FormattingEnabled = true;
            this.cmbLoja.Location = new System.Drawing.Point(42, 334);
            this.cmbLoja.Name = "cmbLoja";
            this.cmbLoja.ReadOnly_User = false;
            this.cmbLoja.Size = new System.Drawing.Size(284, 21);
            this.cmbLoja.TabIndex = 5;
            // 
            // bdsLojas
            // 
            this.bdsLojas.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresaLoja);
            this.bdsLojas.SupportsSorting_User = true;
            this.bdsLojas.PositionChanged += new System.EventHandler(this.bdsLojas_PositionChanged);
            // 
            // btnConfirmarRecebimento
            // 
            this.btnConfirmarRecebimento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirmarRecebimento.AutoState_User = true;
            this.btnConfirmarRecebimento.EnabledAnteriorBusca = false;
            this.btnConfirmarRecebimento.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmarRecebimento.Location = new System.Drawing.Point(346, 325);
            this.btnConfirmarRecebimento.Name = "btnConfirmarRecebimento";
            this.btnConfirmarRecebimento.Size = new System.Drawing.Size(71, 38);
            this.btnConfirmarRecebimento.TabIndex = 6;
            this.btnConfirmarRecebimento.Text = "Confirmar recebimento";
            this.btnConfirmarRecebimento.UseVisualStyleBackColor = true;
            this.btnConfirmarRecebimento.Click += new System.EventHandler(this.btnConfirmarRecebimento_Click);
            // 
            // dataGridViewChange1
            // 
            this.dataGridViewChange1.AllowUserToAddRows = false;
            this.dataGridViewChange1.AllowUserToAlterStructOnReadOnly_User = false;
            this.dataGridViewChange1.AllowUserToResizeRows = false;
            this.dataGridViewChange1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewChange1.AutoGenerateColumns = false;
            this.dataGridViewChange1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dataGridViewChange1.AutoState_User = true;
            this.dataGridViewChange1.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dataGridViewChange1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewChange1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewChange1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewChange1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataHoraSaidaDataGridViewTextBoxColumn,
            this.Codigo,
            this.CnpjOrigem,
            this.DataHoraTransmissao,
            this.obsDataGridViewTextBoxColumn});
            this.dataGridViewChange1.ContextMenuStrip = this.cmsRecebimentos;
            this.dataGridViewChange1.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dataGridViewChange1.DataSource = this.bdsRecebimento;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewChange1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewChange1.EnabledAnteriorBusca = false;
            this.dataGridViewChange1.Location = new System.Drawing.Point(8, 43);
            this.dataGridViewChange1.Name = "dataGridViewChange1";
            this.dataGridViewChange1.ReadOnly = true;
            this.dataGridViewChange1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataGridViewChange1.RowHeadersWidth = 25;
            this.dataGridViewChange1.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dataGridViewChange1.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGridViewChange1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewChange1.Size = new System.Drawing.Size(409, 276);
            this.dataGridViewChange1.StandardTab = true;
            this.dataGridViewChange1.TabIndex = 3;
            // 
            // dataHoraSaidaDataGridViewTextBoxColumn
            // 
            this.dataHoraSaidaDataGridViewTextBoxColumn.DataPropertyName = "DataHoraSaida";
            this.dataHoraSaidaDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataHoraSaidaDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataHoraSaidaDataGridViewTextBoxColumn.Name = "dataHoraSaidaDataGridViewTextBoxColumn";
            this.dataHoraSaidaDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataHoraSaidaDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataHoraSaidaDataGridViewTextBoxColumn.Width = 55;
            // 
            // Codigo
            // 
            this.Codigo.DataPropertyName = "Codigo";
            this.Codigo.ExportarParaExcel = true;
            this.Codigo.HeaderText = "Código";
            this.Codigo.Name = "Codigo";
            this.Codigo.ReadOnly = true;
            this.Codigo.Width = 65;
            // 
            // CnpjOrigem
            // 
            this.CnpjOrigem.DataPropertyName = "CnpjOrigem";
            this.CnpjOrigem.ExportarParaExcel = true;
            this.CnpjOrigem.HeaderText = "CNPJ";
            this.CnpjOrigem.Name = "CnpjOrigem";
            this.CnpjOrigem.ReadOnly = true;
            this.CnpjOrigem.ToolTipText = "CNPJ da origem da transferência";
            this.CnpjOrigem.Width = 59;
            // 
            // DataHoraTransmissao
            // 
            this.DataHoraTransmissao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.DataHoraTransmissao.DataPropertyName = "DataHoraTransmissao";
            this.DataHoraTransmissao.ExportarParaExcel = true;
            this.DataHoraTransmissao.HeaderText = "Transmissão";
            this.DataHoraTransmissao.Name = "DataHoraTransmissao";
            this.DataHoraTransmissao.ReadOnly = true;
            this.DataHoraTransmissao.Width = 91;
            // 
            // obsDataGridViewTextBoxColumn
            // 
            this.obsDataGridViewTextBoxColumn.DataPropertyName = "Obs";
            this.obsDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.obsDataGridViewTextBoxColumn.HeaderText = "Obs";
            this.obsDataGridViewTextBoxColumn.Name = "obsDataGridViewTextBoxColumn";
            this.obsDataGridViewTextBoxColumn.ReadOnly = true;
            this.obsDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.obsDataGridViewTextBoxColumn.Width = 51;
            // 
            // cmsRecebimentos
            // 
            this.cmsRecebimentos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmImpressao});
            this.cmsRecebimentos.Name = "cmsRecebimentos";
            this.cmsRecebimentos.Size = new System.Drawing.Size(170, 54);
            // 
            // tsmImpressao
            // 
            this.tsmImpressao.Name = "tsmImpressao";
            this.tsmImpressao.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.tsmImpressao.Size = new System.Drawing.Size(169, 22);
            this.tsmImpressao.Text = "Impressão";
            this.tsmImpressao.Click += new System.EventHandler(this.tsmImpressao_Click);
            // 
            // FrmTransferenciaRecebimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(856, 404);
            this.Controls.Add(this.btnBuscarArquivo);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.groupBoxDefault1);
            this.MinimumSize = new System.Drawing.Size(872, 443);
            this.Name = "FrmTransferenciaRecebimento";
            this.Text = "Recebimento";
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.btnBuscarArquivo, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.groupBoxDefault2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChange2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itensBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRecebimento)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLojas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChange1)).EndInit();
            this.cmsRecebimentos.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
