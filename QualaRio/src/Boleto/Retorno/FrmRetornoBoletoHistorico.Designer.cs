namespace QualaRio.Boleto.Retorno
{
    partial class FrmRetornoBoletoHistorico
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bdsRetornosBoleto = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgRetornosBoleto = new FenvoVex.Componentes.DataGridViewBusca();
            this.dataGridViewCheckBoxColumnSelect11 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect10 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.numeroDocumentoBoletoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.nomeClienteBoletoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataOcorrenciaDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.CodigoDescricaoOcorrencia = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.CodigoDescricaoMotivo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorOcorrencia = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewCheckBoxColumnSelect9 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect8 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect7 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect6 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect5 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect4 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect3 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect2 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect1 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.uscBuscaCliente = new FenvoVex.Componentes.UserControlBusca();
            this.bdsCliente = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.uscPeriodoOcorrencia = new FenvoVex.Componentes.UserControlPeriodo();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.cmbOcorrencia = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsOcorrencias = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.uscBuscaBoleto = new FenvoVex.Componentes.UserControlBusca();
            this.bdsBoleto = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmBoletoBusca = new FrmBoletoBusca(tabelas);
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRetornosBoleto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgRetornosBoleto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOcorrencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsBoleto)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgRetornosBoleto);
            this.gbxResultadosBusca.Location = new System.Drawing.Point(4, 110);
            this.gbxResultadosBusca.Size = new System.Drawing.Size(721, 296);
            this.gbxResultadosBusca.Text = "Ocorrências:";
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.labelDefault1);
            this.gbxFiltros.Controls.Add(this.uscBuscaBoleto);
            this.gbxFiltros.Controls.Add(this.uscBuscaCliente);
            this.gbxFiltros.Controls.Add(this.uscPeriodoOcorrencia);
            this.gbxFiltros.Controls.Add(this.cmbOcorrencia);
            this.gbxFiltros.Controls.Add(this.labelDefault2);
            this.gbxFiltros.Controls.Add(this.labelDefault3);
            this.gbxFiltros.Size = new System.Drawing.Size(720, 101);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault3, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault2, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbOcorrencia, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscPeriodoOcorrencia, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscBuscaCliente, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscBuscaBoleto, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault1, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.pnlBtnBuscar, 0);
            // 
            // pnlBtnBuscar
            // 
            this.pnlBtnBuscar.Location = new System.Drawing.Point(648, 70);
            this.pnlBtnBuscar.TabIndex = 4;
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 409);
            this.pnlDefault.Size = new System.Drawing.Size(729, 30);
            // 
            // bdsRetornosBoleto
            // 
            this.bdsRetornosBoleto.DataSource = typeof(ClsRetornoItem);
            this.bdsRetornosBoleto.SupportsSorting_User = true;
            // 
            // dtgRetornosBoleto
            // 
            this.dtgRetornosBoleto.AllowUserToAddRows = false;
            this.dtgRetornosBoleto.AllowUserToDeleteRows = false;
            this.dtgRetornosBoleto.AllowUserToResizeRows = false;
            this.dtgRetornosBoleto.AutoGenerateColumns = false;
            this.dtgRetornosBoleto.AutoState_User = true;
            this.dtgRetornosBoleto.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgRetornosBoleto.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgRetornosBoleto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgRetornosBoleto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumnSelect11,
            this.numeroDocumentoBoletoDataGridViewTextBoxColumn,
            this.nomeClienteBoletoDataGridViewTextBoxColumn,
            this.dataOcorrenciaDataGridViewTextBoxColumn,
            this.CodigoDescricaoOcorrencia,
            this.CodigoDescricaoMotivo,
            this.ValorOcorrencia});
            this.dtgRetornosBoleto.DataSource = this.bdsRetornosBoleto;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(238, 239, 247);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgRetornosBoleto.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgRetornosBoleto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgRetornosBoleto.Location = new System.Drawing.Point(10, 16);
            this.dtgRetornosBoleto.MultiSelect = false;
            this.dtgRetornosBoleto.Name = "dtgRetornosBoleto";
            this.dtgRetornosBoleto.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgRetornosBoleto.RowHeadersVisible = false;
            this.dtgRetornosBoleto.RowHeadersWidth = 25;
            this.dtgRetornosBoleto.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgRetornosBoleto.Size = new System.Drawing.Size(701, 270);
            this.dtgRetornosBoleto.StandardTab = true;
            this.dtgRetornosBoleto.TabIndex = 0;
            // 
            // dataGridViewCheckBoxColumnSelect11
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle3.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect11.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewCheckBoxColumnSelect11.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect11.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect11.Name = "dataGridViewCheckBoxColumnSelect11";
            this.dataGridViewCheckBoxColumnSelect11.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect11.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect11.Visible = false;
            this.dataGridViewCheckBoxColumnSelect11.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect10
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle4.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect10.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewCheckBoxColumnSelect10.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect10.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect10.Name = "dataGridViewCheckBoxColumnSelect10";
            this.dataGridViewCheckBoxColumnSelect10.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect10.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect10.Visible = false;
            this.dataGridViewCheckBoxColumnSelect10.Width = 30;
            // 
            // numeroDocumentoBoletoDataGridViewTextBoxColumn
            // 
            this.numeroDocumentoBoletoDataGridViewTextBoxColumn.DataPropertyName = "NumeroDocumentoBoleto";
            this.numeroDocumentoBoletoDataGridViewTextBoxColumn.HeaderText = "Número";
            this.numeroDocumentoBoletoDataGridViewTextBoxColumn.Name = "numeroDocumentoBoletoDataGridViewTextBoxColumn";
            this.numeroDocumentoBoletoDataGridViewTextBoxColumn.ReadOnly = true;
            this.numeroDocumentoBoletoDataGridViewTextBoxColumn.ToolTipText = "Número do documento";
            this.numeroDocumentoBoletoDataGridViewTextBoxColumn.Width = 70;
            // 
            // nomeClienteBoletoDataGridViewTextBoxColumn
            // 
            this.nomeClienteBoletoDataGridViewTextBoxColumn.DataPropertyName = "NomeClienteBoleto";
            this.nomeClienteBoletoDataGridViewTextBoxColumn.HeaderText = "Cliente";
            this.nomeClienteBoletoDataGridViewTextBoxColumn.Name = "nomeClienteBoletoDataGridViewTextBoxColumn";
            this.nomeClienteBoletoDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeClienteBoletoDataGridViewTextBoxColumn.Width = 155;
            // 
            // dataOcorrenciaDataGridViewTextBoxColumn
            // 
            this.dataOcorrenciaDataGridViewTextBoxColumn.DataPropertyName = "DataOcorrencia";
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            this.dataOcorrenciaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataOcorrenciaDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataOcorrenciaDataGridViewTextBoxColumn.Name = "dataOcorrenciaDataGridViewTextBoxColumn";
            this.dataOcorrenciaDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataOcorrenciaDataGridViewTextBoxColumn.ToolTipText = "Data da ocorrência";
            this.dataOcorrenciaDataGridViewTextBoxColumn.Width = 68;
            // 
            // CodigoDescricaoOcorrencia
            // 
            this.CodigoDescricaoOcorrencia.DataPropertyName = "CodigoDescricaoOcorrencia";
            this.CodigoDescricaoOcorrencia.HeaderText = "Ocorrência";
            this.CodigoDescricaoOcorrencia.Name = "CodigoDescricaoOcorrencia";
            this.CodigoDescricaoOcorrencia.ReadOnly = true;
            this.CodigoDescricaoOcorrencia.Width = 160;
            // 
            // CodigoDescricaoMotivo
            // 
            this.CodigoDescricaoMotivo.DataPropertyName = "CodigoDescricaoMotivo";
            this.CodigoDescricaoMotivo.HeaderText = "Motivo";
            this.CodigoDescricaoMotivo.Name = "CodigoDescricaoMotivo";
            this.CodigoDescricaoMotivo.ReadOnly = true;
            this.CodigoDescricaoMotivo.Width = 155;
            // 
            // ValorOcorrencia
            // 
            this.ValorOcorrencia.DataPropertyName = "ValorOcorrencia";
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.ValorOcorrencia.DefaultCellStyle = dataGridViewCellStyle6;
            this.ValorOcorrencia.HeaderText = "Valor R$";
            this.ValorOcorrencia.Name = "ValorOcorrencia";
            this.ValorOcorrencia.ReadOnly = true;
            this.ValorOcorrencia.Width = 73;
            // 
            // dataGridViewCheckBoxColumnSelect9
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle7.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect9.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewCheckBoxColumnSelect9.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect9.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect9.Name = "dataGridViewCheckBoxColumnSelect9";
            this.dataGridViewCheckBoxColumnSelect9.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect9.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect9.Visible = false;
            this.dataGridViewCheckBoxColumnSelect9.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect8
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle8.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect8.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewCheckBoxColumnSelect8.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect8.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect8.Name = "dataGridViewCheckBoxColumnSelect8";
            this.dataGridViewCheckBoxColumnSelect8.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect8.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect8.Visible = false;
            this.dataGridViewCheckBoxColumnSelect8.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect7
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle9.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect7.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewCheckBoxColumnSelect7.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect7.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect7.Name = "dataGridViewCheckBoxColumnSelect7";
            this.dataGridViewCheckBoxColumnSelect7.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect7.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect7.Visible = false;
            this.dataGridViewCheckBoxColumnSelect7.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect6
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle10.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect6.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewCheckBoxColumnSelect6.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect6.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect6.Name = "dataGridViewCheckBoxColumnSelect6";
            this.dataGridViewCheckBoxColumnSelect6.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect6.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect6.Visible = false;
            this.dataGridViewCheckBoxColumnSelect6.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect5
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle11.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect5.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewCheckBoxColumnSelect5.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect5.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect5.Name = "dataGridViewCheckBoxColumnSelect5";
            this.dataGridViewCheckBoxColumnSelect5.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect5.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect5.Visible = false;
            this.dataGridViewCheckBoxColumnSelect5.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect4
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle12.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect4.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewCheckBoxColumnSelect4.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect4.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect4.Name = "dataGridViewCheckBoxColumnSelect4";
            this.dataGridViewCheckBoxColumnSelect4.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect4.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect4.Visible = false;
            this.dataGridViewCheckBoxColumnSelect4.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect3
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle13.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect3.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewCheckBoxColumnSelect3.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect3.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect3.Name = "dataGridViewCheckBoxColumnSelect3";
            this.dataGridViewCheckBoxColumnSelect3.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect3.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect3.Visible = false;
            this.dataGridViewCheckBoxColumnSelect3.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect2
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle14.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect2.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridViewCheckBoxColumnSelect2.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect2.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect2.Name = "dataGridViewCheckBoxColumnSelect2";
            this.dataGridViewCheckBoxColumnSelect2.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect2.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect2.Visible = false;
            this.dataGridViewCheckBoxColumnSelect2.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect1
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle15.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect1.DefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridViewCheckBoxColumnSelect1.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect1.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect1.Name = "dataGridViewCheckBoxColumnSelect1";
            this.dataGridViewCheckBoxColumnSelect1.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect1.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect1.Visible = false;
            this.dataGridViewCheckBoxColumnSelect1.Width = 30;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.Location = new System.Drawing.Point(40, 20);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(40, 13);
            this.labelDefault1.TabIndex = 18;
            this.labelDefault1.Text = "Boleto:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.Location = new System.Drawing.Point(38, 45);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(42, 13);
            this.labelDefault2.TabIndex = 20;
            this.labelDefault2.Text = "Cliente:";
            // 
            // uscBuscaCliente
            // 
            this.uscBuscaCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaCliente.AutoState_User = true;
            this.uscBuscaCliente.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaCliente.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaCliente.FrmModeloBusca = null;
            this.uscBuscaCliente.Location = new System.Drawing.Point(85, 42);
            this.uscBuscaCliente.Name = "uscBuscaCliente";
            this.uscBuscaCliente.ReadOnly_User = false;
            this.uscBuscaCliente.Size = new System.Drawing.Size(385, 22);
            this.uscBuscaCliente.TabIndex = 1;
            this.uscBuscaCliente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaCliente.Limpar_User += new System.EventHandler(this.uscBuscaCliente_Limpar_User);
            this.uscBuscaCliente.Visualizar_User += new System.EventHandler(this.uscBuscaCliente_Visualizar_User);
            // 
            // bdsCliente
            // 
            this.bdsCliente.DataSource = typeof(QualaRio.Cliente.ICliente);
            this.bdsCliente.SupportsSorting_User = true;
            // 
            // uscPeriodoOcorrencia
            // 
            this.uscPeriodoOcorrencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uscPeriodoOcorrencia.AutoState_User = true;
            this.uscPeriodoOcorrencia.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodoOcorrencia.CustomFormat_User = null;
            this.uscPeriodoOcorrencia.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodoOcorrencia.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodoOcorrencia.Location = new System.Drawing.Point(497, 14);
            this.uscPeriodoOcorrencia.Name = "uscPeriodoOcorrencia";
            this.uscPeriodoOcorrencia.Size = new System.Drawing.Size(201, 45);
            this.uscPeriodoOcorrencia.TabIndex = 3;
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.Location = new System.Drawing.Point(18, 72);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(62, 13);
            this.labelDefault3.TabIndex = 22;
            this.labelDefault3.Text = "Ocorrência:";
            // 
            // cmbOcorrencia
            // 
            this.cmbOcorrencia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOcorrencia.AutoState_User = false;
            this.cmbOcorrencia.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOcorrencia.DataSource = this.bdsOcorrencias;
            this.cmbOcorrencia.DisplayMember = "CodigoDescricao";
            this.cmbOcorrencia.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbOcorrencia.FormattingEnabled = true;
            this.cmbOcorrencia.Location = new System.Drawing.Point(86, 69);
            this.cmbOcorrencia.Name = "cmbOcorrencia";
            this.cmbOcorrencia.ReadOnly_User = false;
            this.cmbOcorrencia.Size = new System.Drawing.Size(384, 21);
            this.cmbOcorrencia.TabIndex = 2;
            this.cmbOcorrencia.ValueMember = "CodigoDescricao";
            // 
            // bdsOcorrencias
            // 
            this.bdsOcorrencias.DataSource = typeof(QualaRio.Boleto.Ocorrencia.ClsOcorrencia);
            this.bdsOcorrencias.SupportsSorting_User = true;
            // 
            // uscBuscaBoleto
            // 
            this.uscBuscaBoleto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaBoleto.AutoState_User = true;
            this.uscBuscaBoleto.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaBoleto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsBoleto, "NumeroDocumentoNomeCliente", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaBoleto.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaBoleto.FrmModeloBusca = this.frmBoletoBusca;
            this.uscBuscaBoleto.Location = new System.Drawing.Point(85, 16);
            this.uscBuscaBoleto.Name = "uscBuscaBoleto";
            this.uscBuscaBoleto.ReadOnly_User = false;
            this.uscBuscaBoleto.Size = new System.Drawing.Size(385, 22);
            this.uscBuscaBoleto.TabIndex = 0;
            this.uscBuscaBoleto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaBoleto.Limpar_User += new System.EventHandler(this.uscBuscaBoleto_Limpar_User);
            this.uscBuscaBoleto.Visualizar_User += new System.EventHandler(this.uscBuscaBoleto_Visualizar_User);
            // 
            // bdsBoleto
            // 
            this.bdsBoleto.DataSource = typeof(ClsBoleto);
            this.bdsBoleto.SupportsSorting_User = true;
            // 
            // frmBoletoBusca
            // 
            this.frmBoletoBusca.ClientSize = new System.Drawing.Size(538, 349);
            this.frmBoletoBusca.FrmModeloBusca = null;
            this.frmBoletoBusca.FrmOwner = null;
            this.frmBoletoBusca.KeyPreview = true;
            this.frmBoletoBusca.Location = new System.Drawing.Point(443, 272);
            this.frmBoletoBusca.MinimumSize = new System.Drawing.Size(554, 385);
            this.frmBoletoBusca.Name = "frmBoletoBusca";
            this.frmBoletoBusca.ShowIcon = false;
            this.frmBoletoBusca.ShowInTaskbar = false;
            this.frmBoletoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmBoletoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmBoletoBusca.Text = "Buscar Boleto";
            this.frmBoletoBusca.Visible = false;
            this.frmBoletoBusca.btnInAltClick_user += new System.EventHandler(this.frmBoletoBusca_btnInAltClick_user);
            // 
            // FrmRetornoBoletoHistorico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 439);
            this.MinimumSize = new System.Drawing.Size(745, 475);
            this.Name = "FrmRetornoBoletoHistorico";
            this.Text = "Histórico de retornos dos boletos";
            this.gbxResultadosBusca.ResumeLayout(false);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRetornosBoleto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgRetornosBoleto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOcorrencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsBoleto)).EndInit();
            this.ResumeLayout(false);
        }

        private FenvoVex.Componentes.BindingSourceDefault bdsRetornosBoleto;
        private FenvoVex.Componentes.DataGridViewBusca dtgRetornosBoleto;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect1;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.UserControlBusca uscBuscaCliente;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect2;
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodoOcorrencia;
        private FenvoVex.Componentes.ComboBoxDefault cmbOcorrencia;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect3;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect4;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect5;
        private FenvoVex.Componentes.UserControlBusca uscBuscaBoleto;
        private FenvoVex.Componentes.BindingSourceDefault bdsBoleto;
        private FenvoVex.Componentes.BindingSourceDefault bdsCliente;
        private FenvoVex.Componentes.BindingSourceDefault bdsOcorrencias;
        private FrmBoletoBusca frmBoletoBusca;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect6;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect7;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect8;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect9;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect10;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault numeroDocumentoBoletoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault nomeClienteBoletoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataOcorrenciaDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault CodigoDescricaoOcorrencia;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault CodigoDescricaoMotivo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ValorOcorrencia;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect11;
    }
}
