namespace JalneRo.Padroes.Componentes.Pagamento
{
using global::FenvoVex;
using global::FenvoVex.Componentes;
using JalneRo.Cadastros.Cliente;

partial class FrmPagamento {
    /// <summary>
    /// Editor de projeto designer  de variáveis necessárias.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Windows Form Designer generated code
    /// <summary>
    /// Método necessário para suporte ao Designer - não modifique 
    /// o conteúdo deste método com o editor de código.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPagamento));
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
        this.bdsPagamento = new FenvoVex.Componentes.BindingSourceDefault(this.components);
        this.dtgParcelas = new FenvoVex.Componentes.DataGridViewChange();
        this.valorDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
        this.formaPagamentoDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
        this.dataVencimentoDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
        this.imagemColunaOrdemPagamentoOuCalcularTrocoDinheiro = new FenvoVex.Componentes.DataGridViewImageColumnDefault();
        this.removerParcelaColumn = new FenvoVex.Componentes.DataGridViewImageColumnDefault();
        this.cmsParcelas = new FenvoVex.Componentes.ContextMenuStripDefault();
        this.tsmBoleto = new FenvoVex.Componentes.ToolStripMenuItemDefault();
        this.tsmDinheiro = new FenvoVex.Componentes.ToolStripMenuItemDefault();
        this.tsmCartaoCredito = new FenvoVex.Componentes.ToolStripMenuItemDefault();
        this.tsmCheque = new FenvoVex.Componentes.ToolStripMenuItemDefault();
        this.tsmNotaPromissoria = new FenvoVex.Componentes.ToolStripMenuItemDefault();
        this.tsmPix = new FenvoVex.Componentes.ToolStripMenuItemDefault();
        this.toolStripSeparatorDefault1 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
        this.tsmSelecionarCartoesParcela = new FenvoVex.Componentes.ToolStripMenuItemDefault();
        this.tsmQrCodePix = new FenvoVex.Componentes.ToolStripMenuItemDefault();
        this.tsmAplicarParaTodos = new FenvoVex.Componentes.ToolStripMenuItemDefault();
        this.tsmAplicarDiaVencimentoParaTodos = new FenvoVex.Componentes.ToolStripMenuItemDefault();
        this.bdsParcelas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
        this.ttpPagamento = new FenvoVex.Componentes.ToolTipDefault(this.components);
        this.btnVoltarTaxas = new FenvoVex.Componentes.ButtonDefault();
        this.btnVoltarTroco = new FenvoVex.Componentes.ButtonDefault();
        this.pnlFormasPagamento = new FenvoVex.Componentes.PanelDefault();
        this.pnlOrdemPagamento = new FenvoVex.Componentes.PanelDefault();
        this.btnTentarNovamenteOrdemPagamento = new FenvoVex.Componentes.ButtonDefault();
        this.btnCancelarOrdemPagamento = new FenvoVex.Componentes.ButtonDefault();
        this.pbxOrdemPagamentoLoading = new FenvoVex.Componentes.PictureBoxDefault();
        this.lblOrdemPagamentoStatus = new FenvoVex.Componentes.LabelDefault();
        this.lblOrdemPagamentoTitulo = new FenvoVex.Componentes.LabelDefault();
        this.lblLogoOrdemPagamento = new FenvoVex.Componentes.LabelDefault();
        this.lblOrdemPagamentoFinalizada = new FenvoVex.Componentes.LabelDefault();
        this.lblTituloTroco = new FenvoVex.Componentes.LabelDefault();
        this.lblTituloFaltaPagar = new FenvoVex.Componentes.LabelDefault();
        this.lblAvisoAmbienteHomologacao = new FenvoVex.Componentes.LabelDefault();
        this.pnlInfoSemPagamento = new FenvoVex.Componentes.PanelDefault();
        this.lblSemPagamentoMensagem3 = new FenvoVex.Componentes.LabelDefault();
        this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
        this.lblSemPagamentoMensagem2 = new FenvoVex.Componentes.LabelDefault();
        this.lblSemPagamentoMensagem1 = new FenvoVex.Componentes.LabelDefault();
        this.lblTituloTotalPago = new FenvoVex.Componentes.LabelDefault();
        this.lblTotalPago = new FenvoVex.Componentes.LabelDefault();
        this.lblMensagem = new FenvoVex.Componentes.LabelDefault();
        this.lblTroco = new FenvoVex.Componentes.LabelDefault();
        this.lblFaltaPagar = new FenvoVex.Componentes.LabelDefault();
        this.tsmContingenciaOffline = new FenvoVex.Componentes.ToolStripMenuItemDefault();
        this.ttpAutTef = new FenvoVex.Componentes.ToolTipDefault(this.components);
        this.sstOpcoes = new FenvoVex.Componentes.StatusStripDefault();
        this.tsbSair = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
        this.tsbFinalizar = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
        this.tsbSalvar = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
        this.tsbOpcoes = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
        this.tsbCliente = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
        this.pnlRodape = new FenvoVex.Componentes.PanelDefault();
        this.pnlNumeroPessoas = new FenvoVex.Componentes.PanelDefault();
        this.lblValorPorPessoa = new FenvoVex.Componentes.LabelDefault();
        this.uscNumericUpDownTouch = new FenvoVex.Componentes.Controles.UserControlNumericUpDownTouch();
        this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
        this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
        this.dtgFormaPagamentoTroco = new FenvoVex.Componentes.DataGridViewChange();
        this.formaPagamentoTrocoSaidaColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
        this.cmsOpcoesSaida = new FenvoVex.Componentes.ContextMenuStripDefault();
        this.tsmInformarVencimentoCheque = new FenvoVex.Componentes.ToolStripMenuItemDefault();
        this.dtgOpcoesIniciais = new FenvoVex.Componentes.DataGridViewChange();
        this.dataGridViewTextBoxColumnDefault1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
        this.pnlProdutos = new FenvoVex.Componentes.PanelDefault();
        this.dtgProdutos = new FenvoVex.Componentes.DataGridViewChange();
        this.ImagemPago = new FenvoVex.Componentes.DataGridViewImageColumnDefault();
        this.qtdDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
        this.descricaoProdutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
        this.valorTotalPagamentoProdutosColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
        this.ImagemDividir = new FenvoVex.Componentes.DataGridViewImageColumnDefault();
        this.cmsProdutos = new FenvoVex.Componentes.ContextMenuStripDefault();
        this.tsmDividirProduto = new FenvoVex.Componentes.ToolStripMenuItemDefault();
        this.bdsProdutos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
        this.pnlRodapeProdutos = new FenvoVex.Componentes.PanelDefault();
        this.lstTaxas = new BrightIdeasSoftware.ObjectListView();
        this.nomeTaxaColumn = new BrightIdeasSoftware.OLVColumn();
        this.pnlBtnMostrarPagos = new FenvoVex.Componentes.PanelDefault();
        this.btnMostrarPagos = new FenvoVex.Componentes.ButtonDefault();
        this.lblTituloValorAPagarProdutos = new FenvoVex.Componentes.LabelDefault();
        this.lblValorAPagarProdutos = new FenvoVex.Componentes.LabelDefault();
        this.lblMensagemTudoPagoProdutos = new FenvoVex.Componentes.LabelDefault();
        this.lblMensagemInicialProdutos = new FenvoVex.Componentes.LabelDefault();
        this.pnlFormasPagamentoBotoes = new FenvoVex.Componentes.PanelDefault();
        this.btnPix = new FenvoVex.Componentes.ButtonDefault();
        this.btnBoleto = new FenvoVex.Componentes.ButtonDefault();
        this.btnCrediario = new FenvoVex.Componentes.ButtonDefault();
        this.btnCartao = new FenvoVex.Componentes.ButtonDefault();
        this.btnDinheiro = new FenvoVex.Componentes.ButtonDefault();
        this.btnCheque = new FenvoVex.Componentes.ButtonDefault();
        this.pnlTotais = new FenvoVex.Componentes.PanelDefault();
        this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
        this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
        this.lnkTituloDesconto = new FenvoVex.Componentes.LinkLabelDefault();
        this.lblDesconto = new FenvoVex.Componentes.LabelDefault();
        this.lnkTituloTaxa = new FenvoVex.Componentes.LinkLabelDefault();
        this.lblValorTotalTaxas = new FenvoVex.Componentes.LabelDefault();
        this.bdsTaxas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
        this.dtgTaxas = new FenvoVex.Componentes.DataGridViewChange();
        this.ImagemCancelado = new FenvoVex.Componentes.DataGridViewImageColumnDefault();
        this.TaxaServicoDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
        this.valorTaxaColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
        this.pnlTaxas = new FenvoVex.Componentes.PanelDefault();
        this.pnlRodapeTaxas = new FenvoVex.Componentes.PanelDefault();
        this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
        this.pnlTroco = new FenvoVex.Componentes.PanelDefault();
        this.pnlRodapeTrocoSaida = new FenvoVex.Componentes.PanelDefault();
        this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
        this.frmClienteBusca = new JalneRo.Cadastros.Cliente.FrmClienteBusca();
        this.ttpOrdemPagamento = new FenvoVex.Componentes.ToolTipDefault(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.bdsPagamento)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtgParcelas)).BeginInit();
        this.cmsParcelas.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.bdsParcelas)).BeginInit();
        this.pnlFormasPagamento.SuspendLayout();
        this.pnlOrdemPagamento.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbxOrdemPagamentoLoading)).BeginInit();
        this.pnlInfoSemPagamento.SuspendLayout();
        this.sstOpcoes.SuspendLayout();
        this.pnlRodape.SuspendLayout();
        this.pnlNumeroPessoas.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dtgFormaPagamentoTroco)).BeginInit();
        this.cmsOpcoesSaida.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dtgOpcoesIniciais)).BeginInit();
        this.pnlProdutos.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dtgProdutos)).BeginInit();
        this.cmsProdutos.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.bdsProdutos)).BeginInit();
        this.pnlRodapeProdutos.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.lstTaxas)).BeginInit();
        this.pnlBtnMostrarPagos.SuspendLayout();
        this.pnlFormasPagamentoBotoes.SuspendLayout();
        this.pnlTotais.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.bdsTaxas)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtgTaxas)).BeginInit();
        this.pnlTaxas.SuspendLayout();
        this.pnlRodapeTaxas.SuspendLayout();
        this.pnlTroco.SuspendLayout();
        this.pnlRodapeTrocoSaida.SuspendLayout();
        this.SuspendLayout();
        // 
        // bdsPagamento
        // 
        this.bdsPagamento.DataSource = typeof(ClsPagamento);
        this.bdsPagamento.SupportsSorting_User = true;
        // 
        // dtgParcelas
        // 
        this.dtgParcelas.AllowUserToAddRows = false;
        this.dtgParcelas.AllowUserToAlterStructOnReadOnly_User = false;
        this.dtgParcelas.AllowUserToResizeColumns = false;
        this.dtgParcelas.AllowUserToResizeRows = false;
        this.dtgParcelas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.dtgParcelas.AutoGenerateColumns = false;
        this.dtgParcelas.AutoState_User = true;
        this.dtgParcelas.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
        this.dtgParcelas.BackgroundColor = System.Drawing.SystemColors.Window;
        this.dtgParcelas.Border_User = false;
        this.dtgParcelas.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.dtgParcelas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
        this.dtgParcelas.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
        this.dtgParcelas.CmsConfigVisibleColumns = null;
        this.dtgParcelas.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dtgParcelas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
        this.dtgParcelas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dtgParcelas.ColumnHeadersVisible = false;
        this.dtgParcelas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.valorDataGridViewTextBoxColumn,
            this.formaPagamentoDisplayDataGridViewTextBoxColumn,
            this.dataVencimentoDisplayDataGridViewTextBoxColumn,
            this.imagemColunaOrdemPagamentoOuCalcularTrocoDinheiro,
            this.removerParcelaColumn});
        this.dtgParcelas.ContextMenuStrip = this.cmsParcelas;
        this.dtgParcelas.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
        this.dtgParcelas.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
        this.dtgParcelas.DataSource = this.bdsParcelas;
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.dtgParcelas.DefaultCellStyle = dataGridViewCellStyle2;
        this.dtgParcelas.DesabilitarCoresPadroes_User = true;
        this.dtgParcelas.EnabledAnteriorBusca = false;
        this.dtgParcelas.Location = new System.Drawing.Point(0, 59);
        this.dtgParcelas.MultiSelect = false;
        this.dtgParcelas.Name = "dtgParcelas";
        this.dtgParcelas.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.dtgParcelas.RowHeadersVisible = false;
        this.dtgParcelas.RowHeadersWidth = 25;
        this.dtgParcelas.RowTemplate.Height = 36;
        this.dtgParcelas.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
        this.dtgParcelas.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
        this.dtgParcelas.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.dtgParcelas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dtgParcelas.ShowCellToolTips = false;
        this.dtgParcelas.Size = new System.Drawing.Size(492, 186);
        this.dtgParcelas.StandardTab = true;
        this.dtgParcelas.TabIndex = 0;
        this.dtgParcelas.AddNewItem_User += new System.EventHandler(this.dtgParcelas_AddNewItem_User);
        this.dtgParcelas.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgParcelas_RowRemoving_User);
        this.dtgParcelas.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dtgParcelas_CellBeginEdit);
        this.dtgParcelas.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgParcelas_CellClick);
        this.dtgParcelas.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgParcelas_CellEndEdit);
        this.dtgParcelas.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgParcelas_CellMouseEnter);
        this.dtgParcelas.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgParcelas_CellMouseLeave);
        this.dtgParcelas.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dtgParcelas_CellPainting);
        this.dtgParcelas.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgParcelas_CellValueChanged);
        this.dtgParcelas.CurrentCellChanged += new System.EventHandler(this.dtgParcelas_CurrentCellChanged);
        this.dtgParcelas.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dtgParcelas_EditingControlShowing);
        // 
        // valorDataGridViewTextBoxColumn
        // 
        this.valorDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.valorDataGridViewTextBoxColumn.DataPropertyName = "Valor";
        dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle3.Format = "C2";
        this.valorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
        this.valorDataGridViewTextBoxColumn.ExportarParaExcel = true;
        this.valorDataGridViewTextBoxColumn.HeaderText = "Valor R$";
        this.valorDataGridViewTextBoxColumn.MinimumWidth = 130;
        this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
        this.valorDataGridViewTextBoxColumn.Width = 130;
        // 
        // formaPagamentoDisplayDataGridViewTextBoxColumn
        // 
        this.formaPagamentoDisplayDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.formaPagamentoDisplayDataGridViewTextBoxColumn.DataPropertyName = "FormaPagamentoDisplay";
        dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.formaPagamentoDisplayDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
        this.formaPagamentoDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
        this.formaPagamentoDisplayDataGridViewTextBoxColumn.HeaderText = "FormaPagamentoDisplay";
        this.formaPagamentoDisplayDataGridViewTextBoxColumn.Name = "formaPagamentoDisplayDataGridViewTextBoxColumn";
        this.formaPagamentoDisplayDataGridViewTextBoxColumn.ReadOnly = true;
        // 
        // dataVencimentoDisplayDataGridViewTextBoxColumn
        // 
        this.dataVencimentoDisplayDataGridViewTextBoxColumn.DataPropertyName = "DataVencimentoDisplay";
        dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.dataVencimentoDisplayDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
        this.dataVencimentoDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
        this.dataVencimentoDisplayDataGridViewTextBoxColumn.HeaderText = "DataVencimentoDisplay";
        this.dataVencimentoDisplayDataGridViewTextBoxColumn.Name = "dataVencimentoDisplayDataGridViewTextBoxColumn";
        this.dataVencimentoDisplayDataGridViewTextBoxColumn.Width = 80;
        // 
        // imagemColunaOrdemPagamentoOuCalcularTrocoDinheiro
        // 
        this.imagemColunaOrdemPagamentoOuCalcularTrocoDinheiro.DataPropertyName = "ImagemColunaOrdemPagamentoOuCalcularTrocoDinheiro";
        dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.imagemColunaOrdemPagamentoOuCalcularTrocoDinheiro.DefaultCellStyle = dataGridViewCellStyle6;
        this.imagemColunaOrdemPagamentoOuCalcularTrocoDinheiro.ExportarParaExcel = true;
        this.imagemColunaOrdemPagamentoOuCalcularTrocoDinheiro.Name = "imagemColunaOrdemPagamentoOuCalcularTrocoDinheiro";
        this.imagemColunaOrdemPagamentoOuCalcularTrocoDinheiro.ReadOnly = true;
        this.imagemColunaOrdemPagamentoOuCalcularTrocoDinheiro.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        this.imagemColunaOrdemPagamentoOuCalcularTrocoDinheiro.Width = 30;
        // 
        // removerParcelaColumn
        // 
        this.removerParcelaColumn.ExportarParaExcel = true;
        this.removerParcelaColumn.HeaderText = "Remover parcela";
        this.removerParcelaColumn.Image = global::JalneRo.Properties.Resources.delete_16;
        this.removerParcelaColumn.Name = "removerParcelaColumn";
        this.removerParcelaColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        this.removerParcelaColumn.ToolTipText = "Remover parcela";
        this.removerParcelaColumn.Width = 30;
        // 
        // cmsParcelas
        // 
        this.cmsParcelas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmBoleto,
            this.tsmDinheiro,
            this.tsmCartaoCredito,
            this.tsmCheque,
            this.tsmNotaPromissoria,
            this.tsmPix,
            this.toolStripSeparatorDefault1,
            this.tsmSelecionarCartoesParcela,
            this.tsmQrCodePix,
            this.tsmAplicarParaTodos,
            this.tsmAplicarDiaVencimentoParaTodos});
        this.cmsParcelas.Name = "cmsFormaPagamento";
        this.cmsParcelas.Size = new System.Drawing.Size(313, 258);
        this.cmsParcelas.Opening += new System.ComponentModel.CancelEventHandler(this.cmsParcelas_Opening);
        // 
        // tsmBoleto
        // 
        this.tsmBoleto.Name = "tsmBoleto";
        this.tsmBoleto.Size = new System.Drawing.Size(312, 22);
        this.tsmBoleto.Text = "&Boleto";
        this.tsmBoleto.Click += new System.EventHandler(this.tsmFormaPagamento_Click);
        // 
        // tsmDinheiro
        // 
        this.tsmDinheiro.Name = "tsmDinheiro";
        this.tsmDinheiro.Size = new System.Drawing.Size(312, 22);
        this.tsmDinheiro.Text = "&Dinheiro";
        this.tsmDinheiro.Click += new System.EventHandler(this.tsmFormaPagamento_Click);
        // 
        // tsmCartaoCredito
        // 
        this.tsmCartaoCredito.Name = "tsmCartaoCredito";
        this.tsmCartaoCredito.Size = new System.Drawing.Size(312, 22);
        this.tsmCartaoCredito.Text = "&Cartão";
        this.tsmCartaoCredito.Click += new System.EventHandler(this.tsmFormaPagamento_Click);
        // 
        // tsmCheque
        // 
        this.tsmCheque.Name = "tsmCheque";
        this.tsmCheque.Size = new System.Drawing.Size(312, 22);
        this.tsmCheque.Text = "C&heque";
        this.tsmCheque.Click += new System.EventHandler(this.tsmFormaPagamento_Click);
        // 
        // tsmNotaPromissoria
        // 
        this.tsmNotaPromissoria.Name = "tsmNotaPromissoria";
        this.tsmNotaPromissoria.Size = new System.Drawing.Size(312, 22);
        this.tsmNotaPromissoria.Text = "&Nota Promissória";
        this.tsmNotaPromissoria.Click += new System.EventHandler(this.tsmFormaPagamento_Click);
        // 
        // tsmPix
        // 
        this.tsmPix.Name = "tsmPix";
        this.tsmPix.Size = new System.Drawing.Size(312, 22);
        this.tsmPix.Text = "&Pix";
        this.tsmPix.Click += new System.EventHandler(this.tsmFormaPagamento_Click);
        // 
        // toolStripSeparatorDefault1
        // 
        this.toolStripSeparatorDefault1.Name = "toolStripSeparatorDefault1";
        this.toolStripSeparatorDefault1.Size = new System.Drawing.Size(309, 6);
        // 
        // tsmSelecionarCartoesParcela
        // 
        this.tsmSelecionarCartoesParcela.Name = "tsmSelecionarCartoesParcela";
        this.tsmSelecionarCartoesParcela.Size = new System.Drawing.Size(312, 22);
        this.tsmSelecionarCartoesParcela.Text = "Selecionar cartões";
        this.tsmSelecionarCartoesParcela.Click += new System.EventHandler(this.tsmSelecionarCartoesParcela_Click_1);
        // 
        // tsmQrCodePix
        // 
        this.tsmQrCodePix.Name = "tsmQrCodePix";
        this.tsmQrCodePix.Size = new System.Drawing.Size(312, 22);
        this.tsmQrCodePix.Text = "QR Code Pix";
        this.tsmQrCodePix.Click += new System.EventHandler(this.tsmQrCodePix_Click);
        // 
        // tsmAplicarParaTodos
        // 
        this.tsmAplicarParaTodos.Name = "tsmAplicarParaTodos";
        this.tsmAplicarParaTodos.Size = new System.Drawing.Size(312, 22);
        this.tsmAplicarParaTodos.Text = "Aplicar forma pagamento <xxxx> para &todos";
        this.tsmAplicarParaTodos.Click += new System.EventHandler(this.tsmAplicarParaTodos_Click);
        // 
        // tsmAplicarDiaVencimentoParaTodos
        // 
        this.tsmAplicarDiaVencimentoParaTodos.Name = "tsmAplicarDiaVencimentoParaTodos";
        this.tsmAplicarDiaVencimentoParaTodos.Size = new System.Drawing.Size(312, 22);
        this.tsmAplicarDiaVencimentoParaTodos.Text = "Aplicar dia vencimento <dd> para todos";
        this.tsmAplicarDiaVencimentoParaTodos.Click += new System.EventHandler(this.tsmAplicarDiaVencimentoParaTodos_Click);
        // 
        // bdsParcelas
        // 
        this.bdsParcelas.DataMember = "Parcelas";
        this.bdsParcelas.DataSource = this.bdsPagamento;
        this.bdsParcelas.SupportsSorting_User = true;
        // 
        // btnVoltarTaxas
        // 
        this.btnVoltarTaxas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btnVoltarTaxas.AutoState_User = true;
        this.btnVoltarTaxas.BackColor = System.Drawing.Color.White;
        this.btnVoltarTaxas.EnabledAnteriorBusca = false;
        this.btnVoltarTaxas.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
        this.btnVoltarTaxas.FlatAppearance.BorderSize = 0;
        this.btnVoltarTaxas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnVoltarTaxas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.btnVoltarTaxas.Image = global::JalneRo.Properties.Resources.back_azul_32;
        this.btnVoltarTaxas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnVoltarTaxas.Location = new System.Drawing.Point(1, 1);
        this.btnVoltarTaxas.Name = "btnVoltarTaxas";
        this.btnVoltarTaxas.Size = new System.Drawing.Size(84, 38);
        this.btnVoltarTaxas.TabIndex = 123;
        this.btnVoltarTaxas.TabStop = false;
        this.btnVoltarTaxas.Text = "            Esc\r\n            Voltar";
        this.btnVoltarTaxas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.ttpPagamento.SetToolTip(this.btnVoltarTaxas, "Pressione Esc ou Enter para voltar");
        this.btnVoltarTaxas.UseVisualStyleBackColor = false;
        this.btnVoltarTaxas.Click += new System.EventHandler(this.btnVoltarTaxas_Click);
        // 
        // btnVoltarTroco
        // 
        this.btnVoltarTroco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btnVoltarTroco.AutoState_User = true;
        this.btnVoltarTroco.BackColor = System.Drawing.Color.White;
        this.btnVoltarTroco.EnabledAnteriorBusca = false;
        this.btnVoltarTroco.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
        this.btnVoltarTroco.FlatAppearance.BorderSize = 0;
        this.btnVoltarTroco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnVoltarTroco.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.btnVoltarTroco.Image = global::JalneRo.Properties.Resources.back_azul_32;
        this.btnVoltarTroco.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnVoltarTroco.Location = new System.Drawing.Point(1, 1);
        this.btnVoltarTroco.Name = "btnVoltarTroco";
        this.btnVoltarTroco.Size = new System.Drawing.Size(84, 38);
        this.btnVoltarTroco.TabIndex = 123;
        this.btnVoltarTroco.TabStop = false;
        this.btnVoltarTroco.Text = "            Esc\r\n            Voltar";
        this.btnVoltarTroco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.ttpPagamento.SetToolTip(this.btnVoltarTroco, "Pressione Esc ou Enter para voltar");
        this.btnVoltarTroco.UseVisualStyleBackColor = false;
        this.btnVoltarTroco.Click += new System.EventHandler(this.btnVoltarTroco_Click);
        // 
        // pnlFormasPagamento
        // 
        this.pnlFormasPagamento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
        this.pnlFormasPagamento.AutoState_User = true;
        this.pnlFormasPagamento.BackColor = System.Drawing.SystemColors.Window;
        this.pnlFormasPagamento.Controls.Add(this.pnlOrdemPagamento);
        this.pnlFormasPagamento.Controls.Add(this.lblTituloTroco);
        this.pnlFormasPagamento.Controls.Add(this.lblTituloFaltaPagar);
        this.pnlFormasPagamento.Controls.Add(this.lblAvisoAmbienteHomologacao);
        this.pnlFormasPagamento.Controls.Add(this.pnlInfoSemPagamento);
        this.pnlFormasPagamento.Controls.Add(this.lblTituloTotalPago);
        this.pnlFormasPagamento.Controls.Add(this.lblTotalPago);
        this.pnlFormasPagamento.Controls.Add(this.lblMensagem);
        this.pnlFormasPagamento.Controls.Add(this.dtgParcelas);
        this.pnlFormasPagamento.Controls.Add(this.lblTroco);
        this.pnlFormasPagamento.Controls.Add(this.lblFaltaPagar);
        this.pnlFormasPagamento.EnabledAnteriorBusca = false;
        this.pnlFormasPagamento.Location = new System.Drawing.Point(459, 11);
        this.pnlFormasPagamento.Name = "pnlFormasPagamento";
        this.pnlFormasPagamento.Size = new System.Drawing.Size(492, 294);
        this.pnlFormasPagamento.TabIndex = 0;
        // 
        // pnlOrdemPagamento
        // 
        this.pnlOrdemPagamento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.pnlOrdemPagamento.AutoState_User = true;
        this.pnlOrdemPagamento.BackColor = System.Drawing.Color.Transparent;
        this.pnlOrdemPagamento.Controls.Add(this.btnTentarNovamenteOrdemPagamento);
        this.pnlOrdemPagamento.Controls.Add(this.btnCancelarOrdemPagamento);
        this.pnlOrdemPagamento.Controls.Add(this.pbxOrdemPagamentoLoading);
        this.pnlOrdemPagamento.Controls.Add(this.lblOrdemPagamentoStatus);
        this.pnlOrdemPagamento.Controls.Add(this.lblOrdemPagamentoTitulo);
        this.pnlOrdemPagamento.Controls.Add(this.lblLogoOrdemPagamento);
        this.pnlOrdemPagamento.Controls.Add(this.lblOrdemPagamentoFinalizada);
        this.pnlOrdemPagamento.EnabledAnteriorBusca = false;
        this.pnlOrdemPagamento.ForeColor = System.Drawing.SystemColors.AppWorkspace;
        this.pnlOrdemPagamento.Location = new System.Drawing.Point(0, 1);
        this.pnlOrdemPagamento.Name = "pnlOrdemPagamento";
        this.pnlOrdemPagamento.Size = new System.Drawing.Size(492, 59);
        this.pnlOrdemPagamento.TabIndex = 117;
        // 
        // btnTentarNovamenteOrdemPagamento
        // 
        this.btnTentarNovamenteOrdemPagamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnTentarNovamenteOrdemPagamento.AutoSize = true;
        this.btnTentarNovamenteOrdemPagamento.AutoState_User = true;
        this.btnTentarNovamenteOrdemPagamento.BackgroundImage = global::JalneRo.Properties.Resources.refresh_16;
        this.btnTentarNovamenteOrdemPagamento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.btnTentarNovamenteOrdemPagamento.EnabledAnteriorBusca = false;
        this.btnTentarNovamenteOrdemPagamento.FlatAppearance.BorderSize = 0;
        this.btnTentarNovamenteOrdemPagamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnTentarNovamenteOrdemPagamento.Location = new System.Drawing.Point(427, 18);
        this.btnTentarNovamenteOrdemPagamento.Name = "btnTentarNovamenteOrdemPagamento";
        this.btnTentarNovamenteOrdemPagamento.Size = new System.Drawing.Size(25, 25);
        this.btnTentarNovamenteOrdemPagamento.TabIndex = 6;
        this.btnTentarNovamenteOrdemPagamento.UseVisualStyleBackColor = true;
        this.btnTentarNovamenteOrdemPagamento.Click += new System.EventHandler(this.btnTentarNovamenteOrdemPagamento_Click);
        // 
        // btnCancelarOrdemPagamento
        // 
        this.btnCancelarOrdemPagamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnCancelarOrdemPagamento.AutoSize = true;
        this.btnCancelarOrdemPagamento.AutoState_User = true;
        this.btnCancelarOrdemPagamento.BackgroundImage = global::JalneRo.Properties.Resources.delete_16;
        this.btnCancelarOrdemPagamento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.btnCancelarOrdemPagamento.EnabledAnteriorBusca = false;
        this.btnCancelarOrdemPagamento.FlatAppearance.BorderSize = 0;
        this.btnCancelarOrdemPagamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnCancelarOrdemPagamento.Location = new System.Drawing.Point(458, 18);
        this.btnCancelarOrdemPagamento.Name = "btnCancelarOrdemPagamento";
        this.btnCancelarOrdemPagamento.Size = new System.Drawing.Size(25, 25);
        this.btnCancelarOrdemPagamento.TabIndex = 5;
        this.btnCancelarOrdemPagamento.UseVisualStyleBackColor = true;
        this.btnCancelarOrdemPagamento.Click += new System.EventHandler(this.btnCancelarOrdemPagamento_Click);
        // 
        // pbxOrdemPagamentoLoading
        // 
        this.pbxOrdemPagamentoLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.pbxOrdemPagamentoLoading.BackColor = System.Drawing.Color.Transparent;
        this.pbxOrdemPagamentoLoading.Cursor = System.Windows.Forms.Cursors.Default;
        this.pbxOrdemPagamentoLoading.EnabledAnteriorBusca = false;
        this.pbxOrdemPagamentoLoading.Location = new System.Drawing.Point(445, 20);
        this.pbxOrdemPagamentoLoading.Name = "pbxOrdemPagamentoLoading";
        this.pbxOrdemPagamentoLoading.Size = new System.Drawing.Size(38, 27);
        this.pbxOrdemPagamentoLoading.TabIndex = 4;
        this.pbxOrdemPagamentoLoading.TabStop = false;
        this.pbxOrdemPagamentoLoading.TamanhoMaximo_User = new System.Drawing.Size(800, 600);
        // 
        // lblOrdemPagamentoStatus
        // 
        this.lblOrdemPagamentoStatus.AutoState_User = true;
        this.lblOrdemPagamentoStatus.BackColor = System.Drawing.Color.Transparent;
        this.lblOrdemPagamentoStatus.EnabledAnteriorBusca = false;
        this.lblOrdemPagamentoStatus.Location = new System.Drawing.Point(49, 33);
        this.lblOrdemPagamentoStatus.Name = "lblOrdemPagamentoStatus";
        this.lblOrdemPagamentoStatus.Size = new System.Drawing.Size(375, 26);
        this.lblOrdemPagamentoStatus.TabIndex = 2;
        this.lblOrdemPagamentoStatus.Text = "Status";
        // 
        // lblOrdemPagamentoTitulo
        // 
        this.lblOrdemPagamentoTitulo.AutoSize = true;
        this.lblOrdemPagamentoTitulo.AutoState_User = true;
        this.lblOrdemPagamentoTitulo.BackColor = System.Drawing.Color.Transparent;
        this.lblOrdemPagamentoTitulo.EnabledAnteriorBusca = false;
        this.lblOrdemPagamentoTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblOrdemPagamentoTitulo.ForeColor = System.Drawing.Color.Black;
        this.lblOrdemPagamentoTitulo.Location = new System.Drawing.Point(48, 17);
        this.lblOrdemPagamentoTitulo.Name = "lblOrdemPagamentoTitulo";
        this.lblOrdemPagamentoTitulo.Size = new System.Drawing.Size(140, 16);
        this.lblOrdemPagamentoTitulo.TabIndex = 1;
        this.lblOrdemPagamentoTitulo.Text = "Ordem de Pagamento";
        // 
        // lblLogoOrdemPagamento
        // 
        this.lblLogoOrdemPagamento.AutoState_User = true;
        this.lblLogoOrdemPagamento.BackColor = System.Drawing.Color.Transparent;
        this.lblLogoOrdemPagamento.EnabledAnteriorBusca = false;
        this.lblLogoOrdemPagamento.Image = global::JalneRo.Properties.Resources.OrdemPagamento_32;
        this.lblLogoOrdemPagamento.Location = new System.Drawing.Point(3, 8);
        this.lblLogoOrdemPagamento.Name = "lblLogoOrdemPagamento";
        this.lblLogoOrdemPagamento.Size = new System.Drawing.Size(42, 47);
        this.lblLogoOrdemPagamento.TabIndex = 0;
        // 
        // lblOrdemPagamentoFinalizada
        // 
        this.lblOrdemPagamentoFinalizada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lblOrdemPagamentoFinalizada.AutoState_User = true;
        this.lblOrdemPagamentoFinalizada.BackColor = System.Drawing.Color.Transparent;
        this.lblOrdemPagamentoFinalizada.EnabledAnteriorBusca = false;
        this.lblOrdemPagamentoFinalizada.Image = global::JalneRo.Properties.Resources.check_16;
        this.lblOrdemPagamentoFinalizada.Location = new System.Drawing.Point(458, 18);
        this.lblOrdemPagamentoFinalizada.Name = "lblOrdemPagamentoFinalizada";
        this.lblOrdemPagamentoFinalizada.Size = new System.Drawing.Size(25, 25);
        this.lblOrdemPagamentoFinalizada.TabIndex = 7;
        // 
        // lblTituloTroco
        // 
        this.lblTituloTroco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lblTituloTroco.AutoSize = true;
        this.lblTituloTroco.AutoState_User = true;
        this.lblTituloTroco.BackColor = System.Drawing.Color.Transparent;
        this.lblTituloTroco.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPagamento, "TituloTrocoSaida", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        this.lblTituloTroco.EnabledAnteriorBusca = false;
        this.lblTituloTroco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTituloTroco.ForeColor = System.Drawing.Color.Black;
        this.lblTituloTroco.Location = new System.Drawing.Point(413, 243);
        this.lblTituloTroco.Name = "lblTituloTroco";
        this.lblTituloTroco.Size = new System.Drawing.Size(80, 13);
        this.lblTituloTroco.TabIndex = 115;
        this.lblTituloTroco.Text = "Troco: Dinheiro";
        this.lblTituloTroco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblTituloFaltaPagar
        // 
        this.lblTituloFaltaPagar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lblTituloFaltaPagar.AutoSize = true;
        this.lblTituloFaltaPagar.AutoState_User = true;
        this.lblTituloFaltaPagar.BackColor = System.Drawing.Color.Transparent;
        this.lblTituloFaltaPagar.EnabledAnteriorBusca = false;
        this.lblTituloFaltaPagar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTituloFaltaPagar.ForeColor = System.Drawing.Color.Black;
        this.lblTituloFaltaPagar.Location = new System.Drawing.Point(432, 243);
        this.lblTituloFaltaPagar.Name = "lblTituloFaltaPagar";
        this.lblTituloFaltaPagar.Size = new System.Drawing.Size(60, 13);
        this.lblTituloFaltaPagar.TabIndex = 107;
        this.lblTituloFaltaPagar.Text = "Falta pagar";
        // 
        // lblAvisoAmbienteHomologacao
        // 
        this.lblAvisoAmbienteHomologacao.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
        this.lblAvisoAmbienteHomologacao.AutoState_User = true;
        this.lblAvisoAmbienteHomologacao.BackColor = System.Drawing.Color.Transparent;
        this.lblAvisoAmbienteHomologacao.EnabledAnteriorBusca = false;
        this.lblAvisoAmbienteHomologacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblAvisoAmbienteHomologacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(210)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lblAvisoAmbienteHomologacao.Image = global::JalneRo.Properties.Resources.exclamation_32;
        this.lblAvisoAmbienteHomologacao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblAvisoAmbienteHomologacao.Location = new System.Drawing.Point(162, 247);
        this.lblAvisoAmbienteHomologacao.Name = "lblAvisoAmbienteHomologacao";
        this.lblAvisoAmbienteHomologacao.Size = new System.Drawing.Size(169, 37);
        this.lblAvisoAmbienteHomologacao.TabIndex = 107;
        this.lblAvisoAmbienteHomologacao.Text = "NFC-e em ambiente\r\nde HOMOLOGAÇÃO";
        this.lblAvisoAmbienteHomologacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lblAvisoAmbienteHomologacao.Visible = false;
        // 
        // pnlInfoSemPagamento
        // 
        this.pnlInfoSemPagamento.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.pnlInfoSemPagamento.AutoState_User = true;
        this.pnlInfoSemPagamento.BackColor = System.Drawing.Color.Transparent;
        this.pnlInfoSemPagamento.Controls.Add(this.lblSemPagamentoMensagem3);
        this.pnlInfoSemPagamento.Controls.Add(this.labelDefault3);
        this.pnlInfoSemPagamento.Controls.Add(this.lblSemPagamentoMensagem2);
        this.pnlInfoSemPagamento.Controls.Add(this.lblSemPagamentoMensagem1);
        this.pnlInfoSemPagamento.EnabledAnteriorBusca = false;
        this.pnlInfoSemPagamento.Location = new System.Drawing.Point(48, 82);
        this.pnlInfoSemPagamento.Name = "pnlInfoSemPagamento";
        this.pnlInfoSemPagamento.Size = new System.Drawing.Size(396, 80);
        this.pnlInfoSemPagamento.TabIndex = 113;
        // 
        // lblSemPagamentoMensagem3
        // 
        this.lblSemPagamentoMensagem3.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblSemPagamentoMensagem3.AutoState_User = true;
        this.lblSemPagamentoMensagem3.BackColor = System.Drawing.SystemColors.Window;
        this.lblSemPagamentoMensagem3.EnabledAnteriorBusca = false;
        this.lblSemPagamentoMensagem3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblSemPagamentoMensagem3.ForeColor = System.Drawing.SystemColors.GrayText;
        this.lblSemPagamentoMensagem3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblSemPagamentoMensagem3.Location = new System.Drawing.Point(51, 33);
        this.lblSemPagamentoMensagem3.Name = "lblSemPagamentoMensagem3";
        this.lblSemPagamentoMensagem3.Size = new System.Drawing.Size(294, 16);
        this.lblSemPagamentoMensagem3.TabIndex = 113;
        this.lblSemPagamentoMensagem3.Text = "Selecione uma forma de pagamento abaixo.";
        this.lblSemPagamentoMensagem3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.lblSemPagamentoMensagem3.Visible = false;
        // 
        // labelDefault3
        // 
        this.labelDefault3.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.labelDefault3.AutoState_User = true;
        this.labelDefault3.BackColor = System.Drawing.SystemColors.Window;
        this.labelDefault3.EnabledAnteriorBusca = false;
        this.labelDefault3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelDefault3.ForeColor = System.Drawing.SystemColors.GrayText;
        this.labelDefault3.Location = new System.Drawing.Point(22, 13);
        this.labelDefault3.Name = "labelDefault3";
        this.labelDefault3.Size = new System.Drawing.Size(352, 16);
        this.labelDefault3.TabIndex = 111;
        this.labelDefault3.Text = "Sem pagamento.";
        this.labelDefault3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblSemPagamentoMensagem2
        // 
        this.lblSemPagamentoMensagem2.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblSemPagamentoMensagem2.AutoState_User = true;
        this.lblSemPagamentoMensagem2.BackColor = System.Drawing.SystemColors.Window;
        this.lblSemPagamentoMensagem2.EnabledAnteriorBusca = false;
        this.lblSemPagamentoMensagem2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblSemPagamentoMensagem2.ForeColor = System.Drawing.SystemColors.GrayText;
        this.lblSemPagamentoMensagem2.Image = ((System.Drawing.Image)(resources.GetObject("lblSemPagamentoMensagem2.Image")));
        this.lblSemPagamentoMensagem2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblSemPagamentoMensagem2.Location = new System.Drawing.Point(20, 52);
        this.lblSemPagamentoMensagem2.Name = "lblSemPagamentoMensagem2";
        this.lblSemPagamentoMensagem2.Size = new System.Drawing.Size(294, 16);
        this.lblSemPagamentoMensagem2.TabIndex = 112;
        this.lblSemPagamentoMensagem2.Text = "Selecione uma forma de pagamento abaixo.";
        this.lblSemPagamentoMensagem2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblSemPagamentoMensagem1
        // 
        this.lblSemPagamentoMensagem1.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblSemPagamentoMensagem1.AutoState_User = true;
        this.lblSemPagamentoMensagem1.BackColor = System.Drawing.SystemColors.Window;
        this.lblSemPagamentoMensagem1.EnabledAnteriorBusca = false;
        this.lblSemPagamentoMensagem1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblSemPagamentoMensagem1.ForeColor = System.Drawing.SystemColors.GrayText;
        this.lblSemPagamentoMensagem1.Image = ((System.Drawing.Image)(resources.GetObject("lblSemPagamentoMensagem1.Image")));
        this.lblSemPagamentoMensagem1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblSemPagamentoMensagem1.Location = new System.Drawing.Point(20, 33);
        this.lblSemPagamentoMensagem1.Name = "lblSemPagamentoMensagem1";
        this.lblSemPagamentoMensagem1.Size = new System.Drawing.Size(356, 16);
        this.lblSemPagamentoMensagem1.TabIndex = 112;
        this.lblSemPagamentoMensagem1.Text = "Selecione os produtos à esquerda para dividir a conta.";
        this.lblSemPagamentoMensagem1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblTituloTotalPago
        // 
        this.lblTituloTotalPago.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.lblTituloTotalPago.AutoSize = true;
        this.lblTituloTotalPago.AutoState_User = true;
        this.lblTituloTotalPago.BackColor = System.Drawing.Color.Transparent;
        this.lblTituloTotalPago.EnabledAnteriorBusca = false;
        this.lblTituloTotalPago.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTituloTotalPago.ForeColor = System.Drawing.Color.Black;
        this.lblTituloTotalPago.Location = new System.Drawing.Point(0, 246);
        this.lblTituloTotalPago.Name = "lblTituloTotalPago";
        this.lblTituloTotalPago.Size = new System.Drawing.Size(58, 13);
        this.lblTituloTotalPago.TabIndex = 24;
        this.lblTituloTotalPago.Text = "Total pago";
        // 
        // lblTotalPago
        // 
        this.lblTotalPago.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.lblTotalPago.AutoState_User = true;
        this.lblTotalPago.BackColor = System.Drawing.Color.Transparent;
        this.lblTotalPago.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPagamento, "ValorTotalParcelas", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "C2"));
        this.lblTotalPago.EnabledAnteriorBusca = false;
        this.lblTotalPago.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTotalPago.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(57)))));
        this.lblTotalPago.Location = new System.Drawing.Point(-3, 255);
        this.lblTotalPago.Name = "lblTotalPago";
        this.lblTotalPago.Size = new System.Drawing.Size(218, 29);
        this.lblTotalPago.TabIndex = 25;
        this.lblTotalPago.Text = "R$ 9.999,99";
        this.lblTotalPago.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // lblMensagem
        // 
        this.lblMensagem.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblMensagem.AutoState_User = true;
        this.lblMensagem.BackColor = System.Drawing.SystemColors.Window;
        this.lblMensagem.EnabledAnteriorBusca = false;
        this.lblMensagem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblMensagem.ForeColor = System.Drawing.SystemColors.GrayText;
        this.lblMensagem.Location = new System.Drawing.Point(48, 120);
        this.lblMensagem.Name = "lblMensagem";
        this.lblMensagem.Size = new System.Drawing.Size(396, 37);
        this.lblMensagem.TabIndex = 104;
        this.lblMensagem.Text = "Não existe valor a ser acertado\r\nNenhuma condição de pagamento disponível para es" +
            "ta venda";
        this.lblMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblTroco
        // 
        this.lblTroco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lblTroco.AutoState_User = true;
        this.lblTroco.BackColor = System.Drawing.Color.Transparent;
        this.lblTroco.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPagamento, "ValorTrocoSaida", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "C2"));
        this.lblTroco.EnabledAnteriorBusca = false;
        this.lblTroco.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTroco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.lblTroco.Location = new System.Drawing.Point(259, 255);
        this.lblTroco.Name = "lblTroco";
        this.lblTroco.Size = new System.Drawing.Size(238, 29);
        this.lblTroco.TabIndex = 23;
        this.lblTroco.Text = "R$ 50,00";
        this.lblTroco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lblTroco.Visible = false;
        // 
        // lblFaltaPagar
        // 
        this.lblFaltaPagar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lblFaltaPagar.AutoState_User = true;
        this.lblFaltaPagar.BackColor = System.Drawing.Color.Transparent;
        this.lblFaltaPagar.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPagamento, "ValorFaltaPagar", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "C2"));
        this.lblFaltaPagar.EnabledAnteriorBusca = false;
        this.lblFaltaPagar.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblFaltaPagar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(145)))));
        this.lblFaltaPagar.Location = new System.Drawing.Point(259, 255);
        this.lblFaltaPagar.Name = "lblFaltaPagar";
        this.lblFaltaPagar.Size = new System.Drawing.Size(238, 29);
        this.lblFaltaPagar.TabIndex = 109;
        this.lblFaltaPagar.Text = "R$ 50,00";
        this.lblFaltaPagar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // tsmContingenciaOffline
        // 
        this.tsmContingenciaOffline.CheckOnClick = true;
        this.tsmContingenciaOffline.Name = "tsmContingenciaOffline";
        this.tsmContingenciaOffline.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
        this.tsmContingenciaOffline.ShowShortcutKeys = false;
        this.tsmContingenciaOffline.Size = new System.Drawing.Size(184, 32);
        this.tsmContingenciaOffline.Text = "&1 Contingência offline";
        this.tsmContingenciaOffline.Click += new System.EventHandler(this.tsmContingenciaOffline_Click);
        // 
        // ttpAutTef
        // 
        this.ttpAutTef.ToolTipTitle = "Código de autorização da transação";
        // 
        // sstOpcoes
        // 
        this.sstOpcoes.AutoSize = false;
        this.sstOpcoes.AutoState_User = false;
        this.sstOpcoes.BackColor = System.Drawing.Color.Transparent;
        this.sstOpcoes.Dock = System.Windows.Forms.DockStyle.Fill;
        this.sstOpcoes.EnabledAnteriorBusca = false;
        this.sstOpcoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSair,
            this.tsbFinalizar,
            this.tsbSalvar,
            this.tsbOpcoes,
            this.tsbCliente});
        this.sstOpcoes.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
        this.sstOpcoes.Location = new System.Drawing.Point(0, 0);
        this.sstOpcoes.Name = "sstOpcoes";
        this.sstOpcoes.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
        this.sstOpcoes.ShowItemToolTips = true;
        this.sstOpcoes.Size = new System.Drawing.Size(2486, 40);
        this.sstOpcoes.SizingGrip = false;
        this.sstOpcoes.TabIndex = 20;
        this.sstOpcoes.VerticalPaddingSubitems = new System.Nullable<int>(5);
        // 
        // tsbSair
        // 
        this.tsbSair.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.tsbSair.ForeColor = System.Drawing.SystemColors.Window;
        this.tsbSair.Image = global::JalneRo.Properties.Resources.exit_azul_32;
        this.tsbSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.tsbSair.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.tsbSair.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsbSair.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
        this.tsbSair.Name = "tsbSair";
        this.tsbSair.ShowDropDownArrow = false;
        this.tsbSair.Size = new System.Drawing.Size(62, 36);
        this.tsbSair.Text = "Esc\r\nSair";
        this.tsbSair.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.tsbSair.Click += new System.EventHandler(this.tsmSair_Click);
        // 
        // tsbFinalizar
        // 
        this.tsbFinalizar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.tsbFinalizar.ForeColor = System.Drawing.SystemColors.Window;
        this.tsbFinalizar.Image = global::JalneRo.Properties.Resources.confirmar_azul_32;
        this.tsbFinalizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.tsbFinalizar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.tsbFinalizar.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsbFinalizar.Margin = new System.Windows.Forms.Padding(5, 2, 0, 2);
        this.tsbFinalizar.Name = "tsbFinalizar";
        this.tsbFinalizar.ShowDropDownArrow = false;
        this.tsbFinalizar.Size = new System.Drawing.Size(102, 36);
        this.tsbFinalizar.Text = "F9 ou Enter\r\nFinalizar";
        this.tsbFinalizar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.tsbFinalizar.ToolTipText = "F9 ou Enter\r\nFinalizar";
        this.tsbFinalizar.Click += new System.EventHandler(this.tsbFinalizar_Click);
        // 
        // tsbSalvar
        // 
        this.tsbSalvar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.tsbSalvar.ForeColor = System.Drawing.SystemColors.Window;
        this.tsbSalvar.Image = global::JalneRo.Properties.Resources.save_azul_32;
        this.tsbSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.tsbSalvar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.tsbSalvar.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsbSalvar.Margin = new System.Windows.Forms.Padding(5, 2, 0, 2);
        this.tsbSalvar.Name = "tsbSalvar";
        this.tsbSalvar.ShowDropDownArrow = false;
        this.tsbSalvar.Size = new System.Drawing.Size(76, 36);
        this.tsbSalvar.Text = "Ctrl+S\r\nSalvar";
        this.tsbSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.tsbSalvar.ToolTipText = "Ctrl+S\r\nSalvar";
        this.tsbSalvar.Click += new System.EventHandler(this.tsmSalvar_Click);
        // 
        // tsbOpcoes
        // 
        this.tsbOpcoes.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.tsbOpcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmContingenciaOffline});
        this.tsbOpcoes.ForeColor = System.Drawing.SystemColors.Window;
        this.tsbOpcoes.Image = global::JalneRo.Properties.Resources.settings_azul_32;
        this.tsbOpcoes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.tsbOpcoes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.tsbOpcoes.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsbOpcoes.Margin = new System.Windows.Forms.Padding(0, 2, 5, 2);
        this.tsbOpcoes.Name = "tsbOpcoes";
        this.tsbOpcoes.Size = new System.Drawing.Size(92, 36);
        this.tsbOpcoes.Text = "F12\r\nOpções";
        this.tsbOpcoes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // tsbCliente
        // 
        this.tsbCliente.ForeColor = System.Drawing.SystemColors.Window;
        this.tsbCliente.Margin = new System.Windows.Forms.Padding(5, 2, 0, 2);
        this.tsbCliente.Name = "tsbCliente";
        this.tsbCliente.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
        this.tsbCliente.ShowDropDownArrow = false;
        this.tsbCliente.Size = new System.Drawing.Size(92, 36);
        this.tsbCliente.Text = "F10 - Cliente: \r\nNão informado";
        this.tsbCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.tsbCliente.Click += new System.EventHandler(this.tsbCliente_Click);
        // 
        // pnlRodape
        // 
        this.pnlRodape.AutoState_User = true;
        this.pnlRodape.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(157)))), ((int)(((byte)(187)))));
        this.pnlRodape.Controls.Add(this.pnlNumeroPessoas);
        this.pnlRodape.Controls.Add(this.sstOpcoes);
        this.pnlRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnlRodape.EnabledAnteriorBusca = false;
        this.pnlRodape.Location = new System.Drawing.Point(0, 413);
        this.pnlRodape.Name = "pnlRodape";
        this.pnlRodape.Size = new System.Drawing.Size(2486, 40);
        this.pnlRodape.TabIndex = 26;
        // 
        // pnlNumeroPessoas
        // 
        this.pnlNumeroPessoas.AutoState_User = true;
        this.pnlNumeroPessoas.BackColor = System.Drawing.Color.Transparent;
        this.pnlNumeroPessoas.Controls.Add(this.lblValorPorPessoa);
        this.pnlNumeroPessoas.Controls.Add(this.uscNumericUpDownTouch);
        this.pnlNumeroPessoas.Controls.Add(this.labelDefault2);
        this.pnlNumeroPessoas.Controls.Add(this.labelDefault1);
        this.pnlNumeroPessoas.EnabledAnteriorBusca = false;
        this.pnlNumeroPessoas.Location = new System.Drawing.Point(186, 2);
        this.pnlNumeroPessoas.Name = "pnlNumeroPessoas";
        this.pnlNumeroPessoas.Size = new System.Drawing.Size(272, 37);
        this.pnlNumeroPessoas.TabIndex = 21;
        // 
        // lblValorPorPessoa
        // 
        this.lblValorPorPessoa.AutoSize = true;
        this.lblValorPorPessoa.AutoState_User = true;
        this.lblValorPorPessoa.BackColor = System.Drawing.Color.Transparent;
        this.lblValorPorPessoa.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPagamento, "ValorPorPessoa", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "C2"));
        this.lblValorPorPessoa.EnabledAnteriorBusca = false;
        this.lblValorPorPessoa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblValorPorPessoa.ForeColor = System.Drawing.Color.White;
        this.lblValorPorPessoa.Location = new System.Drawing.Point(201, 15);
        this.lblValorPorPessoa.Name = "lblValorPorPessoa";
        this.lblValorPorPessoa.Size = new System.Drawing.Size(50, 15);
        this.lblValorPorPessoa.TabIndex = 3;
        this.lblValorPorPessoa.Text = "R$ 0,00";
        // 
        // uscNumericUpDownTouch
        // 
        this.uscNumericUpDownTouch.AutoState_User = true;
        this.uscNumericUpDownTouch.BackColor = System.Drawing.Color.Transparent;
        this.uscNumericUpDownTouch.DataBindings.Add(new System.Windows.Forms.Binding("Valor_User", this.bdsPagamento, "NumeroPessoas", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        this.uscNumericUpDownTouch.EnabledAnteriorBusca = false;
        this.uscNumericUpDownTouch.Location = new System.Drawing.Point(80, 3);
        this.uscNumericUpDownTouch.Name = "uscNumericUpDownTouch";
        this.uscNumericUpDownTouch.Size = new System.Drawing.Size(115, 30);
        this.uscNumericUpDownTouch.TabIndex = 6;
        this.uscNumericUpDownTouch.TabStop = false;
        // 
        // labelDefault2
        // 
        this.labelDefault2.AutoSize = true;
        this.labelDefault2.AutoState_User = true;
        this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
        this.labelDefault2.EnabledAnteriorBusca = false;
        this.labelDefault2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelDefault2.ForeColor = System.Drawing.Color.White;
        this.labelDefault2.Location = new System.Drawing.Point(201, 1);
        this.labelDefault2.Name = "labelDefault2";
        this.labelDefault2.Size = new System.Drawing.Size(75, 15);
        this.labelDefault2.TabIndex = 2;
        this.labelDefault2.Text = "Por pessoa: ";
        // 
        // labelDefault1
        // 
        this.labelDefault1.AutoSize = true;
        this.labelDefault1.AutoState_User = true;
        this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
        this.labelDefault1.EnabledAnteriorBusca = false;
        this.labelDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelDefault1.ForeColor = System.Drawing.Color.White;
        this.labelDefault1.Location = new System.Drawing.Point(7, 10);
        this.labelDefault1.Name = "labelDefault1";
        this.labelDefault1.Size = new System.Drawing.Size(73, 15);
        this.labelDefault1.TabIndex = 0;
        this.labelDefault1.Text = "Nº Pessoas:";
        // 
        // dtgFormaPagamentoTroco
        // 
        this.dtgFormaPagamentoTroco.AllowUserToAddRows = false;
        this.dtgFormaPagamentoTroco.AllowUserToAlterStructOnReadOnly_User = false;
        this.dtgFormaPagamentoTroco.AllowUserToResizeColumns = false;
        this.dtgFormaPagamentoTroco.AllowUserToResizeRows = false;
        this.dtgFormaPagamentoTroco.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.dtgFormaPagamentoTroco.AutoState_User = true;
        this.dtgFormaPagamentoTroco.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
        this.dtgFormaPagamentoTroco.BackgroundColor = System.Drawing.SystemColors.Window;
        this.dtgFormaPagamentoTroco.Border_User = false;
        this.dtgFormaPagamentoTroco.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.dtgFormaPagamentoTroco.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
        this.dtgFormaPagamentoTroco.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
        this.dtgFormaPagamentoTroco.CmsConfigVisibleColumns = null;
        this.dtgFormaPagamentoTroco.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
        dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dtgFormaPagamentoTroco.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
        this.dtgFormaPagamentoTroco.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dtgFormaPagamentoTroco.ColumnHeadersVisible = false;
        this.dtgFormaPagamentoTroco.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.formaPagamentoTrocoSaidaColumn});
        this.dtgFormaPagamentoTroco.ContextMenuStrip = this.cmsOpcoesSaida;
        this.dtgFormaPagamentoTroco.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
        this.dtgFormaPagamentoTroco.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
        dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
        dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
        dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.dtgFormaPagamentoTroco.DefaultCellStyle = dataGridViewCellStyle8;
        this.dtgFormaPagamentoTroco.DesabilitarCoresPadroes_User = true;
        this.dtgFormaPagamentoTroco.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dtgFormaPagamentoTroco.EnabledAnteriorBusca = false;
        this.dtgFormaPagamentoTroco.Location = new System.Drawing.Point(0, 0);
        this.dtgFormaPagamentoTroco.MultiSelect = false;
        this.dtgFormaPagamentoTroco.Name = "dtgFormaPagamentoTroco";
        this.dtgFormaPagamentoTroco.ReadOnly = true;
        this.dtgFormaPagamentoTroco.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.dtgFormaPagamentoTroco.RowHeadersVisible = false;
        this.dtgFormaPagamentoTroco.RowHeadersWidth = 25;
        this.dtgFormaPagamentoTroco.RowTemplate.Height = 36;
        this.dtgFormaPagamentoTroco.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
        this.dtgFormaPagamentoTroco.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
        this.dtgFormaPagamentoTroco.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.dtgFormaPagamentoTroco.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
        this.dtgFormaPagamentoTroco.Size = new System.Drawing.Size(492, 353);
        this.dtgFormaPagamentoTroco.StandardTab = true;
        this.dtgFormaPagamentoTroco.TabIndex = 0;
        this.dtgFormaPagamentoTroco.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgFormasPagamentoTroco_CellClick);
        // 
        // formaPagamentoTrocoSaidaColumn
        // 
        dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.formaPagamentoTrocoSaidaColumn.DefaultCellStyle = dataGridViewCellStyle9;
        this.formaPagamentoTrocoSaidaColumn.ExportarParaExcel = true;
        this.formaPagamentoTrocoSaidaColumn.HeaderText = "Forma de pagamento do troco/saída";
        this.formaPagamentoTrocoSaidaColumn.Name = "formaPagamentoTrocoSaidaColumn";
        this.formaPagamentoTrocoSaidaColumn.ReadOnly = true;
        // 
        // cmsOpcoesSaida
        // 
        this.cmsOpcoesSaida.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmInformarVencimentoCheque});
        this.cmsOpcoesSaida.Name = "cmsOpcoesSaida";
        this.cmsOpcoesSaida.Size = new System.Drawing.Size(197, 54);
        // 
        // tsmInformarVencimentoCheque
        // 
        this.tsmInformarVencimentoCheque.Name = "tsmInformarVencimentoCheque";
        this.tsmInformarVencimentoCheque.Size = new System.Drawing.Size(196, 22);
        this.tsmInformarVencimentoCheque.Text = "&Vencimento do cheque";
        this.tsmInformarVencimentoCheque.Click += new System.EventHandler(this.tsmInformarVencimentoCheque_Click);
        // 
        // dtgOpcoesIniciais
        // 
        this.dtgOpcoesIniciais.AllowUserToAddRows = false;
        this.dtgOpcoesIniciais.AllowUserToAlterStructOnReadOnly_User = false;
        this.dtgOpcoesIniciais.AllowUserToResizeColumns = false;
        this.dtgOpcoesIniciais.AllowUserToResizeRows = false;
        this.dtgOpcoesIniciais.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.dtgOpcoesIniciais.AutoState_User = true;
        this.dtgOpcoesIniciais.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
        this.dtgOpcoesIniciais.BackgroundColor = System.Drawing.SystemColors.Window;
        this.dtgOpcoesIniciais.Border_User = false;
        this.dtgOpcoesIniciais.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.dtgOpcoesIniciais.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
        this.dtgOpcoesIniciais.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
        this.dtgOpcoesIniciais.CmsConfigVisibleColumns = null;
        this.dtgOpcoesIniciais.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
        dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dtgOpcoesIniciais.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
        this.dtgOpcoesIniciais.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dtgOpcoesIniciais.ColumnHeadersVisible = false;
        this.dtgOpcoesIniciais.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnDefault1});
        this.dtgOpcoesIniciais.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
        this.dtgOpcoesIniciais.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
        dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
        dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
        dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.dtgOpcoesIniciais.DefaultCellStyle = dataGridViewCellStyle11;
        this.dtgOpcoesIniciais.DesabilitarCoresPadroes_User = true;
        this.dtgOpcoesIniciais.EnabledAnteriorBusca = false;
        this.dtgOpcoesIniciais.Location = new System.Drawing.Point(962, 11);
        this.dtgOpcoesIniciais.MultiSelect = false;
        this.dtgOpcoesIniciais.Name = "dtgOpcoesIniciais";
        this.dtgOpcoesIniciais.ReadOnly = true;
        this.dtgOpcoesIniciais.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.dtgOpcoesIniciais.RowHeadersVisible = false;
        this.dtgOpcoesIniciais.RowHeadersWidth = 25;
        this.dtgOpcoesIniciais.RowTemplate.Height = 36;
        this.dtgOpcoesIniciais.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
        this.dtgOpcoesIniciais.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
        this.dtgOpcoesIniciais.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.dtgOpcoesIniciais.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
        this.dtgOpcoesIniciais.Size = new System.Drawing.Size(492, 390);
        this.dtgOpcoesIniciais.StandardTab = true;
        this.dtgOpcoesIniciais.TabIndex = 0;
        this.dtgOpcoesIniciais.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgOpcoesIniciais_CellClick);
        // 
        // dataGridViewTextBoxColumnDefault1
        // 
        dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dataGridViewTextBoxColumnDefault1.DefaultCellStyle = dataGridViewCellStyle12;
        this.dataGridViewTextBoxColumnDefault1.ExportarParaExcel = true;
        this.dataGridViewTextBoxColumnDefault1.HeaderText = "Forma de pagamento do troco/saída";
        this.dataGridViewTextBoxColumnDefault1.Name = "dataGridViewTextBoxColumnDefault1";
        this.dataGridViewTextBoxColumnDefault1.ReadOnly = true;
        // 
        // pnlProdutos
        // 
        this.pnlProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
        this.pnlProdutos.AutoState_User = true;
        this.pnlProdutos.BackColor = System.Drawing.SystemColors.Window;
        this.pnlProdutos.Controls.Add(this.dtgProdutos);
        this.pnlProdutos.Controls.Add(this.pnlRodapeProdutos);
        this.pnlProdutos.EnabledAnteriorBusca = false;
        this.pnlProdutos.Location = new System.Drawing.Point(13, 11);
        this.pnlProdutos.Name = "pnlProdutos";
        this.pnlProdutos.Size = new System.Drawing.Size(427, 392);
        this.pnlProdutos.TabIndex = 3;
        // 
        // dtgProdutos
        // 
        this.dtgProdutos.AllowUserToAddRows = false;
        this.dtgProdutos.AllowUserToAlterStructOnReadOnly_User = true;
        this.dtgProdutos.AllowUserToResizeColumns = false;
        this.dtgProdutos.AllowUserToResizeRows = false;
        this.dtgProdutos.AutoGenerateColumns = false;
        this.dtgProdutos.AutoState_User = true;
        this.dtgProdutos.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
        this.dtgProdutos.BackgroundColor = System.Drawing.SystemColors.Window;
        this.dtgProdutos.Border_User = false;
        this.dtgProdutos.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.dtgProdutos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
        this.dtgProdutos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
        this.dtgProdutos.CmsConfigVisibleColumns = null;
        dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dtgProdutos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
        this.dtgProdutos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dtgProdutos.ColumnHeadersVisible = false;
        this.dtgProdutos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ImagemPago,
            this.qtdDisplayDataGridViewTextBoxColumn,
            this.descricaoProdutoDataGridViewTextBoxColumn,
            this.valorTotalPagamentoProdutosColumn,
            this.ImagemDividir});
        this.dtgProdutos.ContextMenuStrip = this.cmsProdutos;
        this.dtgProdutos.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
        this.dtgProdutos.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
        this.dtgProdutos.DataSource = this.bdsProdutos;
        dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
        dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.dtgProdutos.DefaultCellStyle = dataGridViewCellStyle14;
        this.dtgProdutos.DesabilitarCoresPadroes_User = true;
        this.dtgProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dtgProdutos.EnabledAnteriorBusca = false;
        this.dtgProdutos.Location = new System.Drawing.Point(0, 0);
        this.dtgProdutos.MultiSelect = false;
        this.dtgProdutos.Name = "dtgProdutos";
        this.dtgProdutos.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.dtgProdutos.RowHeadersVisible = false;
        this.dtgProdutos.RowHeadersWidth = 25;
        this.dtgProdutos.RowTemplate.Height = 26;
        this.dtgProdutos.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
        this.dtgProdutos.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
        this.dtgProdutos.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.dtgProdutos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dtgProdutos.ShowCellToolTips = false;
        this.dtgProdutos.Size = new System.Drawing.Size(427, 354);
        this.dtgProdutos.StandardTab = true;
        this.dtgProdutos.TabIndex = 0;
        this.dtgProdutos.TrataEventosCheckBoxCell_User = true;
        this.dtgProdutos.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgProdutos_RowRemoving_User);
        this.dtgProdutos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgProdutos_CellClick);
        this.dtgProdutos.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgProdutos_CellMouseEnter);
        this.dtgProdutos.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgProdutos_CellMouseLeave);
        this.dtgProdutos.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dtgProdutos_CellPainting);
        this.dtgProdutos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtgProdutos_KeyDown);
        // 
        // ImagemPago
        // 
        this.ImagemPago.DataPropertyName = "ImagemPago";
        this.ImagemPago.ExportarParaExcel = true;
        this.ImagemPago.HeaderText = "";
        this.ImagemPago.Name = "ImagemPago";
        this.ImagemPago.ReadOnly = true;
        this.ImagemPago.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.ImagemPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        this.ImagemPago.Width = 30;
        // 
        // qtdDisplayDataGridViewTextBoxColumn
        // 
        this.qtdDisplayDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.qtdDisplayDataGridViewTextBoxColumn.DataPropertyName = "QtdDisplay";
        this.qtdDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
        this.qtdDisplayDataGridViewTextBoxColumn.HeaderText = "Qtd";
        this.qtdDisplayDataGridViewTextBoxColumn.MinimumWidth = 30;
        this.qtdDisplayDataGridViewTextBoxColumn.Name = "qtdDisplayDataGridViewTextBoxColumn";
        this.qtdDisplayDataGridViewTextBoxColumn.ReadOnly = true;
        this.qtdDisplayDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.qtdDisplayDataGridViewTextBoxColumn.Width = 30;
        // 
        // descricaoProdutoDataGridViewTextBoxColumn
        // 
        this.descricaoProdutoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.descricaoProdutoDataGridViewTextBoxColumn.DataPropertyName = "DescricaoProduto";
        this.descricaoProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
        this.descricaoProdutoDataGridViewTextBoxColumn.HeaderText = "Produto";
        this.descricaoProdutoDataGridViewTextBoxColumn.Name = "descricaoProdutoDataGridViewTextBoxColumn";
        this.descricaoProdutoDataGridViewTextBoxColumn.ReadOnly = true;
        this.descricaoProdutoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        // 
        // valorTotalPagamentoProdutosColumn
        // 
        this.valorTotalPagamentoProdutosColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.valorTotalPagamentoProdutosColumn.DataPropertyName = "ValorTotal";
        this.valorTotalPagamentoProdutosColumn.ExportarParaExcel = true;
        this.valorTotalPagamentoProdutosColumn.HeaderText = "Valor R$";
        this.valorTotalPagamentoProdutosColumn.MinimumWidth = 50;
        this.valorTotalPagamentoProdutosColumn.Name = "valorTotalPagamentoProdutosColumn";
        this.valorTotalPagamentoProdutosColumn.ReadOnly = true;
        this.valorTotalPagamentoProdutosColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.valorTotalPagamentoProdutosColumn.Width = 50;
        // 
        // ImagemDividir
        // 
        this.ImagemDividir.DataPropertyName = "ImagemDividir";
        this.ImagemDividir.ExportarParaExcel = true;
        this.ImagemDividir.HeaderText = "";
        this.ImagemDividir.Name = "ImagemDividir";
        this.ImagemDividir.ReadOnly = true;
        this.ImagemDividir.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.ImagemDividir.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        this.ImagemDividir.ToolTipText = "Dividir item";
        this.ImagemDividir.Width = 30;
        // 
        // cmsProdutos
        // 
        this.cmsProdutos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDividirProduto});
        this.cmsProdutos.Name = "cmsProdutos";
        this.cmsProdutos.Size = new System.Drawing.Size(174, 54);
        // 
        // tsmDividirProduto
        // 
        this.tsmDividirProduto.Name = "tsmDividirProduto";
        this.tsmDividirProduto.ShortcutKeys = System.Windows.Forms.Keys.F2;
        this.tsmDividirProduto.Size = new System.Drawing.Size(173, 22);
        this.tsmDividirProduto.Text = "Dividir produto";
        this.tsmDividirProduto.Click += new System.EventHandler(this.tsmDividirProduto_Click);
        // 
        // bdsProdutos
        // 
        this.bdsProdutos.DataMember = "ProdutosDisplay";
        this.bdsProdutos.DataSource = this.bdsPagamento;
        this.bdsProdutos.SupportsSorting_User = true;
        // 
        // pnlRodapeProdutos
        // 
        this.pnlRodapeProdutos.AutoState_User = true;
        this.pnlRodapeProdutos.BackColor = System.Drawing.Color.Transparent;
        this.pnlRodapeProdutos.Controls.Add(this.lstTaxas);
        this.pnlRodapeProdutos.Controls.Add(this.pnlBtnMostrarPagos);
        this.pnlRodapeProdutos.Controls.Add(this.lblTituloValorAPagarProdutos);
        this.pnlRodapeProdutos.Controls.Add(this.lblValorAPagarProdutos);
        this.pnlRodapeProdutos.Controls.Add(this.lblMensagemTudoPagoProdutos);
        this.pnlRodapeProdutos.Controls.Add(this.lblMensagemInicialProdutos);
        this.pnlRodapeProdutos.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnlRodapeProdutos.EnabledAnteriorBusca = false;
        this.pnlRodapeProdutos.Location = new System.Drawing.Point(0, 354);
        this.pnlRodapeProdutos.Name = "pnlRodapeProdutos";
        this.pnlRodapeProdutos.Size = new System.Drawing.Size(427, 38);
        this.pnlRodapeProdutos.TabIndex = 31;
        // 
        // lstTaxas
        // 
        this.lstTaxas.AllColumns.Add(this.nomeTaxaColumn);
        this.lstTaxas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.lstTaxas.BackColor = System.Drawing.Color.White;
        this.lstTaxas.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.lstTaxas.CellEditUseWholeCell = false;
        this.lstTaxas.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nomeTaxaColumn});
        this.lstTaxas.Cursor = System.Windows.Forms.Cursors.Default;
        this.lstTaxas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.lstTaxas.FullRowSelect = true;
        this.lstTaxas.HasCollapsibleGroups = false;
        this.lstTaxas.HideSelection = false;
        this.lstTaxas.Location = new System.Drawing.Point(149, 0);
        this.lstTaxas.MultiSelect = false;
        this.lstTaxas.Name = "lstTaxas";
        this.lstTaxas.ShowGroups = false;
        this.lstTaxas.ShowHeaderInAllViews = false;
        this.lstTaxas.Size = new System.Drawing.Size(278, 42);
        this.lstTaxas.TabIndex = 112;
        this.lstTaxas.TabStop = false;
        this.lstTaxas.TileSize = new System.Drawing.Size(130, 38);
        this.lstTaxas.UseCompatibleStateImageBehavior = false;
        this.lstTaxas.UseExplorerTheme = true;
        this.lstTaxas.View = System.Windows.Forms.View.Tile;
        this.lstTaxas.Visible = false;
        this.lstTaxas.CellClick += new System.EventHandler<BrightIdeasSoftware.CellClickEventArgs>(this.lstTaxas_CellClick);
        // 
        // nomeTaxaColumn
        // 
        this.nomeTaxaColumn.AspectName = "NomeTaxa";
        this.nomeTaxaColumn.IsTileViewColumn = true;
        this.nomeTaxaColumn.MaximumWidth = 120;
        this.nomeTaxaColumn.Text = "Descrição";
        this.nomeTaxaColumn.Width = 120;
        // 
        // pnlBtnMostrarPagos
        // 
        this.pnlBtnMostrarPagos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.pnlBtnMostrarPagos.AutoState_User = true;
        this.pnlBtnMostrarPagos.BackColor = System.Drawing.Color.Transparent;
        this.pnlBtnMostrarPagos.Controls.Add(this.btnMostrarPagos);
        this.pnlBtnMostrarPagos.EnabledAnteriorBusca = false;
        this.pnlBtnMostrarPagos.Location = new System.Drawing.Point(320, 8);
        this.pnlBtnMostrarPagos.Name = "pnlBtnMostrarPagos";
        this.pnlBtnMostrarPagos.Size = new System.Drawing.Size(107, 30);
        this.pnlBtnMostrarPagos.TabIndex = 33;
        // 
        // btnMostrarPagos
        // 
        this.btnMostrarPagos.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.btnMostrarPagos.AutoState_User = true;
        this.btnMostrarPagos.EnabledAnteriorBusca = false;
        this.btnMostrarPagos.FlatAppearance.BorderSize = 0;
        this.btnMostrarPagos.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Window;
        this.btnMostrarPagos.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Window;
        this.btnMostrarPagos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnMostrarPagos.Image = global::JalneRo.Properties.Resources.checkbox_checked_16;
        this.btnMostrarPagos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnMostrarPagos.Location = new System.Drawing.Point(-15, -16);
        this.btnMostrarPagos.Name = "btnMostrarPagos";
        this.btnMostrarPagos.Padding = new System.Windows.Forms.Padding(15, 15, 20, 15);
        this.btnMostrarPagos.Size = new System.Drawing.Size(140, 64);
        this.btnMostrarPagos.TabIndex = 35;
        this.btnMostrarPagos.TabStop = false;
        this.btnMostrarPagos.Text = "Mostrar pagos";
        this.btnMostrarPagos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnMostrarPagos.UseVisualStyleBackColor = true;
        this.btnMostrarPagos.Click += new System.EventHandler(this.btnMostrarPagos_Click);
        // 
        // lblTituloValorAPagarProdutos
        // 
        this.lblTituloValorAPagarProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.lblTituloValorAPagarProdutos.AutoSize = true;
        this.lblTituloValorAPagarProdutos.AutoState_User = true;
        this.lblTituloValorAPagarProdutos.BackColor = System.Drawing.Color.Transparent;
        this.lblTituloValorAPagarProdutos.EnabledAnteriorBusca = false;
        this.lblTituloValorAPagarProdutos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTituloValorAPagarProdutos.ForeColor = System.Drawing.Color.Black;
        this.lblTituloValorAPagarProdutos.Location = new System.Drawing.Point(1, 1);
        this.lblTituloValorAPagarProdutos.Name = "lblTituloValorAPagarProdutos";
        this.lblTituloValorAPagarProdutos.Size = new System.Drawing.Size(70, 13);
        this.lblTituloValorAPagarProdutos.TabIndex = 26;
        this.lblTituloValorAPagarProdutos.Text = "Valor a pagar";
        this.lblTituloValorAPagarProdutos.Visible = false;
        // 
        // lblValorAPagarProdutos
        // 
        this.lblValorAPagarProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.lblValorAPagarProdutos.AutoState_User = true;
        this.lblValorAPagarProdutos.BackColor = System.Drawing.Color.Transparent;
        this.lblValorAPagarProdutos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPagamento, "ValorTotalProdutosSelecionadosAPagar", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "C2"));
        this.lblValorAPagarProdutos.EnabledAnteriorBusca = false;
        this.lblValorAPagarProdutos.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblValorAPagarProdutos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(57)))));
        this.lblValorAPagarProdutos.Location = new System.Drawing.Point(-2, 10);
        this.lblValorAPagarProdutos.Name = "lblValorAPagarProdutos";
        this.lblValorAPagarProdutos.Size = new System.Drawing.Size(205, 29);
        this.lblValorAPagarProdutos.TabIndex = 27;
        this.lblValorAPagarProdutos.Text = "R$ 9.999,99";
        this.lblValorAPagarProdutos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblValorAPagarProdutos.Visible = false;
        // 
        // lblMensagemTudoPagoProdutos
        // 
        this.lblMensagemTudoPagoProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.lblMensagemTudoPagoProdutos.AutoState_User = true;
        this.lblMensagemTudoPagoProdutos.BackColor = System.Drawing.Color.Transparent;
        this.lblMensagemTudoPagoProdutos.EnabledAnteriorBusca = false;
        this.lblMensagemTudoPagoProdutos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblMensagemTudoPagoProdutos.ForeColor = System.Drawing.SystemColors.GrayText;
        this.lblMensagemTudoPagoProdutos.Image = global::JalneRo.Properties.Resources.ok_16;
        this.lblMensagemTudoPagoProdutos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblMensagemTudoPagoProdutos.Location = new System.Drawing.Point(5, 8);
        this.lblMensagemTudoPagoProdutos.Name = "lblMensagemTudoPagoProdutos";
        this.lblMensagemTudoPagoProdutos.Size = new System.Drawing.Size(220, 28);
        this.lblMensagemTudoPagoProdutos.TabIndex = 30;
        this.lblMensagemTudoPagoProdutos.Text = "Todos os produtos foram pagos";
        this.lblMensagemTudoPagoProdutos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.lblMensagemTudoPagoProdutos.Visible = false;
        // 
        // lblMensagemInicialProdutos
        // 
        this.lblMensagemInicialProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.lblMensagemInicialProdutos.AutoState_User = true;
        this.lblMensagemInicialProdutos.BackColor = System.Drawing.Color.Transparent;
        this.lblMensagemInicialProdutos.EnabledAnteriorBusca = false;
        this.lblMensagemInicialProdutos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblMensagemInicialProdutos.ForeColor = System.Drawing.SystemColors.GrayText;
        this.lblMensagemInicialProdutos.Location = new System.Drawing.Point(0, 0);
        this.lblMensagemInicialProdutos.Name = "lblMensagemInicialProdutos";
        this.lblMensagemInicialProdutos.Padding = new System.Windows.Forms.Padding(6, 0, 0, 6);
        this.lblMensagemInicialProdutos.Size = new System.Drawing.Size(315, 36);
        this.lblMensagemInicialProdutos.TabIndex = 29;
        this.lblMensagemInicialProdutos.Text = "Selecione os produtos acima para dividir a conta";
        this.lblMensagemInicialProdutos.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        // 
        // pnlFormasPagamentoBotoes
        // 
        this.pnlFormasPagamentoBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.pnlFormasPagamentoBotoes.AutoState_User = true;
        this.pnlFormasPagamentoBotoes.BackColor = System.Drawing.Color.Transparent;
        this.pnlFormasPagamentoBotoes.Controls.Add(this.btnPix);
        this.pnlFormasPagamentoBotoes.Controls.Add(this.btnBoleto);
        this.pnlFormasPagamentoBotoes.Controls.Add(this.btnCrediario);
        this.pnlFormasPagamentoBotoes.Controls.Add(this.btnCartao);
        this.pnlFormasPagamentoBotoes.Controls.Add(this.btnDinheiro);
        this.pnlFormasPagamentoBotoes.Controls.Add(this.btnCheque);
        this.pnlFormasPagamentoBotoes.EnabledAnteriorBusca = false;
        this.pnlFormasPagamentoBotoes.Location = new System.Drawing.Point(453, 377);
        this.pnlFormasPagamentoBotoes.Name = "pnlFormasPagamentoBotoes";
        this.pnlFormasPagamentoBotoes.Size = new System.Drawing.Size(505, 30);
        this.pnlFormasPagamentoBotoes.TabIndex = 107;
        // 
        // btnPix
        // 
        this.btnPix.AutoState_User = true;
        this.btnPix.BackColor = System.Drawing.Color.White;
        this.btnPix.EnabledAnteriorBusca = false;
        this.btnPix.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
        this.btnPix.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnPix.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnPix.Location = new System.Drawing.Point(427, 0);
        this.btnPix.Name = "btnPix";
        this.btnPix.Size = new System.Drawing.Size(78, 30);
        this.btnPix.TabIndex = 4;
        this.btnPix.TabStop = false;
        this.btnPix.Text = "P - Pix";
        this.btnPix.UseVisualStyleBackColor = false;
        this.btnPix.Click += new System.EventHandler(this.btnPix_Click);
        // 
        // btnBoleto
        // 
        this.btnBoleto.AutoState_User = true;
        this.btnBoleto.BackColor = System.Drawing.Color.White;
        this.btnBoleto.EnabledAnteriorBusca = false;
        this.btnBoleto.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
        this.btnBoleto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnBoleto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnBoleto.Location = new System.Drawing.Point(250, 0);
        this.btnBoleto.Name = "btnBoleto";
        this.btnBoleto.Size = new System.Drawing.Size(81, 30);
        this.btnBoleto.TabIndex = 2;
        this.btnBoleto.TabStop = false;
        this.btnBoleto.Text = "B - Boleto";
        this.btnBoleto.UseVisualStyleBackColor = false;
        this.btnBoleto.Click += new System.EventHandler(this.btnBoleto_Click);
        // 
        // btnCrediario
        // 
        this.btnCrediario.AutoState_User = true;
        this.btnCrediario.BackColor = System.Drawing.Color.White;
        this.btnCrediario.EnabledAnteriorBusca = false;
        this.btnCrediario.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
        this.btnCrediario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnCrediario.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnCrediario.Location = new System.Drawing.Point(335, 0);
        this.btnCrediario.Name = "btnCrediario";
        this.btnCrediario.Size = new System.Drawing.Size(88, 30);
        this.btnCrediario.TabIndex = 1;
        this.btnCrediario.TabStop = false;
        this.btnCrediario.Text = "N - Crediário ";
        this.btnCrediario.UseVisualStyleBackColor = false;
        this.btnCrediario.Click += new System.EventHandler(this.btnCrediario_Click);
        // 
        // btnCartao
        // 
        this.btnCartao.AutoState_User = true;
        this.btnCartao.BackColor = System.Drawing.Color.White;
        this.btnCartao.EnabledAnteriorBusca = false;
        this.btnCartao.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
        this.btnCartao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnCartao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnCartao.Location = new System.Drawing.Point(82, 0);
        this.btnCartao.Name = "btnCartao";
        this.btnCartao.Size = new System.Drawing.Size(80, 30);
        this.btnCartao.TabIndex = 0;
        this.btnCartao.TabStop = false;
        this.btnCartao.Text = "C - Cartão";
        this.btnCartao.UseVisualStyleBackColor = false;
        this.btnCartao.Click += new System.EventHandler(this.btnCartao_Click);
        // 
        // btnDinheiro
        // 
        this.btnDinheiro.AutoState_User = true;
        this.btnDinheiro.BackColor = System.Drawing.Color.White;
        this.btnDinheiro.EnabledAnteriorBusca = false;
        this.btnDinheiro.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
        this.btnDinheiro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnDinheiro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnDinheiro.Location = new System.Drawing.Point(0, 0);
        this.btnDinheiro.Name = "btnDinheiro";
        this.btnDinheiro.Size = new System.Drawing.Size(78, 30);
        this.btnDinheiro.TabIndex = 0;
        this.btnDinheiro.TabStop = false;
        this.btnDinheiro.Text = "D - Dinheiro";
        this.btnDinheiro.UseVisualStyleBackColor = false;
        this.btnDinheiro.Click += new System.EventHandler(this.btnDinheiro_Click);
        // 
        // btnCheque
        // 
        this.btnCheque.AutoState_User = true;
        this.btnCheque.BackColor = System.Drawing.Color.White;
        this.btnCheque.EnabledAnteriorBusca = false;
        this.btnCheque.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
        this.btnCheque.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnCheque.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnCheque.Location = new System.Drawing.Point(166, 0);
        this.btnCheque.Name = "btnCheque";
        this.btnCheque.Size = new System.Drawing.Size(80, 30);
        this.btnCheque.TabIndex = 3;
        this.btnCheque.TabStop = false;
        this.btnCheque.Text = "H - Cheque";
        this.btnCheque.UseVisualStyleBackColor = false;
        this.btnCheque.Click += new System.EventHandler(this.btnCheque_Click);
        // 
        // pnlTotais
        // 
        this.pnlTotais.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.pnlTotais.AutoState_User = true;
        this.pnlTotais.BackColor = System.Drawing.SystemColors.Window;
        this.pnlTotais.Controls.Add(this.labelDefault6);
        this.pnlTotais.Controls.Add(this.labelDefault7);
        this.pnlTotais.Controls.Add(this.lnkTituloDesconto);
        this.pnlTotais.Controls.Add(this.lblDesconto);
        this.pnlTotais.Controls.Add(this.lnkTituloTaxa);
        this.pnlTotais.Controls.Add(this.lblValorTotalTaxas);
        this.pnlTotais.EnabledAnteriorBusca = false;
        this.pnlTotais.Location = new System.Drawing.Point(459, 321);
        this.pnlTotais.Name = "pnlTotais";
        this.pnlTotais.Size = new System.Drawing.Size(492, 45);
        this.pnlTotais.TabIndex = 113;
        // 
        // labelDefault6
        // 
        this.labelDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.labelDefault6.AutoSize = true;
        this.labelDefault6.AutoState_User = true;
        this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
        this.labelDefault6.EnabledAnteriorBusca = false;
        this.labelDefault6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelDefault6.ForeColor = System.Drawing.Color.Black;
        this.labelDefault6.Location = new System.Drawing.Point(461, 6);
        this.labelDefault6.Name = "labelDefault6";
        this.labelDefault6.Size = new System.Drawing.Size(31, 13);
        this.labelDefault6.TabIndex = 109;
        this.labelDefault6.Text = "Total";
        // 
        // labelDefault7
        // 
        this.labelDefault7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.labelDefault7.AutoState_User = true;
        this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
        this.labelDefault7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPagamento, "ValorTotalAPagar", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
        this.labelDefault7.EnabledAnteriorBusca = false;
        this.labelDefault7.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
        this.labelDefault7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.labelDefault7.Location = new System.Drawing.Point(317, 8);
        this.labelDefault7.Name = "labelDefault7";
        this.labelDefault7.Size = new System.Drawing.Size(184, 44);
        this.labelDefault7.TabIndex = 108;
        this.labelDefault7.Text = "R$ 99.950,00";
        this.labelDefault7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lnkTituloDesconto
        // 
        this.lnkTituloDesconto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.lnkTituloDesconto.AutoState_User = true;
        this.lnkTituloDesconto.EnabledAnteriorBusca = false;
        this.lnkTituloDesconto.LinkArea = new System.Windows.Forms.LinkArea(0, 2);
        this.lnkTituloDesconto.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
        this.lnkTituloDesconto.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
        this.lnkTituloDesconto.Location = new System.Drawing.Point(129, 9);
        this.lnkTituloDesconto.Name = "lnkTituloDesconto";
        this.lnkTituloDesconto.Size = new System.Drawing.Size(177, 13);
        this.lnkTituloDesconto.TabIndex = 114;
        this.lnkTituloDesconto.TabStop = true;
        this.lnkTituloDesconto.Text = "F6 - Desconto";
        this.lnkTituloDesconto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.lnkTituloDesconto.UseCompatibleTextRendering = true;
        this.lnkTituloDesconto.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkTituloDesconto_LinkClicked);
        // 
        // lblDesconto
        // 
        this.lblDesconto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.lblDesconto.AutoState_User = true;
        this.lblDesconto.BackColor = System.Drawing.Color.Transparent;
        this.lblDesconto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPagamento, "DescontoReais", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
        this.lblDesconto.EnabledAnteriorBusca = false;
        this.lblDesconto.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblDesconto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(57)))));
        this.lblDesconto.Location = new System.Drawing.Point(121, 18);
        this.lblDesconto.Margin = new System.Windows.Forms.Padding(0);
        this.lblDesconto.Name = "lblDesconto";
        this.lblDesconto.Size = new System.Drawing.Size(198, 29);
        this.lblDesconto.TabIndex = 113;
        this.lblDesconto.Text = "R$ 9,99";
        this.lblDesconto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lnkTituloTaxa
        // 
        this.lnkTituloTaxa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.lnkTituloTaxa.AutoState_User = true;
        this.lnkTituloTaxa.EnabledAnteriorBusca = false;
        this.lnkTituloTaxa.LinkArea = new System.Windows.Forms.LinkArea(0, 2);
        this.lnkTituloTaxa.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
        this.lnkTituloTaxa.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
        this.lnkTituloTaxa.Location = new System.Drawing.Point(3, 9);
        this.lnkTituloTaxa.Name = "lnkTituloTaxa";
        this.lnkTituloTaxa.Size = new System.Drawing.Size(58, 13);
        this.lnkTituloTaxa.TabIndex = 112;
        this.lnkTituloTaxa.TabStop = true;
        this.lnkTituloTaxa.Text = "F4 - Taxas";
        this.lnkTituloTaxa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lnkTituloTaxa.UseCompatibleTextRendering = true;
        this.lnkTituloTaxa.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkTituloTaxa_LinkClicked);
        // 
        // lblValorTotalTaxas
        // 
        this.lblValorTotalTaxas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.lblValorTotalTaxas.AutoState_User = true;
        this.lblValorTotalTaxas.BackColor = System.Drawing.Color.Transparent;
        this.lblValorTotalTaxas.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPagamento, "ValorTotalTaxas", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
        this.lblValorTotalTaxas.EnabledAnteriorBusca = false;
        this.lblValorTotalTaxas.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblValorTotalTaxas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(57)))));
        this.lblValorTotalTaxas.Location = new System.Drawing.Point(-3, 18);
        this.lblValorTotalTaxas.Name = "lblValorTotalTaxas";
        this.lblValorTotalTaxas.Size = new System.Drawing.Size(121, 29);
        this.lblValorTotalTaxas.TabIndex = 111;
        this.lblValorTotalTaxas.Text = "R$ 9,99";
        this.lblValorTotalTaxas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // bdsTaxas
        // 
        this.bdsTaxas.DataMember = "Taxas";
        this.bdsTaxas.DataSource = this.bdsPagamento;
        this.bdsTaxas.SupportsSorting_User = true;
        // 
        // dtgTaxas
        // 
        this.dtgTaxas.AllowUserToAddRows = false;
        this.dtgTaxas.AllowUserToAlterStructOnReadOnly_User = false;
        this.dtgTaxas.AllowUserToDeleteRows = false;
        this.dtgTaxas.AllowUserToResizeColumns = false;
        this.dtgTaxas.AllowUserToResizeRows = false;
        this.dtgTaxas.AutoGenerateColumns = false;
        this.dtgTaxas.AutoState_User = true;
        this.dtgTaxas.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
        this.dtgTaxas.BackgroundColor = System.Drawing.SystemColors.Window;
        this.dtgTaxas.Border_User = false;
        this.dtgTaxas.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.dtgTaxas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
        this.dtgTaxas.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
        this.dtgTaxas.CmsConfigVisibleColumns = null;
        dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dtgTaxas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
        this.dtgTaxas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dtgTaxas.ColumnHeadersVisible = false;
        this.dtgTaxas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ImagemCancelado,
            this.TaxaServicoDisplay,
            this.valorTaxaColumn});
        this.dtgTaxas.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
        this.dtgTaxas.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
        this.dtgTaxas.DataSource = this.bdsTaxas;
        dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
        dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.dtgTaxas.DefaultCellStyle = dataGridViewCellStyle16;
        this.dtgTaxas.DesabilitarCoresPadroes_User = true;
        this.dtgTaxas.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dtgTaxas.EnabledAnteriorBusca = false;
        this.dtgTaxas.Location = new System.Drawing.Point(0, 0);
        this.dtgTaxas.MultiSelect = false;
        this.dtgTaxas.Name = "dtgTaxas";
        this.dtgTaxas.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.dtgTaxas.RowHeadersVisible = false;
        this.dtgTaxas.RowHeadersWidth = 25;
        this.dtgTaxas.RowTemplate.Height = 26;
        this.dtgTaxas.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
        this.dtgTaxas.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
        this.dtgTaxas.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.dtgTaxas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dtgTaxas.ShowCellToolTips = false;
        this.dtgTaxas.Size = new System.Drawing.Size(492, 353);
        this.dtgTaxas.StandardTab = true;
        this.dtgTaxas.TabIndex = 120;
        this.dtgTaxas.TrataEventosCheckBoxCell_User = true;
        this.dtgTaxas.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgTaxas_CellClick);
        this.dtgTaxas.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dtgTaxas_CellFormatting);
        this.dtgTaxas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtgTaxas_KeyDown);
        // 
        // ImagemCancelado
        // 
        this.ImagemCancelado.DataPropertyName = "ImagemCancelado";
        this.ImagemCancelado.ExportarParaExcel = true;
        this.ImagemCancelado.HeaderText = "ImagemCancelado";
        this.ImagemCancelado.Name = "ImagemCancelado";
        this.ImagemCancelado.ReadOnly = true;
        this.ImagemCancelado.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.ImagemCancelado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        this.ImagemCancelado.Width = 30;
        // 
        // TaxaServicoDisplay
        // 
        this.TaxaServicoDisplay.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.TaxaServicoDisplay.DataPropertyName = "TaxaServicoDisplay";
        this.TaxaServicoDisplay.ExportarParaExcel = true;
        this.TaxaServicoDisplay.HeaderText = "TaxaServicoDisplay";
        this.TaxaServicoDisplay.Name = "TaxaServicoDisplay";
        this.TaxaServicoDisplay.ReadOnly = true;
        // 
        // valorTaxaColumn
        // 
        this.valorTaxaColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.valorTaxaColumn.DataPropertyName = "Valor";
        this.valorTaxaColumn.ExportarParaExcel = true;
        this.valorTaxaColumn.HeaderText = "Valor";
        this.valorTaxaColumn.MinimumWidth = 50;
        this.valorTaxaColumn.Name = "valorTaxaColumn";
        this.valorTaxaColumn.ReadOnly = true;
        this.valorTaxaColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.valorTaxaColumn.Width = 50;
        // 
        // pnlTaxas
        // 
        this.pnlTaxas.AutoState_User = true;
        this.pnlTaxas.BackColor = System.Drawing.SystemColors.Window;
        this.pnlTaxas.Controls.Add(this.dtgTaxas);
        this.pnlTaxas.Controls.Add(this.pnlRodapeTaxas);
        this.pnlTaxas.EnabledAnteriorBusca = false;
        this.pnlTaxas.Location = new System.Drawing.Point(1980, 11);
        this.pnlTaxas.Name = "pnlTaxas";
        this.pnlTaxas.Size = new System.Drawing.Size(492, 391);
        this.pnlTaxas.TabIndex = 124;
        // 
        // pnlRodapeTaxas
        // 
        this.pnlRodapeTaxas.AutoState_User = true;
        this.pnlRodapeTaxas.BackColor = System.Drawing.Color.Transparent;
        this.pnlRodapeTaxas.Controls.Add(this.btnVoltarTaxas);
        this.pnlRodapeTaxas.Controls.Add(this.labelDefault4);
        this.pnlRodapeTaxas.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnlRodapeTaxas.EnabledAnteriorBusca = false;
        this.pnlRodapeTaxas.Location = new System.Drawing.Point(0, 353);
        this.pnlRodapeTaxas.Name = "pnlRodapeTaxas";
        this.pnlRodapeTaxas.Size = new System.Drawing.Size(492, 38);
        this.pnlRodapeTaxas.TabIndex = 121;
        // 
        // labelDefault4
        // 
        this.labelDefault4.AutoState_User = true;
        this.labelDefault4.BackColor = System.Drawing.SystemColors.Window;
        this.labelDefault4.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelDefault4.EnabledAnteriorBusca = false;
        this.labelDefault4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.labelDefault4.ForeColor = System.Drawing.SystemColors.GrayText;
        this.labelDefault4.Location = new System.Drawing.Point(0, 0);
        this.labelDefault4.Name = "labelDefault4";
        this.labelDefault4.Size = new System.Drawing.Size(492, 38);
        this.labelDefault4.TabIndex = 124;
        this.labelDefault4.Text = "Selecione as taxas cobradas";
        this.labelDefault4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // pnlTroco
        // 
        this.pnlTroco.AutoState_User = true;
        this.pnlTroco.BackColor = System.Drawing.SystemColors.Window;
        this.pnlTroco.Controls.Add(this.dtgFormaPagamentoTroco);
        this.pnlTroco.Controls.Add(this.pnlRodapeTrocoSaida);
        this.pnlTroco.EnabledAnteriorBusca = false;
        this.pnlTroco.Location = new System.Drawing.Point(1469, 11);
        this.pnlTroco.Name = "pnlTroco";
        this.pnlTroco.Size = new System.Drawing.Size(492, 391);
        this.pnlTroco.TabIndex = 127;
        // 
        // pnlRodapeTrocoSaida
        // 
        this.pnlRodapeTrocoSaida.AutoState_User = true;
        this.pnlRodapeTrocoSaida.BackColor = System.Drawing.Color.Transparent;
        this.pnlRodapeTrocoSaida.Controls.Add(this.btnVoltarTroco);
        this.pnlRodapeTrocoSaida.Controls.Add(this.labelDefault5);
        this.pnlRodapeTrocoSaida.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnlRodapeTrocoSaida.EnabledAnteriorBusca = false;
        this.pnlRodapeTrocoSaida.Location = new System.Drawing.Point(0, 353);
        this.pnlRodapeTrocoSaida.Name = "pnlRodapeTrocoSaida";
        this.pnlRodapeTrocoSaida.Size = new System.Drawing.Size(492, 38);
        this.pnlRodapeTrocoSaida.TabIndex = 1;
        // 
        // labelDefault5
        // 
        this.labelDefault5.AutoState_User = true;
        this.labelDefault5.BackColor = System.Drawing.SystemColors.Window;
        this.labelDefault5.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelDefault5.EnabledAnteriorBusca = false;
        this.labelDefault5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.labelDefault5.ForeColor = System.Drawing.SystemColors.GrayText;
        this.labelDefault5.Location = new System.Drawing.Point(0, 0);
        this.labelDefault5.Name = "labelDefault5";
        this.labelDefault5.Size = new System.Drawing.Size(492, 38);
        this.labelDefault5.TabIndex = 124;
        this.labelDefault5.Text = "Selecione a forma de pagamento do troco";
        this.labelDefault5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // frmClienteBusca
        // 
        this.frmClienteBusca.AbreFiltrado_User = true;
        this.frmClienteBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
        this.frmClienteBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
        this.frmClienteBusca.ClientSize = new System.Drawing.Size(833, 473);
        this.frmClienteBusca.FrmModeloBusca = null;
        this.frmClienteBusca.FrmOwner = null;
        this.frmClienteBusca.HelpKeyword_User = null;
        this.frmClienteBusca.KeyPreview = true;
        this.frmClienteBusca.Location = new System.Drawing.Point(0, 0);
        this.frmClienteBusca.MinimumSize = new System.Drawing.Size(795, 511);
        this.frmClienteBusca.Name = "frmClienteBusca";
        this.frmClienteBusca.ShowIcon = false;
        this.frmClienteBusca.ShowInTaskbar = false;
        this.frmClienteBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
        this.frmClienteBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.frmClienteBusca.Text = "Buscar cliente";
        this.frmClienteBusca.Visible = false;
        this.frmClienteBusca.OnClienteNaoCadastrado += new System.Action<JalneRo.Cadastros.Cliente.ICliente>(this.frmClienteBusca_OnClienteNaoCadastrado);
        this.frmClienteBusca.OnDeixarSemCliente += new System.Action(this.frmClienteBusca_OnDeixarSemCliente);
        this.frmClienteBusca.btnInAltClick_user += new System.EventHandler(this.frmClienteBusca_btnInAltClick_user);
        // 
        // ttpOrdemPagamento
        // 
        this.ttpOrdemPagamento.AutoPopDelay = 5000;
        this.ttpOrdemPagamento.InitialDelay = 500;
        this.ttpOrdemPagamento.ReshowDelay = 100;
        this.ttpOrdemPagamento.ToolTipTitle = "Ordem de Pagamento";
        // 
        // FrmPagamento
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
        this.ClientSize = new System.Drawing.Size(2486, 453);
        this.Controls.Add(this.dtgOpcoesIniciais);
        this.Controls.Add(this.pnlTroco);
        this.Controls.Add(this.pnlTotais);
        this.Controls.Add(this.pnlProdutos);
        this.Controls.Add(this.pnlFormasPagamentoBotoes);
        this.Controls.Add(this.pnlFormasPagamento);
        this.Controls.Add(this.pnlRodape);
        this.Controls.Add(this.pnlTaxas);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.KeyPreview = true;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(980, 492);
        this.Name = "FrmPagamento";
        this.ShowIcon = false;
        this.Tag = "";
        this.Text = "Pagamento";
        this.ValidarControls = false;
        ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.bdsPagamento)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtgParcelas)).EndInit();
        this.cmsParcelas.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.bdsParcelas)).EndInit();
        this.pnlFormasPagamento.ResumeLayout(false);
        this.pnlFormasPagamento.PerformLayout();
        this.pnlOrdemPagamento.ResumeLayout(false);
        this.pnlOrdemPagamento.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbxOrdemPagamentoLoading)).EndInit();
        this.pnlInfoSemPagamento.ResumeLayout(false);
        this.sstOpcoes.ResumeLayout(false);
        this.sstOpcoes.PerformLayout();
        this.pnlRodape.ResumeLayout(false);
        this.pnlNumeroPessoas.ResumeLayout(false);
        this.pnlNumeroPessoas.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dtgFormaPagamentoTroco)).EndInit();
        this.cmsOpcoesSaida.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dtgOpcoesIniciais)).EndInit();
        this.pnlProdutos.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dtgProdutos)).EndInit();
        this.cmsProdutos.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.bdsProdutos)).EndInit();
        this.pnlRodapeProdutos.ResumeLayout(false);
        this.pnlRodapeProdutos.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.lstTaxas)).EndInit();
        this.pnlBtnMostrarPagos.ResumeLayout(false);
        this.pnlFormasPagamentoBotoes.ResumeLayout(false);
        this.pnlTotais.ResumeLayout(false);
        this.pnlTotais.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.bdsTaxas)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtgTaxas)).EndInit();
        this.pnlTaxas.ResumeLayout(false);
        this.pnlRodapeTaxas.ResumeLayout(false);
        this.pnlTroco.ResumeLayout(false);
        this.pnlRodapeTrocoSaida.ResumeLayout(false);
        this.ResumeLayout(false);

    }
    #endregion
}
}
