/*
 * Shows a company's record of voided NF-e numbering ranges on a read-only form. The form shows the
 * requester's name, CNPJ, UF and environment, plus a grid of the voided ranges. Two binding
 * sources are chained: the grid's source follows the FaixasNumeracaoInutilizadas member of
 * whatever record is current in the parent source. Asking the grid for a new row opens a separate
 * entry window. When that window confirms, the range is handed to the current record's
 * InutilizarFaixaDeNumeracao, the grid is refreshed and the result is reported. The window
 * reference is the only state shared by the three event handlers.
 */
using FenvoVex;
using FenvoVex.Componentes;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarriLor.NFe.Inutilizacao
{
    /// <summary>
    /// Read-only list of voided ranges; new ranges go through FrmInutilizacaoManual.
    /// </summary>
    public class FrmInutilizacao : FrmModeloSimple
    {
        /// <summary>
        /// Holds the entry window while one exists, or null; the add handler sets it and the exit
        /// handler clears it.
        /// </summary>
        private FrmInutilizacaoManual _frmInutilizacaoManual;

        private System.ComponentModel.IContainer components = null;
        private BindingSourceDefault bdsInutilizacao;
        private BindingSourceDefault bdsNumeracoesInutilizadas;
        private GroupBoxDefault gbxSolicitante;
        private TextBoxDefault txtUf;
        private LabelDefault labelDefault5;
        private TextBoxDefault txtCnpj;
        private TextBoxDefault txtRazaoSocial;
        private LabelDefault labelDefault4;
        private LabelDefault labelDefault3;
        private GroupBoxDefault gbxAmbiente;
        private LabelDefault lblAmbiente;
        private DataGridViewChange dtgNumeracoesInutilizadas;
        private LabelDefault labelDefault1;
        private DataGridViewTextBoxColumnDefault numeroInicialDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault numeroFinalDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault modeloDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault serieDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault dtInutilizacaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault justificativaDataGridViewTextBoxColumn;

        public FrmInutilizacao() : base(Eoperacao.Ok)
        {
            this.InitializeComponent();

            // The loaded record must be set before EstadoInativo so the read-only state applies to
            // bound data.
            this.bdsInutilizacao.DataSource = ClsInutilizacao.Get();
            this.EstadoInativo();
        }

        /// <summary>
        /// The binding sources were created with the components container, so disposing it here
        /// releases them before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The parent source gets a type here only as a design-time schema; the constructor
        /// replaces it with the loaded record. Every text binding uses DataSourceUpdateMode.Never,
        /// so the displayed company and environment fields never write back to the record.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bdsNumeracoesInutilizadas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsInutilizacao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.gbxSolicitante = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtUf = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.txtCnpj = new FenvoVex.Componentes.TextBoxDefault();
            this.txtRazaoSocial = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.gbxAmbiente = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblAmbiente = new FenvoVex.Componentes.LabelDefault();
            this.dtgNumeracoesInutilizadas = new FenvoVex.Componentes.DataGridViewChange();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.numeroInicialDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.numeroFinalDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.modeloDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.serieDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dtInutilizacaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.justificativaDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNumeracoesInutilizadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsInutilizacao)).BeginInit();
            this.gbxSolicitante.SuspendLayout();
            this.gbxAmbiente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgNumeracoesInutilizadas)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 372);
            this.pnlDefault.Size = new System.Drawing.Size(656, 30);
            // 
            // bdsNumeracoesInutilizadas
            // 
            this.bdsNumeracoesInutilizadas.DataMember = "FaixasNumeracaoInutilizadas";
            this.bdsNumeracoesInutilizadas.DataSource = this.bdsInutilizacao;
            this.bdsNumeracoesInutilizadas.SupportsSorting_User = true;
            // 
            // bdsInutilizacao
            // 
            this.bdsInutilizacao.DataSource = typeof(GarriLor.NFe.Inutilizacao.ClsInutilizacao);
            this.bdsInutilizacao.SupportsSorting_User = true;
            // 
            // gbxSolicitante
            // 
            this.gbxSolicitante.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxSolicitante.AutoState_User = true;
            this.gbxSolicitante.Controls.Add(this.txtUf);
            this.gbxSolicitante.Controls.Add(this.labelDefault5);
            this.gbxSolicitante.Controls.Add(this.txtCnpj);
            this.gbxSolicitante.Controls.Add(this.txtRazaoSocial);
            this.gbxSolicitante.Controls.Add(this.labelDefault4);
            this.gbxSolicitante.Controls.Add(this.labelDefault3);
            this.gbxSolicitante.EnabledAnteriorBusca = false;
            this.gbxSolicitante.Location = new System.Drawing.Point(6, 3);
            this.gbxSolicitante.Name = "gbxSolicitante";
            this.gbxSolicitante.Size = new System.Drawing.Size(483, 74);
            this.gbxSolicitante.TabIndex = 0;
            this.gbxSolicitante.TabStop = false;
            this.gbxSolicitante.Text = "Solicitante:";
            // 
            // txtUf
            // 
            this.txtUf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUf.AutoState_User = false;
            this.txtUf.BackColor = System.Drawing.SystemColors.Control;
            this.txtUf.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInutilizacao, "DadosEmpresa_UF", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtUf.EnabledAnteriorBusca = false;
            this.txtUf.Location = new System.Drawing.Point(408, 44);
            this.txtUf.Name = "txtUf";
            this.txtUf.ReadOnly = true;
            this.txtUf.Size = new System.Drawing.Size(65, 20);
            this.txtUf.TabIndex = 5;
            this.txtUf.TabStop = false;
            this.txtUf.TipoValor_User = TextBoxDefault.TiposValor.Indefinido;
            this.txtUf.ValorPadrao_User = "0";
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(378, 47);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(24, 13);
            this.labelDefault5.TabIndex = 4;
            this.labelDefault5.Text = "UF:";
            // 
            // txtCnpj
            // 
            this.txtCnpj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCnpj.AutoState_User = false;
            this.txtCnpj.BackColor = System.Drawing.SystemColors.Control;
            this.txtCnpj.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInutilizacao, "DadosEmpresa_CNPJ", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtCnpj.EnabledAnteriorBusca = false;
            this.txtCnpj.Location = new System.Drawing.Point(85, 44);
            this.txtCnpj.Name = "txtCnpj";
            this.txtCnpj.ReadOnly = true;
            this.txtCnpj.Size = new System.Drawing.Size(287, 20);
            this.txtCnpj.TabIndex = 3;
            this.txtCnpj.TabStop = false;
            this.txtCnpj.TipoValor_User = TextBoxDefault.TiposValor.Indefinido;
            this.txtCnpj.ValorPadrao_User = "0";
            // 
            // txtRazaoSocial
            // 
            this.txtRazaoSocial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRazaoSocial.AutoState_User = false;
            this.txtRazaoSocial.BackColor = System.Drawing.SystemColors.Control;
            this.txtRazaoSocial.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInutilizacao, "DadosEmpresa_RazaoSocial", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtRazaoSocial.EnabledAnteriorBusca = false;
            this.txtRazaoSocial.Location = new System.Drawing.Point(85, 18);
            this.txtRazaoSocial.Name = "txtRazaoSocial";
            this.txtRazaoSocial.ReadOnly = true;
            this.txtRazaoSocial.Size = new System.Drawing.Size(388, 20);
            this.txtRazaoSocial.TabIndex = 2;
            this.txtRazaoSocial.TabStop = false;
            this.txtRazaoSocial.TipoValor_User = TextBoxDefault.TiposValor.Indefinido;
            this.txtRazaoSocial.ValorPadrao_User = "0";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(42, 47);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(37, 13);
            this.labelDefault4.TabIndex = 1;
            this.labelDefault4.Text = "CNPJ:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(6, 21);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(73, 13);
            this.labelDefault3.TabIndex = 0;
            this.labelDefault3.Text = "Razão Social:";
            // 
            // gbxAmbiente
            // 
            this.gbxAmbiente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxAmbiente.AutoState_User = true;
            this.gbxAmbiente.Controls.Add(this.lblAmbiente);
            this.gbxAmbiente.EnabledAnteriorBusca = false;
            this.gbxAmbiente.Location = new System.Drawing.Point(495, 3);
            this.gbxAmbiente.Name = "gbxAmbiente";
            this.gbxAmbiente.Size = new System.Drawing.Size(155, 74);
            this.gbxAmbiente.TabIndex = 1;
            this.gbxAmbiente.TabStop = false;
            this.gbxAmbiente.Text = "Ambiente:";
            // 
            // lblAmbiente
            // 
            this.lblAmbiente.AutoState_User = true;
            this.lblAmbiente.BackColor = System.Drawing.Color.Transparent;
            this.lblAmbiente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInutilizacao, "ParametrizacoesNFe_Ambiente", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblAmbiente.EnabledAnteriorBusca = false;
            this.lblAmbiente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmbiente.Location = new System.Drawing.Point(6, 33);
            this.lblAmbiente.Name = "lblAmbiente";
            this.lblAmbiente.Size = new System.Drawing.Size(143, 13);
            this.lblAmbiente.TabIndex = 0;
            this.lblAmbiente.Text = "-";
            this.lblAmbiente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtgNumeracoesInutilizadas
            // 
            this.dtgNumeracoesInutilizadas.AllowUserToAddRows = false;
            this.dtgNumeracoesInutilizadas.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgNumeracoesInutilizadas.AllowUserToDeleteRows = false;
            this.dtgNumeracoesInutilizadas.AllowUserToResizeRows = false;
            this.dtgNumeracoesInutilizadas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgNumeracoesInutilizadas.AutoGenerateColumns = false;
            this.dtgNumeracoesInutilizadas.AutoState_User = true;
            this.dtgNumeracoesInutilizadas.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgNumeracoesInutilizadas.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgNumeracoesInutilizadas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dtgNumeracoesInutilizadas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgNumeracoesInutilizadas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.numeroInicialDataGridViewTextBoxColumn,
            this.numeroFinalDataGridViewTextBoxColumn,
            this.modeloDataGridViewTextBoxColumn,
            this.serieDataGridViewTextBoxColumn,
            this.dtInutilizacaoDataGridViewTextBoxColumn,
            this.justificativaDataGridViewTextBoxColumn});
            this.dtgNumeracoesInutilizadas.DataSource = this.bdsNumeracoesInutilizadas;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgNumeracoesInutilizadas.DefaultCellStyle = dataGridViewCellStyle3;
            this.dtgNumeracoesInutilizadas.EnabledAnteriorBusca = false;
            this.dtgNumeracoesInutilizadas.Location = new System.Drawing.Point(6, 96);
            this.dtgNumeracoesInutilizadas.Name = "dtgNumeracoesInutilizadas";
            this.dtgNumeracoesInutilizadas.ReadOnly = true;
            this.dtgNumeracoesInutilizadas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgNumeracoesInutilizadas.RowHeadersWidth = 25;
            this.dtgNumeracoesInutilizadas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgNumeracoesInutilizadas.Size = new System.Drawing.Size(644, 272);
            this.dtgNumeracoesInutilizadas.StandardTab = true;
            this.dtgNumeracoesInutilizadas.TabIndex = 2;
            this.dtgNumeracoesInutilizadas.AddNewItem_User += new System.EventHandler(this.dtgNumeracoesInutilizadas_AddNewItem_User);
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(5, 80);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(168, 13);
            this.labelDefault1.TabIndex = 21;
            this.labelDefault1.Text = "Faixas de Numeração Inutilizadas:";
            // 
            // numeroInicialDataGridViewTextBoxColumn
            // 
            this.numeroInicialDataGridViewTextBoxColumn.DataPropertyName = "NumeroInicial";
            this.numeroInicialDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.numeroInicialDataGridViewTextBoxColumn.HeaderText = "Nº Inicial";
            this.numeroInicialDataGridViewTextBoxColumn.Name = "numeroInicialDataGridViewTextBoxColumn";
            this.numeroInicialDataGridViewTextBoxColumn.ReadOnly = true;
            this.numeroInicialDataGridViewTextBoxColumn.Width = 74;
            // 
            // numeroFinalDataGridViewTextBoxColumn
            // 
            this.numeroFinalDataGridViewTextBoxColumn.DataPropertyName = "NumeroFinal";
            this.numeroFinalDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.numeroFinalDataGridViewTextBoxColumn.HeaderText = "Nº Final";
            this.numeroFinalDataGridViewTextBoxColumn.Name = "numeroFinalDataGridViewTextBoxColumn";
            this.numeroFinalDataGridViewTextBoxColumn.ReadOnly = true;
            this.numeroFinalDataGridViewTextBoxColumn.Width = 74;
            // 
            // modeloDataGridViewTextBoxColumn
            // 
            this.modeloDataGridViewTextBoxColumn.DataPropertyName = "Modelo";
            this.modeloDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.modeloDataGridViewTextBoxColumn.HeaderText = "Modelo";
            this.modeloDataGridViewTextBoxColumn.Name = "modeloDataGridViewTextBoxColumn";
            this.modeloDataGridViewTextBoxColumn.ReadOnly = true;
            this.modeloDataGridViewTextBoxColumn.Width = 67;
            // 
            // serieDataGridViewTextBoxColumn
            // 
            this.serieDataGridViewTextBoxColumn.DataPropertyName = "Serie";
            this.serieDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.serieDataGridViewTextBoxColumn.HeaderText = "Série";
            this.serieDataGridViewTextBoxColumn.Name = "serieDataGridViewTextBoxColumn";
            this.serieDataGridViewTextBoxColumn.ReadOnly = true;
            this.serieDataGridViewTextBoxColumn.Width = 56;
            // 
            // dtInutilizacaoDataGridViewTextBoxColumn
            // 
            this.dtInutilizacaoDataGridViewTextBoxColumn.DataPropertyName = "DtInutilizacao";
            this.dtInutilizacaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dtInutilizacaoDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dtInutilizacaoDataGridViewTextBoxColumn.Name = "dtInutilizacaoDataGridViewTextBoxColumn";
            this.dtInutilizacaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.dtInutilizacaoDataGridViewTextBoxColumn.Width = 80;
            // 
            // justificativaDataGridViewTextBoxColumn
            // 
            this.justificativaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.justificativaDataGridViewTextBoxColumn.DataPropertyName = "Justificativa";
            this.justificativaDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.justificativaDataGridViewTextBoxColumn.HeaderText = "Justificativa";
            this.justificativaDataGridViewTextBoxColumn.Name = "justificativaDataGridViewTextBoxColumn";
            this.justificativaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // FrmInutilizacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(656, 402);
            this.Controls.Add(this.gbxSolicitante);
            this.Controls.Add(this.dtgNumeracoesInutilizadas);
            this.Controls.Add(this.labelDefault1);
            this.Controls.Add(this.gbxAmbiente);
            this.MinimumSize = new System.Drawing.Size(672, 438);
            this.Name = "FrmInutilizacao";
            this.Text = "Inutilizar Faixas de Numeração da NF-e";
            this.Controls.SetChildIndex(this.gbxAmbiente, 0);
            this.Controls.SetChildIndex(this.labelDefault1, 0);
            this.Controls.SetChildIndex(this.dtgNumeracoesInutilizadas, 0);
            this.Controls.SetChildIndex(this.gbxSolicitante, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bdsNumeracoesInutilizadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsInutilizacao)).EndInit();
            this.gbxSolicitante.ResumeLayout(false);
            this.gbxSolicitante.PerformLayout();
            this.gbxAmbiente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgNumeracoesInutilizadas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Wired to the grid's AddNewItem_User event; the grid itself never creates rows, because
        /// AllowUserToAddRows is false.
        /// </summary>
        private void dtgNumeracoesInutilizadas_AddNewItem_User(object sender, EventArgs e)
        {
            // Only one entry window exists at a time; its event handlers are attached once, when
            // it is created, so reusing it never doubles them.
            if (_frmInutilizacaoManual == null)
            {
                // The window edits the record current at creation time; later changes of
                // bdsInutilizacao.Current do not reach an open window.
                _frmInutilizacaoManual = new FrmInutilizacaoManual((ClsInutilizacao)bdsInutilizacao.Current);

                // Making this form the owner keeps the entry window in front of it and closes it
                // together with this form.
                _frmInutilizacaoManual.Owner = this;
                // Exit only forgets the window; confirm performs the voiding through the record
                // bound here.
                _frmInutilizacaoManual.btnSairClick_user += FrmInutilizacaoManual_btnSairClick_user;
                _frmInutilizacaoManual.btnInAltClick_user += FrmInutilizacaoManual_btnConfirmarClick_User;
                _frmInutilizacaoManual.Show();
                _frmInutilizacaoManual.Focus();
            }
            else
            {
                _frmInutilizacaoManual.Show();
                _frmInutilizacaoManual.Focus();
            }
        }

        /// <summary>
        /// Runs when the entry window confirms a range, and passes null for the two middle
        /// arguments of the voiding call.
        /// </summary>
        private void FrmInutilizacaoManual_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // The entry window raises this event with the range record as sender, not the button,
            // so the cast depends on that convention.
            ClsInutilizacaoFaixaNum clsInutilizacaoFaixaNum = (ClsInutilizacaoFaixaNum)sender;

            ((ClsInutilizacao)bdsInutilizacao.Current).InutilizarFaixaDeNumeracao(clsInutilizacaoFaixaNum,
                                                                                  null,
                                                                                  null,
                                                                                  clsInutilizacaoFaixaNum.Modelo);

            // The new range is added inside the bound record, so bindings are reset to make the
            // grid show it; false keeps the same schema.
            bdsInutilizacao.ResetBindings(false);

            // The window is closed before the report so the message box is not hidden behind it.
            _frmInutilizacaoManual.Close();

            // The date and protocol are read back from the range record after
            // InutilizarFaixaDeNumeracao returns, and the company data comes through GetOwner().
            // The model is cast to int so its numeric code is shown, not the enum name.
            MessageBox.Show("Inutilização realizada com sucesso."
             + "\n\nAmbiente: " + clsInutilizacaoFaixaNum.GetOwner().ParametrizacoesNFe_Ambiente
             + "\nCódigo UF: " + clsInutilizacaoFaixaNum.GetOwner().DadosEmpresa_UF
             + "\nAno: " + clsInutilizacaoFaixaNum.DtInutilizacao.Year.ToString()
             + "\nCNPJ: " + clsInutilizacaoFaixaNum.GetOwner().DadosEmpresa_CNPJ
             + "\nModelo/Série: " + ((int)clsInutilizacaoFaixaNum.Modelo).ToString() + "/" + clsInutilizacaoFaixaNum.Serie.ToString()
             + "\nNº Inicial: " + clsInutilizacaoFaixaNum.NumeroInicial
             + "\nNº Final: " + clsInutilizacaoFaixaNum.NumeroFinal
             + "\ndh rec: " + clsInutilizacaoFaixaNum.DhRec.ToString("dd/MM/yyyy HH:mm")
             + "\nProtocolo: " + clsInutilizacaoFaixaNum.NProt.ToString()
             , "Atenção"
             , MessageBoxButtons.OK
             , MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Raised by the entry window's exit button.
        /// </summary>
        private void FrmInutilizacaoManual_btnSairClick_user(object sender, EventArgs e)
        {
            // Dropping the reference makes the next add request build a fresh entry window bound
            // to the current record; while it is kept, the same window is only shown again.
            _frmInutilizacaoManual = null;
        }
    }
}
