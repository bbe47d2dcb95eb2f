using FenvoVex.Componentes;

namespace JalneRo.Financeiro.Comissao {
    partial class FrmComissaoAcertoVenda {
        private FenvoVex.Componentes.DataGridViewChange dtgItens;
        private FenvoVex.Componentes.BindingSourceDefault bdsComissaoAcertoEntrega;
        private FenvoVex.Componentes.BindingSourceDefault bdsItens;
        private FenvoVex.Componentes.DateTimePickerDefault dtpDataHoraSaida;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.ButtonDefault btnVisualizarCliente;
        private FenvoVex.Componentes.TextBoxDefault txtClienteRSocial;
        private FenvoVex.Componentes.LabelDefault labelDefault8;
        private FenvoVex.Componentes.GroupBoxDefault gbxVenda;
        private FenvoVex.Componentes.TextBoxDefault txtVendedor;
        private FenvoVex.Componentes.TextBoxDefault txtCodVenda;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtValorTotal;
        private FenvoVex.Componentes.TextBoxDefault txtValor;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.CheckBoxDefault chkSelecionarTodosItens;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault nomeDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.TextBoxDefault txtValorTotalVenda;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault selecionadoDataGridViewCheckBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault origemDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorAcertarDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorSaldoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorAcertadoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorOriginalDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault percentualComissaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataLiquidacaoOrigemDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault liquidadoOrigemDataGridViewCheckBoxColumn;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgItens = new FenvoVex.Componentes.DataGridViewChange();
            this.bdsItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsComissaoAcertoEntrega = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtpDataHoraSaida = new FenvoVex.Componentes.DateTimePickerDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.btnVisualizarCliente = new FenvoVex.Componentes.ButtonDefault();
            this.txtClienteRSocial = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.gbxVenda = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.txtValorTotalVenda = new FenvoVex.Componentes.TextBoxDefault();
            this.txtVendedor = new FenvoVex.Componentes.TextBoxDefault();
            this.txtCodVenda = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtValorTotal = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValor = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.chkSelecionarTodosItens = new FenvoVex.Componentes.CheckBoxDefault();
            this.selecionadoDataGridViewCheckBoxColumn = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.origemDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorAcertarDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorSaldoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorAcertadoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorOriginalDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.percentualComissaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataLiquidacaoOrigemDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.liquidadoOrigemDataGridViewCheckBoxColumn = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsComissaoAcertoEntrega)).BeginInit();
            this.gbxVenda.SuspendLayout();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 351);
            this.pnlDefault.Size = new System.Drawing.Size(822, 30);
            // 
            // dtgItens
            // 
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgItens.AllowUserToDeleteRows = false;
            this.dtgItens.AllowUserToResizeRows = false;
            this.dtgItens.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.dtgItens.AutoGenerateColumns = false;
            this.dtgItens.AutoState_User = true;
            this.dtgItens.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgItens.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dtgItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selecionadoDataGridViewCheckBoxColumn,
            this.origemDataGridViewTextBoxColumn,
            this.valorAcertarDataGridViewTextBoxColumn,
            this.valorSaldoDataGridViewTextBoxColumn,
            this.valorAcertadoDataGridViewTextBoxColumn,
            this.valorOriginalDataGridViewTextBoxColumn,
            this.percentualComissaoDataGridViewTextBoxColumn,
            this.dataLiquidacaoOrigemDataGridViewTextBoxColumn,
            this.liquidadoOrigemDataGridViewCheckBoxColumn});
            this.dtgItens.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgItens.DataSource = this.bdsItens;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgItens.DefaultCellStyle = dataGridViewCellStyle3;
            this.dtgItens.EnabledAnteriorBusca = false;
            this.dtgItens.Location = new System.Drawing.Point(2, 80);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgItens.RowHeadersVisible = false;
            this.dtgItens.RowHeadersWidth = 25;
            this.dtgItens.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgItens.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgItens.Size = new System.Drawing.Size(817, 219);
            this.dtgItens.StandardTab = true;
            this.dtgItens.TabIndex = 3;
            this.dtgItens.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgItens_CellValueChanged);
            // 
            // bdsItens
            // 
            this.bdsItens.DataMember = "Itens";
            this.bdsItens.DataSource = this.bdsComissaoAcertoEntrega;
            this.bdsItens.SupportsSorting_User = true;
            // 
            // bdsComissaoAcertoEntrega
            // 
            this.bdsComissaoAcertoEntrega.DataSource = typeof(JalneRo.Financeiro.Comissao.ClsComissaoAcertoVenda);
            this.bdsComissaoAcertoEntrega.SupportsSorting_User = true;
            // 
            // dtpDataHoraSaida
            // 
            this.dtpDataHoraSaida.AutoState_User = true;
            this.dtpDataHoraSaida.CustomFormat = "dd/MM/yy HH:mm:ss";
            this.dtpDataHoraSaida.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsComissaoAcertoEntrega, "Data", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dtpDataHoraSaida.EnabledAnteriorBusca = false;
            this.dtpDataHoraSaida.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataHoraSaida.Location = new System.Drawing.Point(102, 44);
            this.dtpDataHoraSaida.Name = "dtpDataHoraSaida";
            this.dtpDataHoraSaida.Size = new System.Drawing.Size(131, 20);
            this.dtpDataHoraSaida.TabIndex = 3;
            this.dtpDataHoraSaida.Value = new System.DateTime(2010, 10, 5, 14, 11, 28, 907);
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(63, 48);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(33, 13);
            this.labelDefault2.TabIndex = 6;
            this.labelDefault2.Text = "Data:";
            // 
            // btnVisualizarCliente
            // 
            this.btnVisualizarCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVisualizarCliente.AutoState_User = false;
            this.btnVisualizarCliente.EnabledAnteriorBusca = false;
            this.btnVisualizarCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVisualizarCliente.Location = new System.Drawing.Point(729, 44);
            this.btnVisualizarCliente.Name = "btnVisualizarCliente";
            this.btnVisualizarCliente.Size = new System.Drawing.Size(65, 23);
            this.btnVisualizarCliente.TabIndex = 5;
            this.btnVisualizarCliente.TabStop = false;
            this.btnVisualizarCliente.Text = "Visualizar...";
            this.btnVisualizarCliente.UseVisualStyleBackColor = true;
            this.btnVisualizarCliente.Click += new System.EventHandler(this.btnVisualizarCliente_Click);
            // 
            // txtClienteRSocial
            // 
            this.txtClienteRSocial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtClienteRSocial.AutoState_User = false;
            this.txtClienteRSocial.BackColor = System.Drawing.SystemColors.Control;
            this.txtClienteRSocial.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsComissaoAcertoEntrega, "ClienteNome", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtClienteRSocial.EnabledAnteriorBusca = false;
            this.txtClienteRSocial.Location = new System.Drawing.Point(368, 45);
            this.txtClienteRSocial.Name = "txtClienteRSocial";
            this.txtClienteRSocial.ReadOnly = true;
            this.txtClienteRSocial.Size = new System.Drawing.Size(355, 20);
            this.txtClienteRSocial.TabIndex = 4;
            this.txtClienteRSocial.TabStop = false;
            this.txtClienteRSocial.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.VarCharPremiumSemCedilha80;
            this.txtClienteRSocial.ValorPadrao_User = "0";
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(320, 49);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(42, 13);
            this.labelDefault8.TabIndex = 1;
            this.labelDefault8.Text = "Cliente:";
            // 
            // gbxVenda
            // 
            this.gbxVenda.AutoState_User = false;
            this.gbxVenda.Controls.Add(this.labelDefault5);
            this.gbxVenda.Controls.Add(this.txtValorTotalVenda);
            this.gbxVenda.Controls.Add(this.btnVisualizarCliente);
            this.gbxVenda.Controls.Add(this.dtpDataHoraSaida);
            this.gbxVenda.Controls.Add(this.txtClienteRSocial);
            this.gbxVenda.Controls.Add(this.labelDefault8);
            this.gbxVenda.Controls.Add(this.labelDefault2);
            this.gbxVenda.Controls.Add(this.txtVendedor);
            this.gbxVenda.Controls.Add(this.txtCodVenda);
            this.gbxVenda.Controls.Add(this.labelDefault4);
            this.gbxVenda.Controls.Add(this.labelDefault1);
            this.gbxVenda.EnabledAnteriorBusca = false;
            this.gbxVenda.Location = new System.Drawing.Point(2, 1);
            this.gbxVenda.Name = "gbxVenda";
            this.gbxVenda.Size = new System.Drawing.Size(817, 72);
            this.gbxVenda.TabIndex = 0;
            this.gbxVenda.TabStop = false;
            this.gbxVenda.Text = "Venda:";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(255, 21);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(107, 13);
            this.labelDefault5.TabIndex = 8;
            this.labelDefault5.Text = "Valor total venda R$:";
            // 
            // txtValorTotalVenda
            // 
            this.txtValorTotalVenda.AutoState_User = false;
            this.txtValorTotalVenda.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorTotalVenda.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsComissaoAcertoEntrega, "ValorTotalVenda", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.txtValorTotalVenda.EnabledAnteriorBusca = false;
            this.txtValorTotalVenda.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.DECIMAL;
            this.txtValorTotalVenda.Location = new System.Drawing.Point(368, 17);
            this.txtValorTotalVenda.Name = "txtValorTotalVenda";
            this.txtValorTotalVenda.ReadOnly = true;
            this.txtValorTotalVenda.Size = new System.Drawing.Size(140, 20);
            this.txtValorTotalVenda.TabIndex = 1;
            this.txtValorTotalVenda.Text = "0";
            this.txtValorTotalVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorTotalVenda.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.MonetaryFiveDecimals;
            this.txtValorTotalVenda.ValorPadrao_User = "0";
            // 
            // txtVendedor
            // 
            this.txtVendedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVendedor.AutoState_User = false;
            this.txtVendedor.BackColor = System.Drawing.SystemColors.Control;
            this.txtVendedor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsComissaoAcertoEntrega, "VendedorNome", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtVendedor.EnabledAnteriorBusca = false;
            this.txtVendedor.Location = new System.Drawing.Point(586, 17);
            this.txtVendedor.Name = "txtVendedor";
            this.txtVendedor.ReadOnly = true;
            this.txtVendedor.Size = new System.Drawing.Size(208, 20);
            this.txtVendedor.TabIndex = 2;
            this.txtVendedor.TabStop = false;
            this.txtVendedor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.VarCharPremiumSemCedilha80;
            this.txtVendedor.ValorPadrao_User = "0";
            // 
            // txtCodVenda
            // 
            this.txtCodVenda.AutoState_User = false;
            this.txtCodVenda.BackColor = System.Drawing.SystemColors.Control;
            this.txtCodVenda.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsComissaoAcertoEntrega, "VendaCodigo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtCodVenda.EnabledAnteriorBusca = false;
            this.txtCodVenda.Location = new System.Drawing.Point(102, 17);
            this.txtCodVenda.Name = "txtCodVenda";
            this.txtCodVenda.ReadOnly = true;
            this.txtCodVenda.Size = new System.Drawing.Size(131, 20);
            this.txtCodVenda.TabIndex = 0;
            this.txtCodVenda.TabStop = false;
            this.txtCodVenda.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.VarCharPremiumSemCedilha80;
            this.txtCodVenda.ValorPadrao_User = "0";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(524, 21);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(56, 13);
            this.labelDefault4.TabIndex = 3;
            this.labelDefault4.Text = "Vendedor:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(20, 20);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(76, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Código venda:";
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.txtValorTotal);
            this.groupBoxDefault1.Controls.Add(this.txtValor);
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.Controls.Add(this.labelDefault6);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(2, 300);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(817, 49);
            this.groupBoxDefault1.TabIndex = 4;
            this.groupBoxDefault1.TabStop = false;
            // 
            // txtValorTotal
            // 
            this.txtValorTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValorTotal.AutoState_User = false;
            this.txtValorTotal.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorTotal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsComissaoAcertoEntrega, "ValorItens", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.txtValorTotal.EnabledAnteriorBusca = false;
            this.txtValorTotal.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.DECIMAL;
            this.txtValorTotal.Location = new System.Drawing.Point(476, 19);
            this.txtValorTotal.Name = "txtValorTotal";
            this.txtValorTotal.ReadOnly = true;
            this.txtValorTotal.Size = new System.Drawing.Size(115, 20);
            this.txtValorTotal.TabIndex = 0;
            this.txtValorTotal.Text = "0";
            this.txtValorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorTotal.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.MonetaryFiveDecimals;
            this.txtValorTotal.ValorPadrao_User = "0";
            // 
            // txtValor
            // 
            this.txtValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValor.AutoState_User = true;
            this.txtValor.BackColor = System.Drawing.SystemColors.Control;
            this.txtValor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsComissaoAcertoEntrega, "ValorLancamento", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.txtValor.EnabledAnteriorBusca = false;
            this.txtValor.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.DECIMAL;
            this.txtValor.Location = new System.Drawing.Point(693, 19);
            this.txtValor.Name = "txtValor";
            this.txtValor.ReadOnly = true;
            this.txtValor.Size = new System.Drawing.Size(115, 20);
            this.txtValor.TabIndex = 1;
            this.txtValor.Text = "0";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.MonetaryFiveDecimals;
            this.txtValor.ValorPadrao_User = "0";
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(357, 22);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(111, 13);
            this.labelDefault3.TabIndex = 2;
            this.labelDefault3.Text = "Total selecionado R$:";
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(596, 22);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(90, 13);
            this.labelDefault6.TabIndex = 3;
            this.labelDefault6.Text = "Total a pagar R$:";
            // 
            // chkSelecionarTodosItens
            // 
            this.chkSelecionarTodosItens.AutoSize = true;
            this.chkSelecionarTodosItens.AutoState_User = true;
            this.chkSelecionarTodosItens.BackColor = System.Drawing.Color.Transparent;
            this.chkSelecionarTodosItens.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bdsComissaoAcertoEntrega, "SelecionarTodos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSelecionarTodosItens.EnabledAnteriorBusca = false;
            this.chkSelecionarTodosItens.Location = new System.Drawing.Point(7, 84);
            this.chkSelecionarTodosItens.Name = "chkSelecionarTodosItens";
            this.chkSelecionarTodosItens.Size = new System.Drawing.Size(15, 14);
            this.chkSelecionarTodosItens.TabIndex = 3;
            this.chkSelecionarTodosItens.UseVisualStyleBackColor = true;
            this.chkSelecionarTodosItens.Validated += new System.EventHandler(this.chkSelecionarTodosItens_Validated);
            // 
            // selecionadoDataGridViewCheckBoxColumn
            // 
            this.selecionadoDataGridViewCheckBoxColumn.DataPropertyName = "Selecionado";
            this.selecionadoDataGridViewCheckBoxColumn.ExportarParaExcel = true;
            this.selecionadoDataGridViewCheckBoxColumn.Frozen = true;
            this.selecionadoDataGridViewCheckBoxColumn.HeaderText = "";
            this.selecionadoDataGridViewCheckBoxColumn.Name = "selecionadoDataGridViewCheckBoxColumn";
            this.selecionadoDataGridViewCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.selecionadoDataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.selecionadoDataGridViewCheckBoxColumn.ToolTipText = "Selecionado";
            this.selecionadoDataGridViewCheckBoxColumn.Width = 22;
            // 
            // origemDataGridViewTextBoxColumn
            // 
            this.origemDataGridViewTextBoxColumn.DataPropertyName = "Origem";
            this.origemDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.origemDataGridViewTextBoxColumn.HeaderText = "Origem";
            this.origemDataGridViewTextBoxColumn.Name = "origemDataGridViewTextBoxColumn";
            this.origemDataGridViewTextBoxColumn.ReadOnly = true;
            this.origemDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.origemDataGridViewTextBoxColumn.Width = 200;
            // 
            // valorAcertarDataGridViewTextBoxColumn
            // 
            this.valorAcertarDataGridViewTextBoxColumn.DataPropertyName = "ValorAcertar";
            this.valorAcertarDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorAcertarDataGridViewTextBoxColumn.HeaderText = "A pagar";
            this.valorAcertarDataGridViewTextBoxColumn.Name = "valorAcertarDataGridViewTextBoxColumn";
            this.valorAcertarDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valorSaldoDataGridViewTextBoxColumn
            // 
            this.valorSaldoDataGridViewTextBoxColumn.DataPropertyName = "ValorSaldo";
            this.valorSaldoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorSaldoDataGridViewTextBoxColumn.HeaderText = "Valor saldo";
            this.valorSaldoDataGridViewTextBoxColumn.Name = "valorSaldoDataGridViewTextBoxColumn";
            this.valorSaldoDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorSaldoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valorAcertadoDataGridViewTextBoxColumn
            // 
            this.valorAcertadoDataGridViewTextBoxColumn.DataPropertyName = "ValorAcertado";
            this.valorAcertadoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorAcertadoDataGridViewTextBoxColumn.HeaderText = "Valor pago";
            this.valorAcertadoDataGridViewTextBoxColumn.Name = "valorAcertadoDataGridViewTextBoxColumn";
            this.valorAcertadoDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorAcertadoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valorOriginalDataGridViewTextBoxColumn
            // 
            this.valorOriginalDataGridViewTextBoxColumn.DataPropertyName = "ValorOriginal";
            this.valorOriginalDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorOriginalDataGridViewTextBoxColumn.HeaderText = "Valor original";
            this.valorOriginalDataGridViewTextBoxColumn.Name = "valorOriginalDataGridViewTextBoxColumn";
            this.valorOriginalDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorOriginalDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // percentualComissaoDataGridViewTextBoxColumn
            // 
            this.percentualComissaoDataGridViewTextBoxColumn.DataPropertyName = "PercentualComissao";
            this.percentualComissaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.percentualComissaoDataGridViewTextBoxColumn.HeaderText = "Com. (%)";
            this.percentualComissaoDataGridViewTextBoxColumn.Name = "percentualComissaoDataGridViewTextBoxColumn";
            this.percentualComissaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.percentualComissaoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.percentualComissaoDataGridViewTextBoxColumn.ToolTipText = "Comissão";
            this.percentualComissaoDataGridViewTextBoxColumn.Width = 75;
            // 
            // dataLiquidacaoOrigemDataGridViewTextBoxColumn
            // 
            this.dataLiquidacaoOrigemDataGridViewTextBoxColumn.DataPropertyName = "DataLiquidacaoOrigem";
            this.dataLiquidacaoOrigemDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataLiquidacaoOrigemDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataLiquidacaoOrigemDataGridViewTextBoxColumn.Name = "dataLiquidacaoOrigemDataGridViewTextBoxColumn";
            this.dataLiquidacaoOrigemDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataLiquidacaoOrigemDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // liquidadoOrigemDataGridViewCheckBoxColumn
            // 
            this.liquidadoOrigemDataGridViewCheckBoxColumn.DataPropertyName = "LiquidadoOrigem";
            this.liquidadoOrigemDataGridViewCheckBoxColumn.ExportarParaExcel = true;
            this.liquidadoOrigemDataGridViewCheckBoxColumn.HeaderText = "";
            this.liquidadoOrigemDataGridViewCheckBoxColumn.Name = "liquidadoOrigemDataGridViewCheckBoxColumn";
            this.liquidadoOrigemDataGridViewCheckBoxColumn.ReadOnly = true;
            this.liquidadoOrigemDataGridViewCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.liquidadoOrigemDataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.liquidadoOrigemDataGridViewCheckBoxColumn.ToolTipText = "Se origem está liquidada ou não";
            this.liquidadoOrigemDataGridViewCheckBoxColumn.Width = 22;
            // 
            // FrmComissaoAcertoVenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(822, 381);
            this.Controls.Add(this.chkSelecionarTodosItens);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.gbxVenda);
            this.Controls.Add(this.dtgItens);
            this.MinimumSize = new System.Drawing.Size(838, 417);
            this.Name = "FrmComissaoAcertoVenda";
            this.Text = "Comissões por Venda";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.dtgItens, 0);
            this.Controls.SetChildIndex(this.gbxVenda, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.chkSelecionarTodosItens, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsComissaoAcertoEntrega)).EndInit();
            this.gbxVenda.ResumeLayout(false);
            this.gbxVenda.PerformLayout();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
