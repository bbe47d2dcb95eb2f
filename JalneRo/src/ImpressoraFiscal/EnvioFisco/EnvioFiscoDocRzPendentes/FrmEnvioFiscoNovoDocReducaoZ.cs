/*
 * Lists fiscal printers and, for the printer picked, its end-of-day reports that still lack a
 * submission file, so that one can be chosen for creation. Filtering passes the database
 * connection and the period control's value to the shared _envioFiscoDocRzPendente, then binds its
 * printer list to bdsEcfs. The printer grid and the brand and model boxes read bdsEcfs, and each
 * change of its current item refills bdsRZPendentes, which feeds the report grid. The create
 * button goes on to the base action only while bdsRZPendentes has a current row.
 */
using JalneRo.Padroes;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using System;
using System.Windows.Forms;

namespace JalneRo.ImpressoraFiscal.EnvioFisco.EnvioFiscoDocRzPendentes
{
    /// <summary>
    /// Search form listing the printers with end-of-day reports that have no submission file yet,
    /// and the pending reports of the printer currently selected.
    /// </summary>
    public class FrmEnvioFiscoNovoDocReducaoZ : FrmModeloBusca
    {
        /// <summary>
        /// Its Current is the report the create button checks, and the list behind it is swapped by
        /// bdsEcfs_CurrentChanged.
        /// </summary>
        private BindingSourceDefault bdsRZPendentes;
        /// <summary>
        /// Drives the printer grid and the read-only brand and model boxes, so all three follow the
        /// same current printer.
        /// </summary>
        private BindingSourceDefault bdsEcfs;
        private DataGridViewBusca dtgRZNaoRegistradas;
        private TextBoxDefault txtModelo;
        private TextBoxDefault txtMarca;
        private LabelDefault labelDefault3;
        private LabelDefault labelDefault2;
        private LabelDefault labelDefault1;
        private DataGridViewChange dtgEcfs;
        private DataGridViewTextBoxColumnDefault numSerieFabricacaoDataGridViewTextBoxColumn;
        private UserControlPeriodo uscPeriodo;
        private DataGridViewImageColumnDefault ImagemStatus;
        private DataGridViewTextBoxColumnDefault dataMovimentoDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect1;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect2;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect3;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect4;

        /// <summary>
        /// Holds the last filter's period and results. Both the printer grid and the report grid
        /// read from it.
        /// </summary>
        private ClsEnvioFiscoNovoDocReducaoZ _envioFiscoDocRzPendente = new ClsEnvioFiscoNovoDocReducaoZ();

        /// <summary>
        /// Owns the two binding sources created in InitializeComponent and is disposed with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmEnvioFiscoNovoDocReducaoZ()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // With no period held yet, the control keeps the dates set in InitializeComponent.
            // This runs before base.OnLoad so the copied dates are in place when the base load
            // runs.
            if (_envioFiscoDocRzPendente.Periodo != null)
            {
                uscPeriodo.DataInicial_User = _envioFiscoDocRzPendente.Periodo.DataInicial;
                uscPeriodo.DataFinal_User = _envioFiscoDocRzPendente.Periodo.DataFinal;
            }

            base.OnLoad(e);
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The base create action runs only when a pending report row is current. Otherwise
                // the message is shown and the cursor is still reset.
                if (bdsRZPendentes.Current == null)
                    throw new Exception("Nenhuma redução Z selecionada.");

                base.btnInAlt_Click(sender, e);
            }
            catch (Exception ex)
            {
                // Shows the exception's text, including the one thrown above when no report is
                // current, with an OK button and a warning icon.
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Atencao, EnumMensagemDefaultButton.Button1, false, null, null, null, null, null, null);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Carrega documentos fiscais pendentes de geração do arquivo de envio ao FISCO.
                _envioFiscoDocRzPendente.Filtrar(ClsBDPostgreSQL.GetInstancia().Conexao, uscPeriodo.Periodo_User);
                // When this changes the current printer, bdsEcfs_CurrentChanged refills the report
                // grid from the results Filtrar just stored.
                bdsEcfs.DataSource = _envioFiscoDocRzPendente.ECFs;

