namespace JalneRo.Financeiro.Comissao
{
    partial class FrmComissaoAcertoDetalhamentoPorVenda
    {
        /// Required designer variable.
        private System.ComponentModel.IContainer components = null;

        /// Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbxEntregas = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkSelecionarTodosPorEntregas = new FenvoVex.Componentes.CheckBoxDefault();
            this.bdsDetalhamentoPorVenda = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtValorEntregas = new FenvoVex.Componentes.TextBoxDefault();
            this.dtgEntregas = new FenvoVex.Componentes.DataGridViewChange();
            this.SelecionarTodos = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.vendaCodigoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.clienteRazaoSocialDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorItensDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorLancamentoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.DataHoraEntrega = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsVendas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtTotalEntregas = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.gbxEntregaSelecionada = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkSelecionarTodos = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtDataEntrega = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.btnVisualizarCliente = new FenvoVex.Componentes.ButtonDefault();
            this.txtNomeCliente = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.txtValorTotalEntrega = new FenvoVex.Componentes.TextBoxDefault();
            this.txtCodVenda = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.txtValorEntregaSelecionada = new FenvoVex.Componentes.TextBoxDefault();
            this.tdtTotalEntregaSelecionada = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.dtgItens = new FenvoVex.Componentes.DataGridViewChange();
            this.selecionadoDataGridViewCheckBoxColumn = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.origemDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorAcertarDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorSaldoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorAcertadoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorOriginalDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.percentualComissaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataLiquidacaoOrigemDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.liquidadoOrigemDataGridViewCheckBoxColumn = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.bdsItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.ttpDetalhamentoPorVenda = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.spcGeral = new FenvoVex.Componentes.SplitContainerDefault();
            this.gbxEntregas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDetalhamentoPorVenda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgEntregas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendas)).BeginInit();
            this.gbxEntregaSelecionada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spcGeral)).BeginInit();
            this.spcGeral.Panel1.SuspendLayout();
            this.spcGeral.Panel2.SuspendLayout();
            this.spcGeral.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 390);
            this.pnlDefault.Size = new System.Drawing.Size(876, 30);
            // 
            // gbxEntregas
            // 
            this.gbxEntregas.AutoState_User = true;
            this.gbxEntregas.Controls.Add(this.chkSelecionarTodosPorEntregas);
            this.gbxEntregas.Controls.Add(this.txtValorEntregas);
            this.gbxEntregas.Controls.Add(this.dtgEntregas);
            this.gbxEntregas.Controls.Add(this.txtTotalEntregas);
            this.gbxEntregas.Controls.Add(this.labelDefault4);
            this.gbxEntregas.Controls.Add(this.labelDefault3);
            this.gbxEntregas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxEntregas.EnabledAnteriorBusca = false;
            this.gbxEntregas.Location = new System.Drawing.Point(0, 0);
            this.gbxEntregas.Name = "gbxEntregas";
            this.gbxEntregas.Size = new System.Drawing.Size(406, 381);
            this.gbxEntregas.TabIndex = 0;
            this.gbxEntregas.TabStop = false;
            this.gbxEntregas.Text = "Vendas:";
            // 
            // chkSelecionarTodosPorEntregas
            // 
            this.chkSelecionarTodosPorEntregas.AutoSize = true;
            this.chkSelecionarTodosPorEntregas.AutoState_User = true;
            this.chkSelecionarTodosPorEntregas.BackColor = System.Drawing.Color.Transparent;
            this.chkSelecionarTodosPorEntregas.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bdsDetalhamentoPorVenda, "SelecionarTodos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSelecionarTodosPorEntregas.EnabledAnteriorBusca = false;
            this.chkSelecionarTodosPorEntregas.Location = new System.Drawing.Point(12, 21);
            this.chkSelecionarTodosPorEntregas.Name = "chkSelecionarTodosPorEntregas";
            this.chkSelecionarTodosPorEntregas.Size = new System.Drawing.Size(15, 14);
            this.chkSelecionarTodosPorEntregas.TabIndex = 0;
            this.chkSelecionarTodosPorEntregas.TabStop = false;
            this.chkSelecionarTodosPorEntregas.UseVisualStyleBackColor = true;
            this.chkSelecionarTodosPorEntregas.Validated += new System.EventHandler(this.chkSelecionarTodos_Validated);
            // 
            // bdsDetalhamentoPorVenda
            // 
            this.bdsDetalhamentoPorVenda.DataSource = typeof(JalneRo.Financeiro.Comissao.ClsComissaoAcertoVendas);
            this.bdsDetalhamentoPorVenda.SupportsSorting_User = true;
            // 
            // txtValorEntregas
            // 
            this.txtValorEntregas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValorEntregas.AutoState_User = false;
            this.txtValorEntregas.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorEntregas.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDetalhamentoPorVenda, "ValorTotalLancamento", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtValorEntregas.EnabledAnteriorBusca = false;
            this.txtValorEntregas.Location = new System.Drawing.Point(314, 355);
            this.txtValorEntregas.Name = "txtValorEntregas";
            this.txtValorEntregas.ReadOnly = true;
            this.txtValorEntregas.Size = new System.Drawing.Size(86, 20);
            this.txtValorEntregas.TabIndex = 3;
            this.txtValorEntregas.TabStop = false;
            this.txtValorEntregas.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Monetario;
            this.txtValorEntregas.ValorPadrao_User = "0";
            // 
            // dtgEntregas
            // 
            this.dtgEntregas.AllowUserToAddRows = false;
            this.dtgEntregas.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgEntregas.AllowUserToDeleteRows = false;
            this.dtgEntregas.AllowUserToResizeRows = false;
            this.dtgEntregas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgEntregas.AutoGenerateColumns = false;
            this.dtgEntregas.AutoState_User = true;
            this.dtgEntregas.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgEntregas.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgEntregas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgEntregas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgEntregas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SelecionarTodos,
            this.vendaCodigoDataGridViewTextBoxColumn,
            this.clienteRazaoSocialDataGridViewTextBoxColumn,
            this.valorItensDataGridViewTextBoxColumn,
            this.valorLancamentoDataGridViewTextBoxColumn,
            this.DataHoraEntrega});
            this.dtgEntregas.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgEntregas.DataSource = this.bdsVendas;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgEntregas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgEntregas.EnabledAnteriorBusca = false;
            this.dtgEntregas.Location = new System.Drawing.Point(6, 17);
            this.dtgEntregas.Name = "dtgEntregas";
            this.dtgEntregas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgEntregas.RowHeadersVisible = false;
            this.dtgEntregas.RowHeadersWidth = 25;
            this.dtgEntregas.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgEntregas.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgEntregas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgEntregas.Size = new System.Drawing.Size(394, 332);
            this.dtgEntregas.StandardTab = true;
            this.dtgEntregas.TabIndex = 1;
            // 
            // SelecionarTodos
            // 
            this.SelecionarTodos.DataPropertyName = "SelecionarTodos";
            this.SelecionarTodos.ExportarParaExcel = true;
            this.SelecionarTodos.HeaderText = "";
            this.SelecionarTodos.Name = "SelecionarTodos";
            this.SelecionarTodos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.SelecionarTodos.ToolTipText = "Selecionar todos lançamentos de todas as entregas";
            this.SelecionarTodos.Width = 22;
            // 
            // vendaCodigoDataGridViewTextBoxColumn
            // 
            this.vendaCodigoDataGridViewTextBoxColumn.DataPropertyName = "VendaCodigo";
            this.vendaCodigoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.vendaCodigoDataGridViewTextBoxColumn.HeaderText = "Venda";
            this.vendaCodigoDataGridViewTextBoxColumn.Name = "vendaCodigoDataGridViewTextBoxColumn";
            this.vendaCodigoDataGridViewTextBoxColumn.ReadOnly = true;
            this.vendaCodigoDataGridViewTextBoxColumn.ToolTipText = "Código da venda";
            this.vendaCodigoDataGridViewTextBoxColumn.Width = 70;
            // 
            // clienteRazaoSocialDataGridViewTextBoxColumn
            // 
            this.clienteRazaoSocialDataGridViewTextBoxColumn.DataPropertyName = "ClienteNome";
            this.clienteRazaoSocialDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.clienteRazaoSocialDataGridViewTextBoxColumn.HeaderText = "Cliente";
            this.clienteRazaoSocialDataGridViewTextBoxColumn.Name = "clienteRazaoSocialDataGridViewTextBoxColumn";
            this.clienteRazaoSocialDataGridViewTextBoxColumn.ReadOnly = true;
            this.clienteRazaoSocialDataGridViewTextBoxColumn.Width = 165;
            // 
            // valorItensDataGridViewTextBoxColumn
            // 
            this.valorItensDataGridViewTextBoxColumn.DataPropertyName = "ValorItens";
            this.valorItensDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorItensDataGridViewTextBoxColumn.HeaderText = "Total R$";
            this.valorItensDataGridViewTextBoxColumn.Name = "valorItensDataGridViewTextBoxColumn";
            this.valorItensDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorItensDataGridViewTextBoxColumn.Width = 75;
            // 
            // valorLancamentoDataGridViewTextBoxColumn
            // 
            this.valorLancamentoDataGridViewTextBoxColumn.DataPropertyName = "ValorLancamento";
            this.valorLancamentoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorLancamentoDataGridViewTextBoxColumn.HeaderText = "Valor R$";
            this.valorLancamentoDataGridViewTextBoxColumn.Name = "valorLancamentoDataGridViewTextBoxColumn";
            this.valorLancamentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorLancamentoDataGridViewTextBoxColumn.Width = 75;
            // 
            // DataHoraEntrega
            // 
            this.DataHoraEntrega.DataPropertyName = "Data";
            this.DataHoraEntrega.ExportarParaExcel = true;
            this.DataHoraEntrega.HeaderText = "Data";
            this.DataHoraEntrega.Name = "DataHoraEntrega";
            this.DataHoraEntrega.ReadOnly = true;
            // 
            // bdsVendas
            // 
            this.bdsVendas.DataMember = "Entregas";
            this.bdsVendas.DataSource = this.bdsDetalhamentoPorVenda;
            this.bdsVendas.SupportsSorting_User = true;
            // 
            // txtTotalEntregas
            // 
            this.txtTotalEntregas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalEntregas.AutoState_User = false;
            this.txtTotalEntregas.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotalEntregas.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDetalhamentoPorVenda, "ValorTotalItens", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtTotalEntregas.EnabledAnteriorBusca = false;
            this.txtTotalEntregas.Location = new System.Drawing.Point(127, 355);
            this.txtTotalEntregas.Name = "txtTotalEntregas";
            this.txtTotalEntregas.ReadOnly = true;
            this.txtTotalEntregas.Size = new System.Drawing.Size(86, 20);
            this.txtTotalEntregas.TabIndex = 2;
            this.txtTotalEntregas.TabStop = false;
            this.txtTotalEntregas.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Monetario;
            this.txtTotalEntregas.ValorPadrao_User = "0";
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(217, 358);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(90, 13);
            this.labelDefault4.TabIndex = 2;
            this.labelDefault4.Text = "Total a pagar R$:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(8, 358);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(111, 13);
            this.labelDefault3.TabIndex = 1;
            this.labelDefault3.Text = "Total selecionado R$:";
            // 
            // gbxEntregaSelecionada
            // 
            this.gbxEntregaSelecionada.AutoState_User = true;
            this.gbxEntregaSelecionada.Controls.Add(this.chkSelecionarTodos);
            this.gbxEntregaSelecionada.Controls.Add(this.txtDataEntrega);
            this.gbxEntregaSelecionada.Controls.Add(this.labelDefault7);
            this.gbxEntregaSelecionada.Controls.Add(this.btnVisualizarCliente);
            this.gbxEntregaSelecionada.Controls.Add(this.txtNomeCliente);
            this.gbxEntregaSelecionada.Controls.Add(this.labelDefault6);
            this.gbxEntregaSelecionada.Controls.Add(this.txtValorTotalEntrega);
            this.gbxEntregaSelecionada.Controls.Add(this.txtCodVenda);
            this.gbxEntregaSelecionada.Controls.Add(this.labelDefault8);
            this.gbxEntregaSelecionada.Controls.Add(this.labelDefault5);
            this.gbxEntregaSelecionada.Controls.Add(this.txtValorEntregaSelecionada);
            this.gbxEntregaSelecionada.Controls.Add(this.tdtTotalEntregaSelecionada);
            this.gbxEntregaSelecionada.Controls.Add(this.labelDefault2);
            this.gbxEntregaSelecionada.Controls.Add(this.labelDefault1);
            this.gbxEntregaSelecionada.Controls.Add(this.dtgItens);
            this.gbxEntregaSelecionada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxEntregaSelecionada.EnabledAnteriorBusca = false;
            this.gbxEntregaSelecionada.Location = new System.Drawing.Point(0, 0);
            this.gbxEntregaSelecionada.Name = "gbxEntregaSelecionada";
            this.gbxEntregaSelecionada.Size = new System.Drawing.Size(458, 381);
            this.gbxEntregaSelecionada.TabIndex = 0;
            this.gbxEntregaSelecionada.TabStop = false;
            this.gbxEntregaSelecionada.Text = "Venda selecionada:";
            // 
            // chkSelecionarTodos
            // 
            this.chkSelecionarTodos.AutoSize = true;
            this.chkSelecionarTodos.AutoState_User = true;
            this.chkSelecionarTodos.BackColor = System.Drawing.Color.Transparent;
            this.chkSelecionarTodos.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bdsVendas, "SelecionarTodos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSelecionarTodos.EnabledAnteriorBusca = false;
            this.chkSelecionarTodos.Location = new System.Drawing.Point(13, 81);
            this.chkSelecionarTodos.Name = "chkSelecionarTodos";
            this.chkSelecionarTodos.Size = new System.Drawing.Size(15, 14);
            this.chkSelecionarTodos.TabIndex = 7;
            this.chkSelecionarTodos.TabStop = false;
            this.chkSelecionarTodos.UseVisualStyleBackColor = true;
            this.chkSelecionarTodos.Validated += new System.EventHandler(this.chkSelecionarTodos_Validated);
            // 
            // txtDataEntrega
            // 
            this.txtDataEntrega.AutoState_User = false;
            this.txtDataEntrega.BackColor = System.Drawing.SystemColors.Control;
            this.txtDataEntrega.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVendas, "Data", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "d"));
            this.txtDataEntrega.EnabledAnteriorBusca = false;
            this.txtDataEntrega.Location = new System.Drawing.Point(53, 22);
            this.txtDataEntrega.Name = "txtDataEntrega";
            this.txtDataEntrega.ReadOnly = true;
            this.txtDataEntrega.Size = new System.Drawing.Size(80, 20);
            this.txtDataEntrega.TabIndex = 0;
            this.txtDataEntrega.TabStop = false;
            this.txtDataEntrega.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.txtDataEntrega.ValorPadrao_User = "0";
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(14, 25);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(33, 13);
            this.labelDefault7.TabIndex = 8;
            this.labelDefault7.Text = "Data:";
            // 
            // btnVisualizarCliente
            // 
            this.btnVisualizarCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVisualizarCliente.AutoState_User = true;
            this.btnVisualizarCliente.EnabledAnteriorBusca = false;
            this.btnVisualizarCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVisualizarCliente.Location = new System.Drawing.Point(383, 47);
            this.btnVisualizarCliente.Name = "btnVisualizarCliente";
            this.btnVisualizarCliente.Size = new System.Drawing.Size(67, 23);
            this.btnVisualizarCliente.TabIndex = 4;
            this.btnVisualizarCliente.TabStop = false;
            this.btnVisualizarCliente.Text = "Cliente...";
            this.ttpDetalhamentoPorVenda.SetToolTip(this.btnVisualizarCliente, "Visualizar Cliente");
            this.btnVisualizarCliente.UseVisualStyleBackColor = true;
            this.btnVisualizarCliente.Click += new System.EventHandler(this.btnVisualizarCliente_Click);
            // 
            // txtNomeCliente
            // 
            this.txtNomeCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomeCliente.AutoState_User = false;
            this.txtNomeCliente.BackColor = System.Drawing.SystemColors.Control;
            this.txtNomeCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVendas, "ClienteNome", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtNomeCliente.EnabledAnteriorBusca = false;
            this.txtNomeCliente.Location = new System.Drawing.Point(53, 49);
            this.txtNomeCliente.Name = "txtNomeCliente";
            this.txtNomeCliente.ReadOnly = true;
            this.txtNomeCliente.Size = new System.Drawing.Size(324, 20);
            this.txtNomeCliente.TabIndex = 3;
            this.txtNomeCliente.TabStop = false;
            this.txtNomeCliente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.txtNomeCliente.ValorPadrao_User = "0";
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(5, 52);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(42, 13);
            this.labelDefault6.TabIndex = 5;
            this.labelDefault6.Text = "Cliente:";
            // 
            // txtValorTotalEntrega
            // 
            this.txtValorTotalEntrega.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValorTotalEntrega.AutoState_User = false;
            this.txtValorTotalEntrega.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorTotalEntrega.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVendas, "ValorTotalVenda", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtValorTotalEntrega.EnabledAnteriorBusca = false;
            this.txtValorTotalEntrega.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.LetrasMaiusculas;
            this.txtValorTotalEntrega.Location = new System.Drawing.Point(189, 21);
            this.txtValorTotalEntrega.Name = "txtValorTotalEntrega";
            this.txtValorTotalEntrega.ReadOnly = true;
            this.txtValorTotalEntrega.Size = new System.Drawing.Size(100, 20);
            this.txtValorTotalEntrega.TabIndex = 1;
            this.txtValorTotalEntrega.TabStop = false;
            this.txtValorTotalEntrega.Text = "0";
            this.txtValorTotalEntrega.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorTotalEntrega.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorTotalEntrega.ValorPadrao_User = "0";
            // 
            // txtCodVenda
            // 
            this.txtCodVenda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodVenda.AutoState_User = false;
            this.txtCodVenda.BackColor = System.Drawing.SystemColors.Control;
            this.txtCodVenda.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVendas, "VendaCodigo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtCodVenda.EnabledAnteriorBusca = false;
            this.txtCodVenda.Location = new System.Drawing.Point(342, 21);
            this.txtCodVenda.Name = "txtCodVenda";
            this.txtCodVenda.ReadOnly = true;
            this.txtCodVenda.Size = new System.Drawing.Size(108, 20);
            this.txtCodVenda.TabIndex = 2;
            this.txtCodVenda.TabStop = false;
            this.txtCodVenda.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Monetario;
            this.txtCodVenda.ValorPadrao_User = "0";
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(149, 25);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(34, 13);
            this.labelDefault8.TabIndex = 5;
            this.labelDefault8.Text = "Valor:";
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(295, 25);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(41, 13);
            this.labelDefault5.TabIndex = 5;
            this.labelDefault5.Text = "Venda:";
            // 
            // txtValorEntregaSelecionada
            // 
            this.txtValorEntregaSelecionada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValorEntregaSelecionada.AutoState_User = false;
            this.txtValorEntregaSelecionada.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorEntregaSelecionada.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVendas, "ValorLancamento", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtValorEntregaSelecionada.EnabledAnteriorBusca = false;
            this.txtValorEntregaSelecionada.Location = new System.Drawing.Point(364, 355);
            this.txtValorEntregaSelecionada.Name = "txtValorEntregaSelecionada";
            this.txtValorEntregaSelecionada.ReadOnly = true;
            this.txtValorEntregaSelecionada.Size = new System.Drawing.Size(86, 20);
            this.txtValorEntregaSelecionada.TabIndex = 7;
            this.txtValorEntregaSelecionada.TabStop = false;
            this.txtValorEntregaSelecionada.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Monetario;
            this.txtValorEntregaSelecionada.ValorPadrao_User = "0";
            // 
            // tdtTotalEntregaSelecionada
            // 
            this.tdtTotalEntregaSelecionada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tdtTotalEntregaSelecionada.AutoState_User = false;
            this.tdtTotalEntregaSelecionada.BackColor = System.Drawing.SystemColors.Control;
            this.tdtTotalEntregaSelecionada.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVendas, "ValorItens", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.tdtTotalEntregaSelecionada.EnabledAnteriorBusca = false;
            this.tdtTotalEntregaSelecionada.Location = new System.Drawing.Point(174, 355);
            this.tdtTotalEntregaSelecionada.Name = "tdtTotalEntregaSelecionada";
            this.tdtTotalEntregaSelecionada.ReadOnly = true;
            this.tdtTotalEntregaSelecionada.Size = new System.Drawing.Size(86, 20);
            this.tdtTotalEntregaSelecionada.TabIndex = 6;
            this.tdtTotalEntregaSelecionada.TabStop = false;
            this.tdtTotalEntregaSelecionada.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Monetario;
            this.tdtTotalEntregaSelecionada.ValorPadrao_User = "0";
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(267, 358);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(90, 13);
            this.labelDefault2.TabIndex = 2;
            this.labelDefault2.Text = "Total a pagar R$:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(55, 358);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(111, 13);
            this.labelDefault1.TabIndex = 1;
            this.labelDefault1.Text = "Total selecionado R$:";
            // 
            // dtgItens
            // 
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgItens.AllowUserToDeleteRows = false;
            this.dtgItens.AllowUserToResizeRows = false;
            this.dtgItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgItens.AutoGenerateColumns = false;
            this.dtgItens.AutoState_User = true;
            this.dtgItens.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgItens.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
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
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgItens.DefaultCellStyle = dataGridViewCellStyle4;
            this.dtgItens.EnabledAnteriorBusca = false;
            this.dtgItens.Location = new System.Drawing.Point(8, 77);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgItens.RowHeadersVisible = false;
            this.dtgItens.RowHeadersWidth = 25;
            this.dtgItens.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgItens.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgItens.Size = new System.Drawing.Size(446, 272);
            this.dtgItens.StandardTab = true;
            this.dtgItens.TabIndex = 5;
            this.dtgItens.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgItens_CellValueChanged);
            // 
            // selecionadoDataGridViewCheckBoxColumn
            // 
            this.selecionadoDataGridViewCheckBoxColumn.DataPropertyName = "Selecionado";
            this.selecionadoDataGridViewCheckBoxColumn.ExportarParaExcel = true;
            this.selecionadoDataGridViewCheckBoxColumn.Frozen = true;
            this.selecionadoDataGridViewCheckBoxColumn.HeaderText = "";
            this.selecionadoDataGridViewCheckBoxColumn.Name = "selecionadoDataGridViewCheckBoxColumn";
            this.selecionadoDataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.selecionadoDataGridViewCheckBoxColumn.Width = 22;
            // 
            // origemDataGridViewTextBoxColumn
            // 
            this.origemDataGridViewTextBoxColumn.DataPropertyName = "Origem";
            this.origemDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.origemDataGridViewTextBoxColumn.HeaderText = "Origem";
            this.origemDataGridViewTextBoxColumn.Name = "origemDataGridViewTextBoxColumn";
            this.origemDataGridViewTextBoxColumn.ReadOnly = true;
            this.origemDataGridViewTextBoxColumn.Width = 150;
            // 
            // valorAcertarDataGridViewTextBoxColumn
            // 
            this.valorAcertarDataGridViewTextBoxColumn.DataPropertyName = "ValorAcertar";
            this.valorAcertarDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorAcertarDataGridViewTextBoxColumn.HeaderText = "A Pagar R$";
            this.valorAcertarDataGridViewTextBoxColumn.Name = "valorAcertarDataGridViewTextBoxColumn";
            this.valorAcertarDataGridViewTextBoxColumn.Width = 85;
            // 
            // valorSaldoDataGridViewTextBoxColumn
            // 
            this.valorSaldoDataGridViewTextBoxColumn.DataPropertyName = "ValorSaldo";
            this.valorSaldoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorSaldoDataGridViewTextBoxColumn.HeaderText = "Saldo R$";
            this.valorSaldoDataGridViewTextBoxColumn.Name = "valorSaldoDataGridViewTextBoxColumn";
            this.valorSaldoDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorSaldoDataGridViewTextBoxColumn.Width = 80;
            // 
            // valorAcertadoDataGridViewTextBoxColumn
            // 
            this.valorAcertadoDataGridViewTextBoxColumn.DataPropertyName = "ValorAcertado";
            this.valorAcertadoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorAcertadoDataGridViewTextBoxColumn.HeaderText = "Pago R$";
            this.valorAcertadoDataGridViewTextBoxColumn.Name = "valorAcertadoDataGridViewTextBoxColumn";
            this.valorAcertadoDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorAcertadoDataGridViewTextBoxColumn.Width = 80;
            // 
            // valorOriginalDataGridViewTextBoxColumn
            // 
            this.valorOriginalDataGridViewTextBoxColumn.DataPropertyName = "ValorOriginal";
            this.valorOriginalDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorOriginalDataGridViewTextBoxColumn.HeaderText = "Original R$";
            this.valorOriginalDataGridViewTextBoxColumn.Name = "valorOriginalDataGridViewTextBoxColumn";
            this.valorOriginalDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorOriginalDataGridViewTextBoxColumn.Width = 84;
            // 
            // percentualComissaoDataGridViewTextBoxColumn
            // 
            this.percentualComissaoDataGridViewTextBoxColumn.DataPropertyName = "PercentualComissao";
            this.percentualComissaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.percentualComissaoDataGridViewTextBoxColumn.HeaderText = "Com. %";
            this.percentualComissaoDataGridViewTextBoxColumn.Name = "percentualComissaoDataGridViewTextBoxColumn";
            this.percentualComissaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.percentualComissaoDataGridViewTextBoxColumn.ToolTipText = "Comissão";
            this.percentualComissaoDataGridViewTextBoxColumn.Width = 65;
            // 
            // dataLiquidacaoOrigemDataGridViewTextBoxColumn
            // 
            this.dataLiquidacaoOrigemDataGridViewTextBoxColumn.DataPropertyName = "DataLiquidacaoOrigem";
            this.dataLiquidacaoOrigemDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataLiquidacaoOrigemDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataLiquidacaoOrigemDataGridViewTextBoxColumn.Name = "dataLiquidacaoOrigemDataGridViewTextBoxColumn";
            this.dataLiquidacaoOrigemDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataLiquidacaoOrigemDataGridViewTextBoxColumn.Width = 80;
            // 
            // liquidadoOrigemDataGridViewCheckBoxColumn
            // 
            this.liquidadoOrigemDataGridViewCheckBoxColumn.DataPropertyName = "LiquidadoOrigem";
            this.liquidadoOrigemDataGridViewCheckBoxColumn.ExportarParaExcel = true;
            this.liquidadoOrigemDataGridViewCheckBoxColumn.HeaderText = "";
            this.liquidadoOrigemDataGridViewCheckBoxColumn.Name = "liquidadoOrigemDataGridViewCheckBoxColumn";
            this.liquidadoOrigemDataGridViewCheckBoxColumn.ReadOnly = true;
            this.liquidadoOrigemDataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.liquidadoOrigemDataGridViewCheckBoxColumn.ToolTipText = "Se origem está liquidada ou não";
            this.liquidadoOrigemDataGridViewCheckBoxColumn.Width = 22;
            // 
            // bdsItens
            // 
            this.bdsItens.DataMember = "Itens";
            this.bdsItens.DataSource = this.bdsVendas;
            this.bdsItens.SupportsSorting_User = true;
            // 
            // spcGeral
            // 
            this.spcGeral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spcGeral.AutoState_User = true;
            this.spcGeral.BackColor = System.Drawing.Color.Transparent;
            this.spcGeral.EnabledAnteriorBusca = false;
            this.spcGeral.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.spcGeral.Location = new System.Drawing.Point(4, 4);
            this.spcGeral.Name = "spcGeral";
            // 
            // spcGeral.Panel1
            // 
            this.spcGeral.Panel1.Controls.Add(this.gbxEntregas);
            // 
            // spcGeral.Panel2
            // 
            this.spcGeral.Panel2.Controls.Add(this.gbxEntregaSelecionada);
            this.spcGeral.Size = new System.Drawing.Size(868, 381);
            this.spcGeral.SplitterDistance = 406;
            this.spcGeral.TabIndex = 0;
            this.spcGeral.TabStop = false;
            // 
            // FrmComissaoAcertoDetalhamentoPorVenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(876, 420);
            this.Controls.Add(this.spcGeral);
            this.MinimumSize = new System.Drawing.Size(892, 456);
            this.Name = "FrmComissaoAcertoDetalhamentoPorVenda";
            this.Text = "Detalhamento das Comissões por Venda";
            this.Controls.SetChildIndex(this.spcGeral, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.gbxEntregas.ResumeLayout(false);
            this.gbxEntregas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDetalhamentoPorVenda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgEntregas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendas)).EndInit();
            this.gbxEntregaSelecionada.ResumeLayout(false);
            this.gbxEntregaSelecionada.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            this.spcGeral.Panel1.ResumeLayout(false);
            this.spcGeral.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcGeral)).EndInit();
            this.spcGeral.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
