namespace JalneRo.Comercial.Caixa
{
    partial class FrmCaixaBusca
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCaixaBusca));
            this.bdsCaixa = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgMovimentacoesCaixa = new FenvoVex.Componentes.DataGridViewBusca();
            this.dataGridViewCheckBoxColumnSelect6 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect5 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.codVendaDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.displayClienteDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataHoraDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorTotalNegociacao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorTotalVenda = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorTotalDevolucao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorTotalPagamentos = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorTotalRecebimentos = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorTotalValesPresente = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.CodPreVendaDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ObservacaoNegociacaoDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.cmsOpcoes = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmExtratoFinanceiro = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmGerarCarne = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmImprimirBoletos = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmImprimirValePresente = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tssRecebimentosInicio = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmImprimirRecebimento = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmImprimirRecebimentoReport = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tssRecebimentosFim = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmImprimirVendaReport = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmImprimirVenda = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.dataGridViewCheckBoxColumnSelect4 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect3 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect2 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect1 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect108 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.uscBuscaCliente = new FenvoVex.Componentes.UserControlBusca();
            this.bdsCliente = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmClienteBusca = new JalneRo.Cadastros.Cliente.FrmClienteBusca();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.ttpBuscaCaixa = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.txtCOO = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.uscBuscaNFe = new FenvoVex.Componentes.UserControlBusca();
            this.bdsNfe = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmNFeBusca = new GarriLor.NFe.FrmNFeBusca();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.txtValorTotal = new FenvoVex.Componentes.TextBoxDefault();
            this.cmbOpcaoFinalizacao = new JalneRo.Padroes.Componentes.ComboBoxOpcaoFinalizacao();
            this.lblLegendaProdNaoCadastrado = new FenvoVex.Componentes.LabelDefault();
            this.cmbTipoOperacao = new FenvoVex.Componentes.ComboBoxDefault();
            this.lblTipoNegociacao = new FenvoVex.Componentes.LabelDefault();
            this.uscBuscaOperador = new FenvoVex.Componentes.UserControlBusca();
            this.bdsOperador = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmUsuarioBusca = new JalneRo.Administrativo.Usuario.FrmUsuarioBusca();
            this.cmbEstacao = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsEstacao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.txtCodigo = new FenvoVex.Componentes.TextBoxDefault();
            this.pnlCFeSat = new FenvoVex.Componentes.PanelDefault();
            this.txtNumeroCFeSat = new FenvoVex.Componentes.TextBoxDefault();
            this.lblCFe = new FenvoVex.Componentes.LabelDefault();
            this.pnlCoo = new FenvoVex.Componentes.PanelDefault();
            this.chkVerExcluidos = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCaixa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgMovimentacoesCaixa)).BeginInit();
            this.cmsOpcoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNfe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOperador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEstacao)).BeginInit();
            this.pnlCFeSat.SuspendLayout();
            this.pnlCoo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgMovimentacoesCaixa);
            this.gbxResultadosBusca.Size = new System.Drawing.Size(808, 295);
            this.gbxResultadosBusca.Text = "Movimentações de caixa:";
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.chkVerExcluidos);
            this.gbxFiltros.Controls.Add(this.uscBuscaNFe);
            this.gbxFiltros.Controls.Add(this.uscBuscaOperador);
            this.gbxFiltros.Controls.Add(this.cmbEstacao);
            this.gbxFiltros.Controls.Add(this.cmbTipoOperacao);
            this.gbxFiltros.Controls.Add(this.uscBuscaCliente);
            this.gbxFiltros.Controls.Add(this.cmbOpcaoFinalizacao);
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.Controls.Add(this.txtCodigo);
            this.gbxFiltros.Controls.Add(this.txtValorTotal);
            this.gbxFiltros.Controls.Add(this.labelDefault8);
            this.gbxFiltros.Controls.Add(this.labelDefault6);
            this.gbxFiltros.Controls.Add(this.labelDefault3);
            this.gbxFiltros.Controls.Add(this.labelDefault7);
            this.gbxFiltros.Controls.Add(this.lblTipoNegociacao);
            this.gbxFiltros.Controls.Add(this.labelDefault2);
            this.gbxFiltros.Controls.Add(this.labelDefault1);
            this.gbxFiltros.Controls.Add(this.labelDefault4);
            this.gbxFiltros.Controls.Add(this.pnlCFeSat);
            this.gbxFiltros.Controls.Add(this.pnlCoo);
            this.gbxFiltros.Size = new System.Drawing.Size(807, 92);
            this.gbxFiltros.Controls.SetChildIndex(this.pnlCoo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.pnlCFeSat, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault4, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault1, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault2, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.lblTipoNegociacao, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault7, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault3, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault6, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault8, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.txtValorTotal, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.txtCodigo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbOpcaoFinalizacao, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscBuscaCliente, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbTipoOperacao, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbEstacao, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscBuscaOperador, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscBuscaNFe, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.pnlBtnBuscar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkVerExcluidos, 0);
            // 
            // pnlBtnBuscar
            // 
            this.pnlBtnBuscar.Location = new System.Drawing.Point(735, 62);
            this.pnlBtnBuscar.TabIndex = 20;
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 400);
            this.pnlDefault.Size = new System.Drawing.Size(816, 30);
            // 
            // bdsCaixa
            // 
            this.bdsCaixa.DataSource = typeof(JalneRo.Comercial.Caixa.ClsCaixa);
            this.bdsCaixa.SupportsSorting_User = true;
            // 
            // dtgMovimentacoesCaixa
            // 
            this.dtgMovimentacoesCaixa.AllowUserToAddRows = false;
            this.dtgMovimentacoesCaixa.AllowUserToDeleteRows = false;
            this.dtgMovimentacoesCaixa.AllowUserToOrderColumns = true;
            this.dtgMovimentacoesCaixa.AllowUserToResizeRows = false;
            this.dtgMovimentacoesCaixa.AutoGenerateColumns = false;
            this.dtgMovimentacoesCaixa.AutoState_User = true;
            this.dtgMovimentacoesCaixa.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgMovimentacoesCaixa.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgMovimentacoesCaixa.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgMovimentacoesCaixa.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgMovimentacoesCaixa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgMovimentacoesCaixa.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumnSelect6,
            this.codVendaDataGridViewTextBoxColumn,
            this.displayClienteDataGridViewTextBoxColumn,
            this.dataHoraDataGridViewTextBoxColumn,
            this.ValorTotalNegociacao,
            this.ValorTotalVenda,
            this.ValorTotalDevolucao,
            this.ValorTotalPagamentos,
            this.ValorTotalRecebimentos,
            this.ValorTotalValesPresente,
            this.CodPreVendaDisplay,
            this.ObservacaoNegociacaoDisplay});
            this.dtgMovimentacoesCaixa.ContextMenuStrip = this.cmsOpcoes;
            this.dtgMovimentacoesCaixa.DataSource = this.bdsCaixa;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(44)))), ((int)(((byte)(104)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgMovimentacoesCaixa.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgMovimentacoesCaixa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgMovimentacoesCaixa.EnabledAnteriorBusca = false;
            this.dtgMovimentacoesCaixa.HabilitarConfiguracoesColunas = true;
            this.dtgMovimentacoesCaixa.Location = new System.Drawing.Point(10, 16);
            this.dtgMovimentacoesCaixa.MultiSelect = false;
            this.dtgMovimentacoesCaixa.Name = "dtgMovimentacoesCaixa";
            this.dtgMovimentacoesCaixa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgMovimentacoesCaixa.RowHeadersVisible = false;
            this.dtgMovimentacoesCaixa.RowHeadersWidth = 25;
            this.dtgMovimentacoesCaixa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgMovimentacoesCaixa.Size = new System.Drawing.Size(788, 269);
            this.dtgMovimentacoesCaixa.StandardTab = true;
            this.dtgMovimentacoesCaixa.TabIndex = 0;
            this.dtgMovimentacoesCaixa.TrataEventosCheckBoxCell_User = true;
            this.dtgMovimentacoesCaixa.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dtgMovimentacoesCaixa_CellPainting);
            // 
            // dataGridViewCheckBoxColumnSelect6
            // 
            this.dataGridViewCheckBoxColumnSelect6.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect6.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect6.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect6.Name = "dataGridViewCheckBoxColumnSelect6";
            this.dataGridViewCheckBoxColumnSelect6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect6.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect6.Visible = false;
            this.dataGridViewCheckBoxColumnSelect6.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect5
            // 
            this.dataGridViewCheckBoxColumnSelect5.ExportarParaExcel = false;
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
            // codVendaDataGridViewTextBoxColumn
            // 
            this.codVendaDataGridViewTextBoxColumn.DataPropertyName = "CodVenda";
            this.codVendaDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codVendaDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codVendaDataGridViewTextBoxColumn.Name = "codVendaDataGridViewTextBoxColumn";
            this.codVendaDataGridViewTextBoxColumn.ReadOnly = true;
            this.codVendaDataGridViewTextBoxColumn.ToolTipText = "Código da venda";
            this.codVendaDataGridViewTextBoxColumn.Width = 60;
            // 
            // displayClienteDataGridViewTextBoxColumn
            // 
            this.displayClienteDataGridViewTextBoxColumn.DataPropertyName = "ClienteDisplay";
            this.displayClienteDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.displayClienteDataGridViewTextBoxColumn.HeaderText = "Cliente";
            this.displayClienteDataGridViewTextBoxColumn.Name = "displayClienteDataGridViewTextBoxColumn";
            this.displayClienteDataGridViewTextBoxColumn.ReadOnly = true;
            this.displayClienteDataGridViewTextBoxColumn.Width = 180;
            // 
            // dataHoraDataGridViewTextBoxColumn
            // 
            this.dataHoraDataGridViewTextBoxColumn.DataPropertyName = "DataHora";
            dataGridViewCellStyle3.Format = "dd/MM/yy HH:mm";
            this.dataHoraDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataHoraDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataHoraDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataHoraDataGridViewTextBoxColumn.Name = "dataHoraDataGridViewTextBoxColumn";
            this.dataHoraDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataHoraDataGridViewTextBoxColumn.ToolTipText = "Data da finalização";
            this.dataHoraDataGridViewTextBoxColumn.Width = 90;
            // 
            // ValorTotalNegociacao
            // 
            this.ValorTotalNegociacao.DataPropertyName = "ValorTotalNegociacao";
            this.ValorTotalNegociacao.ExportarParaExcel = true;
            this.ValorTotalNegociacao.HeaderText = "Total R$";
            this.ValorTotalNegociacao.Name = "ValorTotalNegociacao";
            this.ValorTotalNegociacao.ReadOnly = true;
            this.ValorTotalNegociacao.ToolTipText = "Total da negociação";
            this.ValorTotalNegociacao.Width = 73;
            // 
            // ValorTotalVenda
            // 
            this.ValorTotalVenda.DataPropertyName = "ValorTotalVenda";
            this.ValorTotalVenda.ExportarParaExcel = true;
            this.ValorTotalVenda.HeaderText = "Venda R$";
            this.ValorTotalVenda.Name = "ValorTotalVenda";
            this.ValorTotalVenda.ReadOnly = true;
            this.ValorTotalVenda.ToolTipText = "Total de venda";
            this.ValorTotalVenda.Width = 80;
            // 
            // ValorTotalDevolucao
            // 
            this.ValorTotalDevolucao.DataPropertyName = "ValorTotalDevolucao";
            this.ValorTotalDevolucao.ExportarParaExcel = true;
            this.ValorTotalDevolucao.HeaderText = "Dev. R$";
            this.ValorTotalDevolucao.Name = "ValorTotalDevolucao";
            this.ValorTotalDevolucao.ReadOnly = true;
            this.ValorTotalDevolucao.ToolTipText = "Total de devolução";
            this.ValorTotalDevolucao.Width = 72;
            // 
            // ValorTotalPagamentos
            // 
            this.ValorTotalPagamentos.DataPropertyName = "ValorTotalPagamentos";
            this.ValorTotalPagamentos.ExportarParaExcel = true;
            this.ValorTotalPagamentos.HeaderText = "Pag. R$";
            this.ValorTotalPagamentos.Name = "ValorTotalPagamentos";
            this.ValorTotalPagamentos.ReadOnly = true;
            this.ValorTotalPagamentos.ToolTipText = "Total de pagamentos";
            this.ValorTotalPagamentos.Width = 71;
            // 
            // ValorTotalRecebimentos
            // 
            this.ValorTotalRecebimentos.DataPropertyName = "ValorTotalRecebimentos";
            this.ValorTotalRecebimentos.ExportarParaExcel = true;
            this.ValorTotalRecebimentos.HeaderText = "Rec. R$";
            this.ValorTotalRecebimentos.Name = "ValorTotalRecebimentos";
            this.ValorTotalRecebimentos.ReadOnly = true;
            this.ValorTotalRecebimentos.ToolTipText = "Total de recebimentos";
            this.ValorTotalRecebimentos.Width = 72;
            // 
            // ValorTotalValesPresente
            // 
            this.ValorTotalValesPresente.DataPropertyName = "ValorTotalValesPresente";
            this.ValorTotalValesPresente.ExportarParaExcel = true;
            this.ValorTotalValesPresente.HeaderText = "V. Pres. R$";
            this.ValorTotalValesPresente.Name = "ValorTotalValesPresente";
            this.ValorTotalValesPresente.ReadOnly = true;
            this.ValorTotalValesPresente.Width = 85;
            // 
            // CodPreVendaDisplay
            // 
            this.CodPreVendaDisplay.DataPropertyName = "CodPreVendaDisplay";
            this.CodPreVendaDisplay.ExportarParaExcel = true;
            this.CodPreVendaDisplay.HeaderText = "PV";
            this.CodPreVendaDisplay.Name = "CodPreVendaDisplay";
            this.CodPreVendaDisplay.ReadOnly = true;
            this.CodPreVendaDisplay.ToolTipText = "Código da pré-venda";
            this.CodPreVendaDisplay.Width = 68;
            // 
            // ObservacaoNegociacaoDisplay
            // 
            this.ObservacaoNegociacaoDisplay.DataPropertyName = "ObservacaoNegociacao";
            this.ObservacaoNegociacaoDisplay.ExportarParaExcel = true;
            this.ObservacaoNegociacaoDisplay.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Texto;
            this.ObservacaoNegociacaoDisplay.HeaderText = "Obs";
            this.ObservacaoNegociacaoDisplay.Name = "ObservacaoNegociacaoDisplay";
            this.ObservacaoNegociacaoDisplay.ReadOnly = true;
            this.ObservacaoNegociacaoDisplay.ToolTipText = "Observação da negociação";
            this.ObservacaoNegociacaoDisplay.Visible = false;
            this.ObservacaoNegociacaoDisplay.Width = 180;
            // 
            // cmsOpcoes
            // 
            this.cmsOpcoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmExtratoFinanceiro,
            this.tsmGerarCarne,
            this.tsmImprimirBoletos,
            this.tsmImprimirValePresente,
            this.tssRecebimentosInicio,
            this.tsmImprimirRecebimento,
            this.tsmImprimirRecebimentoReport,
            this.tssRecebimentosFim,
            this.tsmImprimirVendaReport,
            this.tsmImprimirVenda});
            this.cmsOpcoes.Name = "cmsOpcoes";
            this.cmsOpcoes.Size = new System.Drawing.Size(252, 220);
            this.cmsOpcoes.Opening += new System.ComponentModel.CancelEventHandler(this.cmsOpcoes_Opening);
            // 
            // tsmExtratoFinanceiro
            // 
            this.tsmExtratoFinanceiro.Name = "tsmExtratoFinanceiro";
            this.tsmExtratoFinanceiro.Size = new System.Drawing.Size(251, 22);
            this.tsmExtratoFinanceiro.Text = "&Extrato Financeiro";
            this.tsmExtratoFinanceiro.Click += new System.EventHandler(this.tsmExtratoFinanceiro_Click);
            // 
            // tsmGerarCarne
            // 
            this.tsmGerarCarne.Name = "tsmGerarCarne";
            this.tsmGerarCarne.Size = new System.Drawing.Size(251, 22);
            this.tsmGerarCarne.Text = "Gerar &Carnês";
            this.tsmGerarCarne.Click += new System.EventHandler(this.tsmGerarCarne_Click);
            // 
            // tsmImprimirBoletos
            // 
            this.tsmImprimirBoletos.Name = "tsmImprimirBoletos";
            this.tsmImprimirBoletos.Size = new System.Drawing.Size(251, 22);
            this.tsmImprimirBoletos.Text = "Imprimir &Boletos";
            this.tsmImprimirBoletos.Click += new System.EventHandler(this.tsmImprimirBoletos_Click);
            // 
            // tsmImprimirValePresente
            // 
            this.tsmImprimirValePresente.Name = "tsmImprimirValePresente";
            this.tsmImprimirValePresente.Size = new System.Drawing.Size(251, 22);
            this.tsmImprimirValePresente.Text = "Imprimir Vale &Presente";
            this.tsmImprimirValePresente.Click += new System.EventHandler(this.tsmImprimirValePresente_Click);
            // 
            // tssRecebimentosInicio
            // 
            this.tssRecebimentosInicio.Name = "tssRecebimentosInicio";
            this.tssRecebimentosInicio.Size = new System.Drawing.Size(248, 6);
            // 
            // tsmImprimirRecebimento
            // 
            this.tsmImprimirRecebimento.Name = "tsmImprimirRecebimento";
            this.tsmImprimirRecebimento.Size = new System.Drawing.Size(251, 22);
            this.tsmImprimirRecebimento.Text = "Imprimir &Recebimento";
            this.tsmImprimirRecebimento.Click += new System.EventHandler(this.tsmImprimirRecebimento_Click);
            // 
            // tsmImprimirRecebimentoReport
            // 
            this.tsmImprimirRecebimentoReport.Name = "tsmImprimirRecebimentoReport";
            this.tsmImprimirRecebimentoReport.Size = new System.Drawing.Size(251, 22);
            this.tsmImprimirRecebimentoReport.Text = "Imprimir Recebi&mento (Relatório)";
            this.tsmImprimirRecebimentoReport.Click += new System.EventHandler(this.tsmImprimirRecebimentoReport_Click);
            // 
            // tssRecebimentosFim
            // 
            this.tssRecebimentosFim.Name = "tssRecebimentosFim";
            this.tssRecebimentosFim.Size = new System.Drawing.Size(248, 6);
            // 
            // tsmImprimirVendaReport
            // 
            this.tsmImprimirVendaReport.Name = "tsmImprimirVendaReport";
            this.tsmImprimirVendaReport.Size = new System.Drawing.Size(251, 22);
            this.tsmImprimirVendaReport.Text = "Imprimir &Venda (Relatório)";
            this.tsmImprimirVendaReport.Click += new System.EventHandler(this.tsmImprimirVendaReport_Click);
            // 
            // tsmImprimirVenda
            // 
            this.tsmImprimirVenda.Name = "tsmImprimirVenda";
            this.tsmImprimirVenda.Size = new System.Drawing.Size(251, 22);
            this.tsmImprimirVenda.Text = "Imprimir Venda";
            this.tsmImprimirVenda.Click += new System.EventHandler(this.tsmImprimirVenda_Click);
            // 
            // dataGridViewCheckBoxColumnSelect4
            // 
            this.dataGridViewCheckBoxColumnSelect4.ExportarParaExcel = false;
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
            this.dataGridViewCheckBoxColumnSelect3.ExportarParaExcel = false;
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
            this.dataGridViewCheckBoxColumnSelect2.ExportarParaExcel = false;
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
            this.dataGridViewCheckBoxColumnSelect1.ExportarParaExcel = false;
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
            // dataGridViewCheckBoxColumnSelect108
            // 
            this.dataGridViewCheckBoxColumnSelect108.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect108.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect108.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect108.Name = "dataGridViewCheckBoxColumnSelect108";
            this.dataGridViewCheckBoxColumnSelect108.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect108.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect108.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect108.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect108.Visible = false;
            this.dataGridViewCheckBoxColumnSelect108.Width = 30;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(273, 42);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(42, 13);
            this.labelDefault1.TabIndex = 5;
            this.labelDefault1.Text = "Cliente:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(6, 68);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(43, 13);
            this.labelDefault2.TabIndex = 9;
            this.labelDefault2.Text = "Código:";
            this.ttpBuscaCaixa.SetToolTip(this.labelDefault2, "Código da Venda");
            // 
            // uscBuscaCliente
            // 
            this.uscBuscaCliente.AutoState_User = true;
            this.uscBuscaCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaCliente.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaCliente.EnabledAnteriorBusca = false;
            this.uscBuscaCliente.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaCliente.FrmModeloBusca = this.frmClienteBusca;
            this.uscBuscaCliente.Location = new System.Drawing.Point(315, 38);
            this.uscBuscaCliente.MostrarBotao = true;
            this.uscBuscaCliente.Name = "uscBuscaCliente";
            this.uscBuscaCliente.ReadOnly_User = false;
            this.uscBuscaCliente.Size = new System.Drawing.Size(231, 22);
            this.uscBuscaCliente.TabIndex = 6;
            this.uscBuscaCliente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Livre;
            this.uscBuscaCliente.Visualizar_User += new System.EventHandler(this.uscBuscaCliente_Visualizar_User);
            this.uscBuscaCliente.Limpar_User += new System.EventHandler(this.uscBuscaCliente_Limpar_User);
            // 
            // bdsCliente
            // 
            this.bdsCliente.DataSource = typeof(JalneRo.Cadastros.Cliente.ClsCliente);
            this.bdsCliente.SupportsSorting_User = true;
            // 
            // frmClienteBusca
            // 
            this.frmClienteBusca.AbreFiltrado_User = true;
            this.frmClienteBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmClienteBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmClienteBusca.ClientSize = new System.Drawing.Size(833, 472);
            this.frmClienteBusca.FrmModeloBusca = null;
            this.frmClienteBusca.FrmOwner = null;
            this.frmClienteBusca.HelpKeyword_User = null;
            this.frmClienteBusca.KeyPreview = true;
            this.frmClienteBusca.Location = new System.Drawing.Point(445, 274);
            this.frmClienteBusca.MinimumSize = new System.Drawing.Size(795, 511);
            this.frmClienteBusca.Name = "frmClienteBusca";
            this.frmClienteBusca.ShowIcon = false;
            this.frmClienteBusca.ShowInTaskbar = false;
            this.frmClienteBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmClienteBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmClienteBusca.Text = "Buscar Cliente";
            this.frmClienteBusca.Visible = false;
            this.frmClienteBusca.btnInAltClick_user += new System.EventHandler(this.frmClienteBusca_btnInAltClick_user);
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.AutoState_User = true;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = "dd/MM/yy HH:mm";
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Format_User = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.uscPeriodo.Location = new System.Drawing.Point(6, 12);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.PeriodoObrigatorio_User = true;
            this.uscPeriodo.Size = new System.Drawing.Size(253, 45);
            this.uscPeriodo.TabIndex = 0;
            // 
            // ttpBuscaCaixa
            // 
            this.ttpBuscaCaixa.AutoPopDelay = 15000;
            this.ttpBuscaCaixa.InitialDelay = 500;
            this.ttpBuscaCaixa.ReshowDelay = 100;
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(552, 41);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(63, 13);
            this.labelDefault4.TabIndex = 12;
            this.labelDefault4.Text = "Finalização:";
            this.labelDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ttpBuscaCaixa.SetToolTip(this.labelDefault4, "Opção de finalização");
            // 
            // txtCOO
            // 
            this.txtCOO.AutoState_User = true;
            this.txtCOO.BackColor = System.Drawing.SystemColors.Window;
            this.txtCOO.EnabledAnteriorBusca = false;
            this.txtCOO.Location = new System.Drawing.Point(41, 3);
            this.txtCOO.Name = "txtCOO";
            this.txtCOO.Size = new System.Drawing.Size(95, 20);
            this.txtCOO.TabIndex = 0;
            this.txtCOO.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Livre;
            this.ttpBuscaCaixa.SetToolTip(this.txtCOO, "COO do Cupom Fiscal");
            this.txtCOO.ValorPadrao_User = "0";
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(282, 67);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(33, 13);
            this.labelDefault8.TabIndex = 7;
            this.labelDefault8.Text = "NF-e:";
            // 
            // uscBuscaNFe
            // 
            this.uscBuscaNFe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaNFe.AutoState_User = true;
            this.uscBuscaNFe.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaNFe.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNfe, "Display", true));
            this.uscBuscaNFe.EnabledAnteriorBusca = false;
            this.uscBuscaNFe.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaNFe.FrmModeloBusca = this.frmNFeBusca;
            this.uscBuscaNFe.Location = new System.Drawing.Point(315, 63);
            this.uscBuscaNFe.MostrarBotao = true;
            this.uscBuscaNFe.Name = "uscBuscaNFe";
            this.uscBuscaNFe.ReadOnly_User = false;
            this.uscBuscaNFe.Size = new System.Drawing.Size(108, 22);
            this.uscBuscaNFe.TabIndex = 7;
            this.uscBuscaNFe.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Livre;
            this.uscBuscaNFe.Visualizar_User += new System.EventHandler(this.uscBuscaNFe_Visualizar_User);
            this.uscBuscaNFe.Limpar_User += new System.EventHandler(this.uscBuscaNFe_Limpar_User);
            // 
            // bdsNfe
            // 
            this.bdsNfe.DataSource = typeof(GarriLor.NFe.ClsNFe);
            this.bdsNfe.SupportsSorting_User = true;
            // 
            // frmNFeBusca
            // 
            this.frmNFeBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmNFeBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmNFeBusca.ClientSize = new System.Drawing.Size(766, 432);
            this.frmNFeBusca.FrmModeloBusca = null;
            this.frmNFeBusca.FrmOwner = null;
            this.frmNFeBusca.HelpKeyword_User = "";
            this.frmNFeBusca.KeyPreview = true;
            this.frmNFeBusca.Location = new System.Drawing.Point(313, 128);
            this.frmNFeBusca.MinimumSize = new System.Drawing.Size(782, 471);
            this.frmNFeBusca.Name = "frmNFeBusca";
            this.frmNFeBusca.ShowIcon = false;
            this.frmNFeBusca.ShowInTaskbar = false;
            this.frmNFeBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmNFeBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmNFeBusca.Text = "Buscar NF-e";
            this.frmNFeBusca.Visible = false;
            this.frmNFeBusca.btnInAltClick_user += new System.EventHandler(this.frmNFeBusca_btnInAltClick_user);
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(3, 6);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(33, 13);
            this.labelDefault5.TabIndex = 8;
            this.labelDefault5.Text = "COO:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(429, 67);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(51, 13);
            this.labelDefault3.TabIndex = 16;
            this.labelDefault3.Text = "Total R$:";
            this.labelDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // txtValorTotal
            // 
            this.txtValorTotal.AutoState_User = true;
            this.txtValorTotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorTotal.EnabledAnteriorBusca = false;
            this.txtValorTotal.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Moeda;
            this.txtValorTotal.Location = new System.Drawing.Point(481, 64);
            this.txtValorTotal.MaxLength = 18;
            this.txtValorTotal.Name = "txtValorTotal";
            this.txtValorTotal.Size = new System.Drawing.Size(65, 20);
            this.txtValorTotal.TabIndex = 8;
            this.txtValorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorTotal.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorTotal.ValorPadrao_User = "0";
            this.txtValorTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // cmbOpcaoFinalizacao
            // 
            this.cmbOpcaoFinalizacao.AutoState_User = true;
            this.cmbOpcaoFinalizacao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOpcaoFinalizacao.DataSource = resources.GetObject("cmbOpcaoFinalizacao.DataSource");
            this.cmbOpcaoFinalizacao.DisplayMember = "Value";
            this.cmbOpcaoFinalizacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFinalizacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFinalizacao.EnabledAnteriorBusca = false;
            this.cmbOpcaoFinalizacao.FormattingEnabled = true;
            this.cmbOpcaoFinalizacao.Location = new System.Drawing.Point(616, 38);
            this.cmbOpcaoFinalizacao.Name = "cmbOpcaoFinalizacao";
            this.cmbOpcaoFinalizacao.OpcaoFinalizacao_User = JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro.QualquerOpcao;
            this.cmbOpcaoFinalizacao.ReadOnly_User = false;
            this.cmbOpcaoFinalizacao.Size = new System.Drawing.Size(113, 21);
            this.cmbOpcaoFinalizacao.TabIndex = 10;
            this.cmbOpcaoFinalizacao.ValueMember = "Key";
            this.cmbOpcaoFinalizacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // lblLegendaProdNaoCadastrado
            // 
            this.lblLegendaProdNaoCadastrado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLegendaProdNaoCadastrado.AutoSize = true;
            this.lblLegendaProdNaoCadastrado.AutoState_User = true;
            this.lblLegendaProdNaoCadastrado.BackColor = System.Drawing.Color.Transparent;
            this.lblLegendaProdNaoCadastrado.EnabledAnteriorBusca = false;
            this.lblLegendaProdNaoCadastrado.Location = new System.Drawing.Point(3, 407);
            this.lblLegendaProdNaoCadastrado.Name = "lblLegendaProdNaoCadastrado";
            this.lblLegendaProdNaoCadastrado.Size = new System.Drawing.Size(121, 13);
            this.lblLegendaProdNaoCadastrado.TabIndex = 19;
            this.lblLegendaProdNaoCadastrado.Text = "* (NC) - Não Cadastrado";
            // 
            // cmbTipoOperacao
            // 
            this.cmbTipoOperacao.AutoState_User = true;
            this.cmbTipoOperacao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbTipoOperacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoOperacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoOperacao.EnabledAnteriorBusca = false;
            this.cmbTipoOperacao.FormattingEnabled = true;
            this.cmbTipoOperacao.Location = new System.Drawing.Point(616, 64);
            this.cmbTipoOperacao.Name = "cmbTipoOperacao";
            this.cmbTipoOperacao.ReadOnly_User = false;
            this.cmbTipoOperacao.Size = new System.Drawing.Size(113, 21);
            this.cmbTipoOperacao.TabIndex = 11;
            this.cmbTipoOperacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // lblTipoNegociacao
            // 
            this.lblTipoNegociacao.AutoSize = true;
            this.lblTipoNegociacao.AutoState_User = true;
            this.lblTipoNegociacao.BackColor = System.Drawing.Color.Transparent;
            this.lblTipoNegociacao.EnabledAnteriorBusca = false;
            this.lblTipoNegociacao.Location = new System.Drawing.Point(558, 67);
            this.lblTipoNegociacao.Name = "lblTipoNegociacao";
            this.lblTipoNegociacao.Size = new System.Drawing.Size(57, 13);
            this.lblTipoNegociacao.TabIndex = 14;
            this.lblTipoNegociacao.Text = "Operação:";
            this.lblTipoNegociacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // uscBuscaOperador
            // 
            this.uscBuscaOperador.AutoState_User = true;
            this.uscBuscaOperador.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaOperador.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaOperador.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsOperador, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaOperador.EnabledAnteriorBusca = false;
            this.uscBuscaOperador.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaOperador.FrmModeloBusca = this.frmUsuarioBusca;
            this.uscBuscaOperador.Location = new System.Drawing.Point(315, 13);
            this.uscBuscaOperador.MostrarBotao = true;
            this.uscBuscaOperador.Name = "uscBuscaOperador";
            this.uscBuscaOperador.ReadOnly_User = false;
            this.uscBuscaOperador.Size = new System.Drawing.Size(231, 22);
            this.uscBuscaOperador.TabIndex = 5;
            this.uscBuscaOperador.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Livre;
            this.uscBuscaOperador.Visualizar_User += new System.EventHandler(this.uscBuscaOperador_Visualizar_User);
            this.uscBuscaOperador.Limpar_User += new System.EventHandler(this.uscBuscaOperador_Limpar_User);
            // 
            // bdsOperador
            // 
            this.bdsOperador.DataSource = typeof(JalneRo.Administrativo.Usuario.ClsUsuario);
            this.bdsOperador.SupportsSorting_User = true;
            // 
            // frmUsuarioBusca
            // 
            this.frmUsuarioBusca.AbreFiltrado_User = true;
            this.frmUsuarioBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmUsuarioBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmUsuarioBusca.ClientSize = new System.Drawing.Size(509, 316);
            this.frmUsuarioBusca.FrmModeloBusca = null;
            this.frmUsuarioBusca.FrmOwner = null;
            this.frmUsuarioBusca.HelpKeyword_User = null;
            this.frmUsuarioBusca.KeyPreview = true;
            this.frmUsuarioBusca.Location = new System.Drawing.Point(459, 186);
            this.frmUsuarioBusca.MinimumSize = new System.Drawing.Size(448, 352);
            this.frmUsuarioBusca.Name = "frmUsuarioBusca";
            this.frmUsuarioBusca.ShowIcon = false;
            this.frmUsuarioBusca.ShowInTaskbar = false;
            this.frmUsuarioBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmUsuarioBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmUsuarioBusca.Text = "Buscar Operador";
            this.frmUsuarioBusca.Visible = false;
            this.frmUsuarioBusca.btnInAltClick_user += new System.EventHandler(this.frmUsuarioBusca_btnInAltClick_user);
            // 
            // cmbEstacao
            // 
            this.cmbEstacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEstacao.AutoState_User = false;
            this.cmbEstacao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbEstacao.DataSource = this.bdsEstacao;
            this.cmbEstacao.DisplayMember = "NomeEstacao";
            this.cmbEstacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbEstacao.EnabledAnteriorBusca = false;
            this.cmbEstacao.FormattingEnabled = true;
            this.cmbEstacao.Location = new System.Drawing.Point(616, 14);
            this.cmbEstacao.Name = "cmbEstacao";
            this.cmbEstacao.ReadOnly_User = false;
            this.cmbEstacao.Size = new System.Drawing.Size(113, 21);
            this.cmbEstacao.TabIndex = 9;
            this.cmbEstacao.ValueMember = "NomeEstacao";
            // 
            // bdsEstacao
            // 
            this.bdsEstacao.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa.ClsConfigNegociacaoCaixa);
            this.bdsEstacao.SupportsSorting_User = true;
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(565, 17);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(50, 13);
            this.labelDefault6.TabIndex = 3;
            this.labelDefault6.Text = "Terminal:";
            this.labelDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(261, 17);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(54, 13);
            this.labelDefault7.TabIndex = 1;
            this.labelDefault7.Text = "Operador:";
            // 
            // txtCodigo
            // 
            this.txtCodigo.AutoState_User = true;
            this.txtCodigo.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodigo.EnabledAnteriorBusca = false;
            this.txtCodigo.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Inteiro;
            this.txtCodigo.Location = new System.Drawing.Point(50, 64);
            this.txtCodigo.MaxLength = 18;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(67, 20);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodigo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtCodigo.ValorPadrao_User = "0";
            // 
            // pnlCFeSat
            // 
            this.pnlCFeSat.AutoState_User = true;
            this.pnlCFeSat.BackColor = System.Drawing.Color.Transparent;
            this.pnlCFeSat.Controls.Add(this.txtNumeroCFeSat);
            this.pnlCFeSat.Controls.Add(this.lblCFe);
            this.pnlCFeSat.EnabledAnteriorBusca = false;
            this.pnlCFeSat.Location = new System.Drawing.Point(123, 61);
            this.pnlCFeSat.Name = "pnlCFeSat";
            this.pnlCFeSat.Size = new System.Drawing.Size(139, 25);
            this.pnlCFeSat.TabIndex = 2;
            // 
            // txtNumeroCFeSat
            // 
            this.txtNumeroCFeSat.AutoState_User = true;
            this.txtNumeroCFeSat.BackColor = System.Drawing.SystemColors.Window;
            this.txtNumeroCFeSat.EnabledAnteriorBusca = false;
            this.txtNumeroCFeSat.Location = new System.Drawing.Point(59, 3);
            this.txtNumeroCFeSat.Name = "txtNumeroCFeSat";
            this.txtNumeroCFeSat.Size = new System.Drawing.Size(77, 20);
            this.txtNumeroCFeSat.TabIndex = 0;
            this.txtNumeroCFeSat.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Livre;
            this.txtNumeroCFeSat.ValorPadrao_User = "0";
            // 
            // lblCFe
            // 
            this.lblCFe.AutoSize = true;
            this.lblCFe.AutoState_User = true;
            this.lblCFe.BackColor = System.Drawing.Color.Transparent;
            this.lblCFe.EnabledAnteriorBusca = false;
            this.lblCFe.Location = new System.Drawing.Point(2, 6);
            this.lblCFe.Name = "lblCFe";
            this.lblCFe.Size = new System.Drawing.Size(56, 13);
            this.lblCFe.TabIndex = 0;
            this.lblCFe.Text = "CF-e SAT:";
            // 
            // pnlCoo
            // 
            this.pnlCoo.AutoState_User = true;
            this.pnlCoo.BackColor = System.Drawing.Color.Transparent;
            this.pnlCoo.Controls.Add(this.labelDefault5);
            this.pnlCoo.Controls.Add(this.txtCOO);
            this.pnlCoo.EnabledAnteriorBusca = false;
            this.pnlCoo.Location = new System.Drawing.Point(123, 61);
            this.pnlCoo.Name = "pnlCoo";
            this.pnlCoo.Size = new System.Drawing.Size(139, 25);
            this.pnlCoo.TabIndex = 2;
            this.pnlCoo.Visible = false;
            // 
            // chkVerExcluidos
            // 
            this.chkVerExcluidos.AutoSize = true;
            this.chkVerExcluidos.AutoState_User = true;
            this.chkVerExcluidos.BackColor = System.Drawing.Color.Transparent;
            this.chkVerExcluidos.EnabledAnteriorBusca = false;
            this.chkVerExcluidos.Location = new System.Drawing.Point(734, 17);
            this.chkVerExcluidos.Name = "chkVerExcluidos";
            this.chkVerExcluidos.Size = new System.Drawing.Size(73, 17);
            this.chkVerExcluidos.TabIndex = 12;
            this.chkVerExcluidos.Text = "Excluídas";
            this.chkVerExcluidos.UseVisualStyleBackColor = false;
            this.chkVerExcluidos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // FrmCaixaBusca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 430);
            this.Controls.Add(this.lblLegendaProdNaoCadastrado);
            this.MinimumSize = new System.Drawing.Size(832, 469);
            this.Name = "FrmCaixaBusca";
            this.Text = "Buscar Movimentação de Caixa";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.btnShowFiltros, 0);
            this.Controls.SetChildIndex(this.lblLegendaProdNaoCadastrado, 0);
            this.Controls.SetChildIndex(this.gbxFiltros, 0);
            this.Controls.SetChildIndex(this.gbxResultadosBusca, 0);
            this.gbxResultadosBusca.ResumeLayout(false);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCaixa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgMovimentacoesCaixa)).EndInit();
            this.cmsOpcoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNfe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOperador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEstacao)).EndInit();
            this.pnlCFeSat.ResumeLayout(false);
            this.pnlCFeSat.PerformLayout();
            this.pnlCoo.ResumeLayout(false);
            this.pnlCoo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FenvoVex.Componentes.BindingSourceDefault bdsCaixa;
        private FenvoVex.Componentes.DataGridViewBusca dtgMovimentacoesCaixa;
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        private FenvoVex.Componentes.UserControlBusca uscBuscaCliente;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.BindingSourceDefault bdsCliente;
        private JalneRo.Cadastros.Cliente.FrmClienteBusca frmClienteBusca;
        private FenvoVex.Componentes.ToolTipDefault ttpBuscaCaixa;
        private FenvoVex.Componentes.TextBoxDefault txtValorTotal;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorTotalDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsOpcoes;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmImprimirVendaReport;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmImprimirBoletos;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmGerarCarne;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private JalneRo.Padroes.Componentes.ComboBoxOpcaoFinalizacao cmbOpcaoFinalizacao;
        private FenvoVex.Componentes.TextBoxDefault txtCOO;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.LabelDefault lblLegendaProdNaoCadastrado;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmExtratoFinanceiro;
        private FenvoVex.Componentes.ComboBoxDefault cmbTipoOperacao;
        private FenvoVex.Componentes.LabelDefault lblTipoNegociacao;
        private FenvoVex.Componentes.UserControlBusca uscBuscaOperador;
        private FenvoVex.Componentes.ComboBoxDefault cmbEstacao;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.LabelDefault labelDefault7;
        private FenvoVex.Componentes.TextBoxDefault txtCodigo;
        private FenvoVex.Componentes.BindingSourceDefault bdsEstacao;
        private JalneRo.Administrativo.Usuario.FrmUsuarioBusca frmUsuarioBusca;
        private FenvoVex.Componentes.BindingSourceDefault bdsOperador;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmImprimirRecebimento;
        private FenvoVex.Componentes.UserControlBusca uscBuscaNFe;
        private GarriLor.NFe.FrmNFeBusca frmNFeBusca;
        private FenvoVex.Componentes.LabelDefault labelDefault8;
        private FenvoVex.Componentes.BindingSourceDefault bdsNfe;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmImprimirRecebimentoReport;
        private FenvoVex.Componentes.ToolStripSeparatorDefault tssRecebimentosInicio;
        private FenvoVex.Componentes.ToolStripSeparatorDefault tssRecebimentosFim;
        private FenvoVex.Componentes.PanelDefault pnlCFeSat;
        private FenvoVex.Componentes.TextBoxDefault txtNumeroCFeSat;
        private FenvoVex.Componentes.LabelDefault lblCFe;
        private FenvoVex.Componentes.PanelDefault pnlCoo;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmImprimirVenda;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect108;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codVendaDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault displayClienteDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataHoraDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ValorTotalNegociacao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ValorTotalVenda;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ValorTotalDevolucao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ValorTotalPagamentos;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ValorTotalRecebimentos;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ValorTotalValesPresente;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault CodPreVendaDisplay;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ObservacaoNegociacaoDisplay;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect2;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmImprimirValePresente;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect3;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect4;
        private FenvoVex.Componentes.CheckBoxDefault chkVerExcluidos;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect5;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect6;
    }
}