                // This counts pending reports across all printers. An empty result only informs
                // the user and is not treated as an error.
                if (_envioFiscoDocRzPendente.ReducoesZPendentes.Count == 0)
                    MessageBox.Show("Nenhuma RZ pendente de geração do arquivo de envio ao FISCO encontrada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // If Filtrar throws, the assignment above is skipped and bdsEcfs keeps its earlier
                // list.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            // This sits outside the try, so it runs even when filtering failed.
            base.btnFiltrar_Click(sender, e);
        }

        /// <summary>
        /// With no current printer, the report grid is emptied so it does not keep showing another
        /// printer's reports.
        /// </summary>
        private void bdsEcfs_CurrentChanged(object sender, EventArgs e)
        {
            // Carrega reduções Z pendentes de geração do arquivo de envio ao FISCO da impressora fiscal corrente (bindingsource).
            if (bdsEcfs.Current != null)
                bdsRZPendentes.DataSource = _envioFiscoDocRzPendente.GetReducoesZReducoesZPendentesByECF((ImpressoraFiscalFramework.ECF.ClsECF) bdsEcfs.Current);
            else
                bdsRZPendentes.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Puts the report grid and the brand and model boxes in the inherited results group, the
        /// period control in the filter group, and the printer grid straight on the form. Both
        /// grids have AutoGenerateColumns off, so they show only the columns added here. The
        /// printer grid is read-only with single selection, so exactly one printer drives the
        /// report list.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            bdsRZPendentes = new BindingSourceDefault(components);
            bdsEcfs = new BindingSourceDefault(components);
            dtgRZNaoRegistradas = new DataGridViewBusca();
            dataGridViewCheckBoxColumnSelect4 = new DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect3 = new DataGridViewCheckBoxColumnSelect();
            ImagemStatus = new DataGridViewImageColumnDefault();
            dataMovimentoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            dataGridViewCheckBoxColumnSelect2 = new DataGridViewCheckBoxColumnSelect();
            dataGridViewCheckBoxColumnSelect1 = new DataGridViewCheckBoxColumnSelect();
            txtModelo = new TextBoxDefault();
            txtMarca = new TextBoxDefault();
            labelDefault3 = new LabelDefault();
            labelDefault2 = new LabelDefault();
            labelDefault1 = new LabelDefault();
            dtgEcfs = new DataGridViewChange();
            numSerieFabricacaoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            uscPeriodo = new UserControlPeriodo();
            gbxResultadosBusca.SuspendLayout();
            gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bdsRZPendentes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bdsEcfs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtgRZNaoRegistradas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtgEcfs)).BeginInit();
            SuspendLayout();
            // 
            // btnShowFiltros
            // 
            btnShowFiltros.Location = new System.Drawing.Point(389, 0);
            // 
            // gbxResultadosBusca
            // 
            gbxResultadosBusca.Controls.Add(dtgRZNaoRegistradas);
            gbxResultadosBusca.Controls.Add(labelDefault2);
            gbxResultadosBusca.Controls.Add(txtModelo);
            gbxResultadosBusca.Controls.Add(labelDefault3);
            gbxResultadosBusca.Controls.Add(txtMarca);
            gbxResultadosBusca.Location = new System.Drawing.Point(189, 68);
            gbxResultadosBusca.Size = new System.Drawing.Size(262, 287);
            // 
            // gbxFiltros
            // 
            gbxFiltros.Controls.Add(uscPeriodo);
            gbxFiltros.Location = new System.Drawing.Point(3, 3);
            gbxFiltros.Size = new System.Drawing.Size(448, 56);
            gbxFiltros.Text = "";
            gbxFiltros.Controls.SetChildIndex(uscPeriodo, 0);
            gbxFiltros.Controls.SetChildIndex(pnlBtnBuscar, 0);
            // 
            // pnlBtnBuscar
            // 
            pnlBtnBuscar.Location = new System.Drawing.Point(376, 25);
            // 
            // pnlDefault
            // 
            pnlDefault.Location = new System.Drawing.Point(0, 361);
            pnlDefault.Size = new System.Drawing.Size(454, 30);
            // 
            // bdsRZPendentes
            // 
            bdsRZPendentes.DataSource = typeof(ImpressoraFiscalFramework.ECF.ReducaoZ.ClsECFReducaoZ);
            bdsRZPendentes.SupportsSorting_User = true;
            // 
            // bdsEcfs
            // 
            bdsEcfs.DataSource = typeof(ImpressoraFiscalFramework.ECF.ClsECF);
            bdsEcfs.SupportsSorting_User = true;
            bdsEcfs.CurrentChanged += new EventHandler(bdsEcfs_CurrentChanged);
            // 
            // dtgRZNaoRegistradas
            // 
            dtgRZNaoRegistradas.AllowUserToAddRows = false;
            dtgRZNaoRegistradas.AllowUserToDeleteRows = false;
            dtgRZNaoRegistradas.AllowUserToResizeRows = false;
            dtgRZNaoRegistradas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dtgRZNaoRegistradas.AutoGenerateColumns = false;
            dtgRZNaoRegistradas.AutoState_User = true;
            dtgRZNaoRegistradas.BackgroundColor = System.Drawing.Color.AliceBlue;
            dtgRZNaoRegistradas.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dtgRZNaoRegistradas.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dtgRZNaoRegistradas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dtgRZNaoRegistradas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtgRZNaoRegistradas.Columns.AddRange(new DataGridViewColumn[] {
            dataGridViewCheckBoxColumnSelect4,
            ImagemStatus,
            dataMovimentoDataGridViewTextBoxColumn});
            dtgRZNaoRegistradas.DataSource = bdsRZPendentes;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(23, 44, 104);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dtgRZNaoRegistradas.DefaultCellStyle = dataGridViewCellStyle2;
            dtgRZNaoRegistradas.EnabledAnteriorBusca = false;
            dtgRZNaoRegistradas.Location = new System.Drawing.Point(5, 65);
            dtgRZNaoRegistradas.Name = "dtgRZNaoRegistradas";
            dtgRZNaoRegistradas.RightToLeft = RightToLeft.No;
            dtgRZNaoRegistradas.RowHeadersVisible = false;
            dtgRZNaoRegistradas.RowHeadersWidth = 25;
            dtgRZNaoRegistradas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dtgRZNaoRegistradas.Size = new System.Drawing.Size(252, 216);
            dtgRZNaoRegistradas.StandardTab = true;
            dtgRZNaoRegistradas.TabIndex = 4;
            dtgRZNaoRegistradas.TrataEventosCheckBoxCell_User = true;
            // 
            // dataGridViewCheckBoxColumnSelect4
            // 
            dataGridViewCheckBoxColumnSelect4.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect4.Frozen = true;
            dataGridViewCheckBoxColumnSelect4.HeaderText = "";
            dataGridViewCheckBoxColumnSelect4.Name = "dataGridViewCheckBoxColumnSelect4";
            dataGridViewCheckBoxColumnSelect4.Resizable = DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect4.SortMode = DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect4.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect4.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect3
            // 
            dataGridViewCheckBoxColumnSelect3.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect3.Frozen = true;
            dataGridViewCheckBoxColumnSelect3.HeaderText = "";
            dataGridViewCheckBoxColumnSelect3.Name = "dataGridViewCheckBoxColumnSelect3";
            dataGridViewCheckBoxColumnSelect3.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect3.Resizable = DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect3.SortMode = DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect3.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect3.Width = 30;
            // 
            // ImagemStatus
            // 
            ImagemStatus.DataPropertyName = "ImagemStatus";
            ImagemStatus.ExportarParaExcel = true;
            ImagemStatus.FillWeight = 20.30457F;
            ImagemStatus.HeaderText = "";
            ImagemStatus.Name = "ImagemStatus";
            ImagemStatus.ReadOnly = true;
            ImagemStatus.SortMode = DataGridViewColumnSortMode.Programmatic;
            ImagemStatus.Visible = false;
            ImagemStatus.Width = 25;
            // 
            // dataMovimentoDataGridViewTextBoxColumn
            // 
            dataMovimentoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataMovimentoDataGridViewTextBoxColumn.DataPropertyName = "DataMovimento";
            dataMovimentoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            dataMovimentoDataGridViewTextBoxColumn.FillWeight = 179.6954F;
            dataMovimentoDataGridViewTextBoxColumn.HeaderText = "RZ sem documento gerado";
            dataMovimentoDataGridViewTextBoxColumn.Name = "dataMovimentoDataGridViewTextBoxColumn";
            dataMovimentoDataGridViewTextBoxColumn.ReadOnly = true;
            dataMovimentoDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            // 
            // dataGridViewCheckBoxColumnSelect2
            // 
            dataGridViewCheckBoxColumnSelect2.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect2.Frozen = true;
            dataGridViewCheckBoxColumnSelect2.HeaderText = "";
            dataGridViewCheckBoxColumnSelect2.Name = "dataGridViewCheckBoxColumnSelect2";
            dataGridViewCheckBoxColumnSelect2.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect2.Resizable = DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect2.SortMode = DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect2.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect2.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect1
            // 
            dataGridViewCheckBoxColumnSelect1.ExportarParaExcel = false;
            dataGridViewCheckBoxColumnSelect1.Frozen = true;
            dataGridViewCheckBoxColumnSelect1.HeaderText = "";
            dataGridViewCheckBoxColumnSelect1.Name = "dataGridViewCheckBoxColumnSelect1";
            dataGridViewCheckBoxColumnSelect1.ReadOnly = true;
            dataGridViewCheckBoxColumnSelect1.Resizable = DataGridViewTriState.False;
            dataGridViewCheckBoxColumnSelect1.SortMode = DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumnSelect1.ToolTipText = "Selecionado";
            dataGridViewCheckBoxColumnSelect1.Width = 30;
            // 
            // txtModelo
            // 
            txtModelo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtModelo.AutoState_User = true;
            txtModelo.BackColor = System.Drawing.SystemColors.Control;
            txtModelo.DataBindings.Add(new Binding("Text", bdsEcfs, "Modelo", true, DataSourceUpdateMode.Never));
            txtModelo.EnabledAnteriorBusca = false;
            txtModelo.Location = new System.Drawing.Point(53, 39);
            txtModelo.Name = "txtModelo";
            txtModelo.ReadOnly = true;
            txtModelo.Size = new System.Drawing.Size(202, 20);
            txtModelo.TabIndex = 3;
            txtModelo.TabStop = false;
            txtModelo.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            txtModelo.ValorPadrao_User = "0";
            // 
            // txtMarca
            // 
            txtMarca.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtMarca.AutoState_User = true;
            txtMarca.BackColor = System.Drawing.SystemColors.Control;
            txtMarca.DataBindings.Add(new Binding("Text", bdsEcfs, "Marca", true, DataSourceUpdateMode.Never));
            txtMarca.EnabledAnteriorBusca = false;
            txtMarca.Location = new System.Drawing.Point(53, 13);
            txtMarca.Name = "txtMarca";
            txtMarca.ReadOnly = true;
            txtMarca.Size = new System.Drawing.Size(202, 20);
            txtMarca.TabIndex = 0;
            txtMarca.TabStop = false;
            txtMarca.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            txtMarca.ValorPadrao_User = "0";
            // 
            // labelDefault3
            // 
            labelDefault3.AutoSize = true;
            labelDefault3.AutoState_User = true;
            labelDefault3.BackColor = System.Drawing.Color.Transparent;
            labelDefault3.EnabledAnteriorBusca = false;
            labelDefault3.Location = new System.Drawing.Point(2, 42);
            labelDefault3.Name = "labelDefault3";
            labelDefault3.Size = new System.Drawing.Size(45, 13);
            labelDefault3.TabIndex = 1;
            labelDefault3.Text = "Modelo:";
            // 
            // labelDefault2
            // 
            labelDefault2.AutoSize = true;
            labelDefault2.AutoState_User = true;
            labelDefault2.BackColor = System.Drawing.Color.Transparent;
            labelDefault2.EnabledAnteriorBusca = false;
            labelDefault2.Location = new System.Drawing.Point(7, 16);
            labelDefault2.Name = "labelDefault2";
            labelDefault2.Size = new System.Drawing.Size(40, 13);
            labelDefault2.TabIndex = 0;
            labelDefault2.Text = "Marca:";
            // 
            // labelDefault1
            // 
            labelDefault1.AutoSize = true;
            labelDefault1.AutoState_User = true;
            labelDefault1.BackColor = System.Drawing.Color.Transparent;
            labelDefault1.EnabledAnteriorBusca = false;
            labelDefault1.Location = new System.Drawing.Point(2, 58);
            labelDefault1.Name = "labelDefault1";
            labelDefault1.Size = new System.Drawing.Size(101, 13);
            labelDefault1.TabIndex = 32;
            labelDefault1.Text = "Impressoras Fiscais:";
            // 
            // dtgEcfs
            // 
            dtgEcfs.AllowUserToAddRows = false;
            dtgEcfs.AllowUserToAlterStructOnReadOnly_User = false;
            dtgEcfs.AllowUserToDeleteRows = false;
            dtgEcfs.AllowUserToResizeRows = false;
            dtgEcfs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            dtgEcfs.AutoGenerateColumns = false;
            dtgEcfs.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dtgEcfs.AutoState_User = true;
            dtgEcfs.BackColorEdit_User = System.Drawing.Color.FromArgb(222, 236, 221);
            dtgEcfs.BackgroundColor = System.Drawing.Color.AliceBlue;
            dtgEcfs.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dtgEcfs.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dtgEcfs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dtgEcfs.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtgEcfs.Columns.AddRange(new DataGridViewColumn[] {
            numSerieFabricacaoDataGridViewTextBoxColumn});
            dtgEcfs.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(181, 213, 179);
            dtgEcfs.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(223, 225, 240);
            dtgEcfs.DataSource = bdsEcfs;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(238, 239, 247);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            dtgEcfs.DefaultCellStyle = dataGridViewCellStyle4;
            dtgEcfs.EnabledAnteriorBusca = false;
            dtgEcfs.Location = new System.Drawing.Point(3, 74);
            dtgEcfs.MultiSelect = false;
            dtgEcfs.Name = "dtgEcfs";
            dtgEcfs.ReadOnly = true;
            dtgEcfs.RightToLeft = RightToLeft.No;
            dtgEcfs.RowHeadersVisible = false;
            dtgEcfs.RowHeadersWidth = 25;
            dtgEcfs.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(205, 227, 204);
            dtgEcfs.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(238, 239, 247);
            dtgEcfs.SelectionForeColor_User = System.Drawing.Color.FromArgb(0, 0, 0);
            dtgEcfs.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dtgEcfs.Size = new System.Drawing.Size(180, 281);
            dtgEcfs.StandardTab = true;
            dtgEcfs.TabIndex = 30;
            // 
            // numSerieFabricacaoDataGridViewTextBoxColumn
            // 
            numSerieFabricacaoDataGridViewTextBoxColumn.DataPropertyName = "NumSerieFabricacao";
            numSerieFabricacaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            numSerieFabricacaoDataGridViewTextBoxColumn.HeaderText = "Nº Série Fabricação";
            numSerieFabricacaoDataGridViewTextBoxColumn.Name = "numSerieFabricacaoDataGridViewTextBoxColumn";
            numSerieFabricacaoDataGridViewTextBoxColumn.ReadOnly = true;
            numSerieFabricacaoDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            // 
            // uscPeriodo
            // 
            uscPeriodo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uscPeriodo.AutoState_User = true;
            uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            uscPeriodo.Checked_User = true;
            uscPeriodo.CustomFormat_User = null;
            uscPeriodo.DataFinal_User = new DateTime(2010, 3, 24, 15, 8, 34, 362);
            uscPeriodo.DataInicial_User = new DateTime(2010, 3, 24, 15, 10, 3, 336);
            uscPeriodo.EnabledAnteriorBusca = false;
            uscPeriodo.Location = new System.Drawing.Point(6, 6);
            uscPeriodo.Name = "uscPeriodo";
            uscPeriodo.PeriodoObrigatorio_User = true;
            uscPeriodo.Size = new System.Drawing.Size(362, 45);
            uscPeriodo.TabIndex = 28;
            // 
            // FrmEnvioFiscoNovoDocReducaoZ
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(454, 391);
            Controls.Add(labelDefault1);
            Controls.Add(dtgEcfs);
            MinimumSize = new System.Drawing.Size(470, 430);
            MultiSelect_User = true;
            Name = "FrmEnvioFiscoNovoDocReducaoZ";
            Text = "Nova Redução Z para envio ao FISCO";
            Controls.SetChildIndex(pnlDefault, 0);
            Controls.SetChildIndex(gbxFiltros, 0);
            Controls.SetChildIndex(gbxResultadosBusca, 0);
            Controls.SetChildIndex(btnShowFiltros, 0);
            Controls.SetChildIndex(dtgEcfs, 0);
            Controls.SetChildIndex(labelDefault1, 0);
            gbxResultadosBusca.ResumeLayout(false);
            gbxResultadosBusca.PerformLayout();
            gbxFiltros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bdsRZPendentes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bdsEcfs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtgRZNaoRegistradas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtgEcfs)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
