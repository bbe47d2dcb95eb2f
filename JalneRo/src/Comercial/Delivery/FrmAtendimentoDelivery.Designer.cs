namespace JalneRo.Comercial.Delivery
{
    partial class FrmAtendimentoDelivery
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Fields

        #endregion Fields

        #region Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAtendimentoDelivery));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon3 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.colPagoDisplay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusConectaEntregador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlDelivery = new DevExpress.XtraEditors.PanelControl();
            this.cmbOpcoesFiltroDeliveries = new FenvoVex.Componentes.ComboBoxDefault();
            this.dtgAtendimentoDelivery = new DevExpress.XtraGrid.GridControl();
            this.cmsItens = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmFinalizarCaixa = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmEnviarParaOrdemDePagamento = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.bdsDeliveryLite = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.gridDelivery = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumeroAtendimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraAberturaDisplay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteDeliveryDisplay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteDeliveryFonesDisplay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnderecoDeliveryLogradouro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnderecoDeliveryNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnderecoDeliveryBairro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnderecoDeliveryCidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusDisplay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbStatusDelivery = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colEntregador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorTotalComTaxaDelivery = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShortReferenceWithIntegrador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIntegrador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEntregaDisplay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnderecoDeliveryComplemento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNFe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.lblDataUltimaAtualizacao = new FenvoVex.Componentes.LabelDefault();
            this.lblDataUltimaAtualizacaoGrid = new FenvoVex.Componentes.LabelDefault();
            this.pnlMenuOpcoes = new FenvoVex.Componentes.PanelDefault();
            this.sstOpcoes = new FenvoVex.Componentes.StatusStripDefault();
            this.tsbSair = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsbNovoAtendimento = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsbAtualizar = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsbImportarPedidos = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsbImportarTray = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsmImarket = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmTray = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCatalogo = new System.Windows.Forms.ToolStripMenuItem();
            this.timerTempo = new System.Windows.Forms.Timer(this.components);
            this.itensBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDelivery)).BeginInit();
            this.pnlDelivery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgAtendimentoDelivery)).BeginInit();
            this.cmsItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDeliveryLite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatusDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.pnlMenuOpcoes.SuspendLayout();
            this.sstOpcoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itensBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemPictureEdit1
            // 
            repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            repositoryItemPictureEdit1.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            // 
            // colPagoDisplay
            // 
            this.colPagoDisplay.Caption = "Pago";
            this.colPagoDisplay.FieldName = "PagoDisplay";
            this.colPagoDisplay.Name = "colPagoDisplay";
            this.colPagoDisplay.OptionsColumn.ReadOnly = true;
            this.colPagoDisplay.Visible = true;
            this.colPagoDisplay.VisibleIndex = 10;
            this.colPagoDisplay.Width = 52;
            // 
            // colStatusConectaEntregador
            // 
            this.colStatusConectaEntregador.Caption = "Status Conecta Entregador";
            this.colStatusConectaEntregador.FieldName = "StatusPedidoConectaEntregador";
            this.colStatusConectaEntregador.Name = "colStatusConectaEntregador";
            this.colStatusConectaEntregador.OptionsColumn.ReadOnly = true;
            this.colStatusConectaEntregador.ToolTip = "Status do pedido conforme no aplicativo Conecta Entregador.";
            this.colStatusConectaEntregador.Visible = true;
            this.colStatusConectaEntregador.VisibleIndex = 11;
            this.colStatusConectaEntregador.Width = 52;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(40, 20);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(10, 16);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(981, 566);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // pnlDelivery
            // 
            this.pnlDelivery.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDelivery.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlDelivery.Appearance.Options.UseBackColor = true;
            this.pnlDelivery.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDelivery.Controls.Add(this.cmbOpcoesFiltroDeliveries);
            this.pnlDelivery.Controls.Add(this.dtgAtendimentoDelivery);
            this.pnlDelivery.Location = new System.Drawing.Point(0, 0);
            this.pnlDelivery.Name = "pnlDelivery";
            this.pnlDelivery.Size = new System.Drawing.Size(903, 440);
            this.pnlDelivery.TabIndex = 23;
            // 
            // cmbOpcoesFiltroDeliveries
            // 
            this.cmbOpcoesFiltroDeliveries.AutoState_User = true;
            this.cmbOpcoesFiltroDeliveries.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOpcoesFiltroDeliveries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcoesFiltroDeliveries.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcoesFiltroDeliveries.EnabledAnteriorBusca = false;
            this.cmbOpcoesFiltroDeliveries.FormattingEnabled = true;
            this.cmbOpcoesFiltroDeliveries.Location = new System.Drawing.Point(480, 15);
            this.cmbOpcoesFiltroDeliveries.Name = "cmbOpcoesFiltroDeliveries";
            this.cmbOpcoesFiltroDeliveries.ReadOnly_User = false;
            this.cmbOpcoesFiltroDeliveries.Size = new System.Drawing.Size(256, 21);
            this.cmbOpcoesFiltroDeliveries.TabIndex = 22;
            // 
            // dtgAtendimentoDelivery
            // 
            this.dtgAtendimentoDelivery.ContextMenuStrip = this.cmsItens;
            this.dtgAtendimentoDelivery.DataSource = this.bdsDeliveryLite;
            this.dtgAtendimentoDelivery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgAtendimentoDelivery.Location = new System.Drawing.Point(0, 0);
            this.dtgAtendimentoDelivery.MainView = this.gridDelivery;
            this.dtgAtendimentoDelivery.Margin = new System.Windows.Forms.Padding(0);
            this.dtgAtendimentoDelivery.Name = "dtgAtendimentoDelivery";
            this.dtgAtendimentoDelivery.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmbStatusDelivery,
            repositoryItemPictureEdit1,
            this.repositoryItemComboBox2,
            this.repositoryItemImageComboBox1,
            this.repositoryItemButtonEdit1});
            this.dtgAtendimentoDelivery.ShowOnlyPredefinedDetails = true;
            this.dtgAtendimentoDelivery.Size = new System.Drawing.Size(960, 572);
            this.dtgAtendimentoDelivery.TabIndex = 21;
            this.dtgAtendimentoDelivery.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridDelivery});
            // 
            // cmsItens
            // 
            this.cmsItens.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmFinalizarCaixa,
            this.tsmEnviarParaOrdemDePagamento});
            this.cmsItens.Name = "cmsItens";
            this.cmsItens.Size = new System.Drawing.Size(166, 54);
            this.cmsItens.Opening += new System.ComponentModel.CancelEventHandler(this.cmsItens_Opening);
            // 
            // tsmFinalizarCaixa
            // 
            this.tsmFinalizarCaixa.Name = "tsmFinalizarCaixa";
            this.tsmFinalizarCaixa.Size = new System.Drawing.Size(165, 22);
            this.tsmFinalizarCaixa.Text = "Finalizar no Caixa";
            this.tsmFinalizarCaixa.Click += new System.EventHandler(this.tsmFinalizarCaixa_Click);
            // 
            // tsmEnviarParaOrdemDePagamento
            // 
            this.tsmEnviarParaOrdemDePagamento.Name = "tsmEnviarParaOrdemDePagamento";
            this.tsmEnviarParaOrdemDePagamento.Size = new System.Drawing.Size(165, 22);
            this.tsmEnviarParaOrdemDePagamento.Text = "Enviar para Ordem de Pagamento";
            this.tsmEnviarParaOrdemDePagamento.Click += new System.EventHandler(this.tsmEnviarParaOrdemDePagamento_Click);
            // 
            // bdsDeliveryLite
            // 
            this.bdsDeliveryLite.AllowNew = true;
            this.bdsDeliveryLite.DataSource = typeof(global::JalneRo.Comercial.Delivery.ClsAtendimentoDelivery);
            this.bdsDeliveryLite.SupportsSorting_User = true;
            // 
            // gridDelivery
            // 
            this.gridDelivery.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridDelivery.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridDelivery.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridDelivery.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridDelivery.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridDelivery.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridDelivery.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridDelivery.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridDelivery.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridDelivery.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumeroAtendimento,
            this.colDataHoraAberturaDisplay,
            this.colClienteDeliveryDisplay,
            this.colClienteDeliveryFonesDisplay,
            this.colEnderecoDeliveryLogradouro,
            this.colEnderecoDeliveryNumero,
            this.colEnderecoDeliveryBairro,
            this.colEnderecoDeliveryCidade,
            this.colStatusDisplay,
            this.colEntregador,
            this.colPagoDisplay,
            this.colStatusConectaEntregador,
            this.colValorTotalComTaxaDelivery,
            this.colShortReferenceWithIntegrador,
            this.colObs,
            this.colIntegrador,
            this.colEntregaDisplay,
            this.colEnderecoDeliveryComplemento,
            this.colNFe});
            this.gridDelivery.CustomizationFormBounds = new System.Drawing.Rectangle(805, 259, 237, 132);
            gridFormatRule1.Column = this.colPagoDisplay;
            gridFormatRule1.Name = "PagoDisplay";
            formatConditionIconSet1.CategoryName = "Shapes";
            formatConditionIconSetIcon1.PredefinedName = "TrafficLights23_1.png";
            formatConditionIconSetIcon1.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
            formatConditionIconSetIcon2.PredefinedName = "TrafficLights23_2.png";
            formatConditionIconSetIcon2.Value = new decimal(new int[] {
            55,
            0,
            0,
            -2147483648});
            formatConditionIconSetIcon2.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
            formatConditionIconSetIcon3.PredefinedName = "TrafficLights23_3.png";
            formatConditionIconSetIcon3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            formatConditionIconSetIcon3.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon2);
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon3);
            formatConditionIconSet1.Name = "TrafficLights3Unrimmed";
            formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
            gridFormatRule1.Rule = formatConditionRuleIconSet1;
            gridFormatRule2.Name = "Format0";
            formatConditionRuleExpression1.Expression = "StartsWith([ClienteDeliveryDisplay], \'T\')";
            formatConditionRuleExpression1.PredefinedName = "Red Bold Text";
            gridFormatRule2.Rule = formatConditionRuleExpression1;
            this.gridDelivery.FormatRules.Add(gridFormatRule1);
            this.gridDelivery.FormatRules.Add(gridFormatRule2);
            this.gridDelivery.GridControl = this.dtgAtendimentoDelivery;
            this.gridDelivery.Name = "gridDelivery";
            this.gridDelivery.OptionsEditForm.BindingMode = DevExpress.XtraGrid.Views.Grid.EditFormBindingMode.Text;
            this.gridDelivery.OptionsFind.AlwaysVisible = true;
            this.gridDelivery.OptionsFind.ShowFindButton = false;
            this.gridDelivery.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridDelivery.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridDelivery.OptionsPrint.AutoWidth = false;
            this.gridDelivery.OptionsView.ColumnAutoWidth = false;
            this.gridDelivery.OptionsView.ShowGroupPanel = false;
            this.gridDelivery.RowHeight = 25;
            this.gridDelivery.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridDelivery_RowCellClick);
            this.gridDelivery.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridDelivery_MouseMove);
            this.gridDelivery.DoubleClick += new System.EventHandler(this.gridDelivery_DoubleClick);
            // 
            // colNumeroAtendimento
            // 
            this.colNumeroAtendimento.Caption = "Nº Atend.";
            this.colNumeroAtendimento.FieldName = "NumeroAtendimento";
            this.colNumeroAtendimento.Name = "colNumeroAtendimento";
            this.colNumeroAtendimento.Visible = true;
            this.colNumeroAtendimento.VisibleIndex = 0;
            this.colNumeroAtendimento.Width = 52;
            // 
            // colDataHoraAberturaDisplay
            // 
            this.colDataHoraAberturaDisplay.Caption = "Data/Hora";
            this.colDataHoraAberturaDisplay.DisplayFormat.FormatString = "dd/MM HH:mm";
            this.colDataHoraAberturaDisplay.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraAberturaDisplay.FieldName = "DataHoraAberturaDisplay";
            this.colDataHoraAberturaDisplay.MinWidth = 42;
            this.colDataHoraAberturaDisplay.Name = "colDataHoraAberturaDisplay";
            this.colDataHoraAberturaDisplay.Visible = true;
            this.colDataHoraAberturaDisplay.VisibleIndex = 1;
            this.colDataHoraAberturaDisplay.Width = 70;
            // 
            // colClienteDeliveryDisplay
            // 
            this.colClienteDeliveryDisplay.Caption = "Cliente";
            this.colClienteDeliveryDisplay.FieldName = "ClienteDeliveryDisplay";
            this.colClienteDeliveryDisplay.Name = "colClienteDeliveryDisplay";
            this.colClienteDeliveryDisplay.Visible = true;
            this.colClienteDeliveryDisplay.VisibleIndex = 2;
            this.colClienteDeliveryDisplay.Width = 86;
            // 
            // colClienteDeliveryFonesDisplay
            // 
            this.colClienteDeliveryFonesDisplay.Caption = "Fones";
            this.colClienteDeliveryFonesDisplay.FieldName = "ClienteDeliveryFonesDisplay";
            this.colClienteDeliveryFonesDisplay.Name = "colClienteDeliveryFonesDisplay";
            this.colClienteDeliveryFonesDisplay.Visible = true;
            this.colClienteDeliveryFonesDisplay.VisibleIndex = 3;
            this.colClienteDeliveryFonesDisplay.Width = 49;
            // 
            // colEnderecoDeliveryLogradouro
            // 
            this.colEnderecoDeliveryLogradouro.Caption = "Endereço";
            this.colEnderecoDeliveryLogradouro.FieldName = "EnderecoDeliveryLogradouro";
            this.colEnderecoDeliveryLogradouro.Name = "colEnderecoDeliveryLogradouro";
            this.colEnderecoDeliveryLogradouro.OptionsColumn.ReadOnly = true;
            this.colEnderecoDeliveryLogradouro.Visible = true;
            this.colEnderecoDeliveryLogradouro.VisibleIndex = 4;
            this.colEnderecoDeliveryLogradouro.Width = 58;
            // 
            // colEnderecoDeliveryNumero
            // 
            this.colEnderecoDeliveryNumero.Caption = "Nº";
            this.colEnderecoDeliveryNumero.FieldName = "EnderecoDeliveryNumero";
            this.colEnderecoDeliveryNumero.Name = "colEnderecoDeliveryNumero";
            this.colEnderecoDeliveryNumero.OptionsColumn.ReadOnly = true;
            this.colEnderecoDeliveryNumero.Visible = true;
            this.colEnderecoDeliveryNumero.VisibleIndex = 5;
            this.colEnderecoDeliveryNumero.Width = 23;
            // 
            // colEnderecoDeliveryBairro
            // 
            this.colEnderecoDeliveryBairro.Caption = "Bairro";
            this.colEnderecoDeliveryBairro.FieldName = "EnderecoDeliveryBairro";
            this.colEnderecoDeliveryBairro.Name = "colEnderecoDeliveryBairro";
            this.colEnderecoDeliveryBairro.OptionsColumn.ReadOnly = true;
            this.colEnderecoDeliveryBairro.Visible = true;
            this.colEnderecoDeliveryBairro.VisibleIndex = 6;
            this.colEnderecoDeliveryBairro.Width = 36;
            // 
            // colEnderecoDeliveryCidade
            // 
            this.colEnderecoDeliveryCidade.Caption = "Cidade";
            this.colEnderecoDeliveryCidade.FieldName = "EnderecoDeliveryCidade";
            this.colEnderecoDeliveryCidade.Name = "colEnderecoDeliveryCidade";
            this.colEnderecoDeliveryCidade.Visible = true;
            this.colEnderecoDeliveryCidade.VisibleIndex = 7;
            this.colEnderecoDeliveryCidade.Width = 70;
            // 
            // colStatusDisplay
            // 
            this.colStatusDisplay.AppearanceCell.Options.UseImage = true;
            this.colStatusDisplay.Caption = "Status";
            this.colStatusDisplay.ColumnEdit = this.cmbStatusDelivery;
            this.colStatusDisplay.FieldName = "StatusDisplay";
            this.colStatusDisplay.Name = "colStatusDisplay";
            this.colStatusDisplay.OptionsFilter.ImmediateUpdatePopupDateFilterOnDateChange = DevExpress.Utils.DefaultBoolean.False;
            this.colStatusDisplay.Visible = true;
            this.colStatusDisplay.VisibleIndex = 8;
            this.colStatusDisplay.Width = 77;
            // 
            // cmbStatusDelivery
            // 
            this.cmbStatusDelivery.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.cmbStatusDelivery.Appearance.Options.UseImage = true;
            this.cmbStatusDelivery.AutoHeight = false;
            this.cmbStatusDelivery.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(((DevExpress.XtraEditors.Controls.ButtonPredefines.Combo | DevExpress.XtraEditors.Controls.ButtonPredefines.OfficeDown) 
            | DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown))))});
            this.cmbStatusDelivery.HtmlImages = this.imageCollection1;
            this.cmbStatusDelivery.ImmediatePopup = true;
            this.cmbStatusDelivery.ItemPadding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.cmbStatusDelivery.Name = "repositoryItemComboBox1";
            this.cmbStatusDelivery.SmallImages = this.imageCollection1;
            // 
            // colEntregador
            // 
            this.colEntregador.Caption = "Entregador ";
            this.colEntregador.FieldName = "Entregador.NomeDisplayComApelido";
            this.colEntregador.Name = "colEntregador";
            this.colEntregador.ToolTip = "Entregador responsável pelo delivery.";
            this.colEntregador.Visible = true;
            this.colEntregador.VisibleIndex = 9;
            this.colEntregador.Width = 66;
            // 
            // colValorTotalComTaxaDelivery
            // 
            this.colValorTotalComTaxaDelivery.Caption = "Total Pagar";
            this.colValorTotalComTaxaDelivery.DisplayFormat.FormatString = "C2";
            this.colValorTotalComTaxaDelivery.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValorTotalComTaxaDelivery.FieldName = "ValorTotalComTaxaDelivery";
            this.colValorTotalComTaxaDelivery.Name = "colValorTotalComTaxaDelivery";
            this.colValorTotalComTaxaDelivery.Visible = true;
            this.colValorTotalComTaxaDelivery.VisibleIndex = 12;
            this.colValorTotalComTaxaDelivery.Width = 50;
            // 
            // colShortReferenceWithIntegrador
            // 
            this.colShortReferenceWithIntegrador.Caption = "Plataforma de Venda";
            this.colShortReferenceWithIntegrador.FieldName = "ShortReferenceWithIntegrador";
            this.colShortReferenceWithIntegrador.Name = "colShortReferenceWithIntegrador";
            this.colShortReferenceWithIntegrador.Visible = true;
            this.colShortReferenceWithIntegrador.VisibleIndex = 13;
            this.colShortReferenceWithIntegrador.Width = 105;
            // 
            // colObs
            // 
            this.colObs.Caption = "Observação";
            this.colObs.FieldName = "ObsDelivery";
            this.colObs.Name = "colObs";
            this.colObs.Visible = true;
            this.colObs.VisibleIndex = 14;
            this.colObs.Width = 193;
            // 
            // colIntegrador
            // 
            this.colIntegrador.Caption = "Integrador";
            this.colIntegrador.FieldName = "Integrador";
            this.colIntegrador.Name = "colIntegrador";
            this.colIntegrador.Width = 50;
            // 
            // colEntregaDisplay
            // 
            this.colEntregaDisplay.Caption = "Entrega";
            this.colEntregaDisplay.FieldName = "EntregaDisplayDelivery";
            this.colEntregaDisplay.Name = "colEntregaDisplay";
            this.colEntregaDisplay.OptionsColumn.ReadOnly = true;
            this.colEntregaDisplay.Width = 97;
            // 
            // colEnderecoDeliveryComplemento
            // 
            this.colEnderecoDeliveryComplemento.Caption = "Complemento";
            this.colEnderecoDeliveryComplemento.FieldName = "EnderecoDeliveryComplemento";
            this.colEnderecoDeliveryComplemento.Name = "colEnderecoDeliveryComplemento";
            this.colEnderecoDeliveryComplemento.Width = 88;
            // 
            // colNFe
            // 
            this.colNFe.Caption = "NF-e Tray";
            this.colNFe.FieldName = "NfeStatus";
            this.colNFe.Name = "colNFe";
            this.colNFe.ToolTip = "série/número";
            this.colNFe.Width = 61;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(((DevExpress.XtraEditors.Controls.ButtonPredefines.Combo | DevExpress.XtraEditors.Controls.ButtonPredefines.OfficeDown) 
            | DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown))))});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(((DevExpress.XtraEditors.Controls.ButtonPredefines.Combo | DevExpress.XtraEditors.Controls.ButtonPredefines.OfficeDown) 
            | DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown))))});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // lblDataUltimaAtualizacao
            // 
            this.lblDataUltimaAtualizacao.AutoSize = true;
            this.lblDataUltimaAtualizacao.AutoState_User = true;
            this.lblDataUltimaAtualizacao.BackColor = System.Drawing.Color.Transparent;
            this.lblDataUltimaAtualizacao.EnabledAnteriorBusca = false;
            this.lblDataUltimaAtualizacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDataUltimaAtualizacao.ForeColor = System.Drawing.Color.White;
            this.lblDataUltimaAtualizacao.Location = new System.Drawing.Point(8, 5);
            this.lblDataUltimaAtualizacao.Name = "lblDataUltimaAtualizacao";
            this.lblDataUltimaAtualizacao.Size = new System.Drawing.Size(96, 13);
            this.lblDataUltimaAtualizacao.TabIndex = 26;
            this.lblDataUltimaAtualizacao.Text = "Última atualização:";
            // 
            // lblDataUltimaAtualizacaoGrid
            // 
            this.lblDataUltimaAtualizacaoGrid.AutoSize = true;
            this.lblDataUltimaAtualizacaoGrid.AutoState_User = true;
            this.lblDataUltimaAtualizacaoGrid.BackColor = System.Drawing.Color.Transparent;
            this.lblDataUltimaAtualizacaoGrid.EnabledAnteriorBusca = false;
            this.lblDataUltimaAtualizacaoGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDataUltimaAtualizacaoGrid.ForeColor = System.Drawing.Color.White;
            this.lblDataUltimaAtualizacaoGrid.Location = new System.Drawing.Point(8, 20);
            this.lblDataUltimaAtualizacaoGrid.Name = "lblDataUltimaAtualizacaoGrid";
            this.lblDataUltimaAtualizacaoGrid.Size = new System.Drawing.Size(69, 13);
            this.lblDataUltimaAtualizacaoGrid.TabIndex = 24;
            this.lblDataUltimaAtualizacaoGrid.Text = "labelDefault1";
            // 
            // pnlMenuOpcoes
            // 
            this.pnlMenuOpcoes.AutoState_User = true;
            this.pnlMenuOpcoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(157)))), ((int)(((byte)(187)))));
            this.pnlMenuOpcoes.Controls.Add(this.lblDataUltimaAtualizacao);
            this.pnlMenuOpcoes.Controls.Add(this.lblDataUltimaAtualizacaoGrid);
            this.pnlMenuOpcoes.Controls.Add(this.sstOpcoes);
            this.pnlMenuOpcoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMenuOpcoes.EnabledAnteriorBusca = false;
            this.pnlMenuOpcoes.Location = new System.Drawing.Point(0, 441);
            this.pnlMenuOpcoes.Name = "pnlMenuOpcoes";
            this.pnlMenuOpcoes.Size = new System.Drawing.Size(903, 40);
            this.pnlMenuOpcoes.TabIndex = 30;
            // 
            // sstOpcoes
            // 
            this.sstOpcoes.AutoSize = false;
            this.sstOpcoes.AutoState_User = false;
            this.sstOpcoes.BackColor = System.Drawing.Color.Transparent;
            this.sstOpcoes.EnabledAnteriorBusca = false;
            this.sstOpcoes.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.sstOpcoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSair,
            this.tsbNovoAtendimento,
            this.tsbAtualizar,
            this.tsbImportarPedidos,
            this.tsbImportarTray});
            this.sstOpcoes.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.sstOpcoes.Location = new System.Drawing.Point(0, 0);
            this.sstOpcoes.Name = "sstOpcoes";
            this.sstOpcoes.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.sstOpcoes.Size = new System.Drawing.Size(903, 40);
            this.sstOpcoes.SizingGrip = false;
            this.sstOpcoes.TabIndex = 20;
            // 
            // tsbSair
            // 
            this.tsbSair.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbSair.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbSair.Image = global::JalneRo.Properties.Resources.exit_azul_32;
            this.tsbSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbSair.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbSair.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSair.Margin = new System.Windows.Forms.Padding(10, 2, 5, 2);
            this.tsbSair.Name = "tsbSair";
            this.tsbSair.ShowDropDownArrow = false;
            this.tsbSair.Size = new System.Drawing.Size(62, 36);
            this.tsbSair.Text = "Esc\r\nSair";
            this.tsbSair.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbSair.Click += new System.EventHandler(this.tsbSair_Click);
            // 
            // tsbNovoAtendimento
            // 
            this.tsbNovoAtendimento.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbNovoAtendimento.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbNovoAtendimento.Image = ((System.Drawing.Image)(resources.GetObject("tsbNovoAtendimento.Image")));
            this.tsbNovoAtendimento.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbNovoAtendimento.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbNovoAtendimento.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNovoAtendimento.Margin = new System.Windows.Forms.Padding(10, 2, 0, 2);
            this.tsbNovoAtendimento.Name = "tsbNovoAtendimento";
            this.tsbNovoAtendimento.ShowDropDownArrow = false;
            this.tsbNovoAtendimento.Size = new System.Drawing.Size(79, 36);
            this.tsbNovoAtendimento.Text = "Ctrl+N\r\nNovo";
            this.tsbNovoAtendimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbNovoAtendimento.Click += new System.EventHandler(this.tsbNovoAtendimento_Click);
            // 
            // tsbAtualizar
            // 
            this.tsbAtualizar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbAtualizar.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbAtualizar.Image = ((System.Drawing.Image)(resources.GetObject("tsbAtualizar.Image")));
            this.tsbAtualizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbAtualizar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbAtualizar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAtualizar.Margin = new System.Windows.Forms.Padding(10, 2, 5, 2);
            this.tsbAtualizar.Name = "tsbAtualizar";
            this.tsbAtualizar.ShowDropDownArrow = false;
            this.tsbAtualizar.Size = new System.Drawing.Size(89, 36);
            this.tsbAtualizar.Text = "F5\r\nAtualizar";
            this.tsbAtualizar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbAtualizar.Click += new System.EventHandler(this.tsbAtualizar_Click);
            // 
            // tsbImportarPedidos
            // 
            this.tsbImportarPedidos.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbImportarPedidos.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbImportarPedidos.Image = global::JalneRo.Properties.Resources.pedidos_32;
            this.tsbImportarPedidos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbImportarPedidos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbImportarPedidos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbImportarPedidos.Margin = new System.Windows.Forms.Padding(10, 2, 5, 2);
            this.tsbImportarPedidos.Name = "tsbImportarPedidos";
            this.tsbImportarPedidos.ShowDropDownArrow = false;
            this.tsbImportarPedidos.Size = new System.Drawing.Size(85, 36);
            this.tsbImportarPedidos.Text = "F7\r\nPedidos";
            this.tsbImportarPedidos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbImportarPedidos.Visible = false;
            this.tsbImportarPedidos.Click += new System.EventHandler(this.tsbImportarPedidos_Click);
            // 
            // tsbImportarTray
            // 
            this.tsbImportarTray.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbImportarTray.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbImportarTray.Image = global::JalneRo.Properties.Resources.pedidos_tray_32;
            this.tsbImportarTray.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbImportarTray.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbImportarTray.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbImportarTray.Margin = new System.Windows.Forms.Padding(10, 2, 5, 2);
            this.tsbImportarTray.Name = "tsbImportarTray";
            this.tsbImportarTray.ShowDropDownArrow = false;
            this.tsbImportarTray.Size = new System.Drawing.Size(110, 36);
            this.tsbImportarTray.Text = "F3\r\nPedidos Tray";
            this.tsbImportarTray.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbImportarTray.Visible = false;
            this.tsbImportarTray.Click += new System.EventHandler(this.tsbImportarTray_Click);
            // 
            // tsmImarket
            // 
            this.tsmImarket.Name = "tsmImarket";
            this.tsmImarket.Size = new System.Drawing.Size(32, 19);
            // 
            // tsmTray
            // 
            this.tsmTray.Name = "tsmTray";
            this.tsmTray.Size = new System.Drawing.Size(32, 19);
            // 
            // tsmCatalogo
            // 
            this.tsmCatalogo.Name = "tsmCatalogo";
            this.tsmCatalogo.Size = new System.Drawing.Size(32, 19);
            // 
            // timerTempo
            // 
            this.timerTempo.Interval = 1000;
            this.timerTempo.Tick += new System.EventHandler(this.timerTempo_Tick);
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            // 
            // FrmAtendimentoDelivery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(903, 481);
            this.Controls.Add(this.pnlMenuOpcoes);
            this.Controls.Add(this.pnlDelivery);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MinimumSize = new System.Drawing.Size(919, 520);
            this.Name = "FrmAtendimentoDelivery";
            this.ShowIcon = false;
            this.Text = "Delivery";
            this.ValidarControls = false;
            this.Resize += new System.EventHandler(this.FrmAtendimentoDelivery_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDelivery)).EndInit();
            this.pnlDelivery.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgAtendimentoDelivery)).EndInit();
            this.cmsItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsDeliveryLite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDelivery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatusDelivery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.pnlMenuOpcoes.ResumeLayout(false);
            this.pnlMenuOpcoes.PerformLayout();
            this.sstOpcoes.ResumeLayout(false);
            this.sstOpcoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itensBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Methods
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl pnlDelivery;
        private FenvoVex.Componentes.PanelDefault pnlMenuOpcoes;
        private FenvoVex.Componentes.StatusStripDefault sstOpcoes;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbSair;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbNovoAtendimento;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.Timer timerTempo;
        private DevExpress.XtraGrid.GridControl dtgAtendimentoDelivery;
        private DevExpress.XtraGrid.Views.Grid.GridView gridDelivery;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroAtendimento;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraAberturaDisplay;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteDeliveryDisplay;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteDeliveryFonesDisplay;
        private DevExpress.XtraGrid.Columns.GridColumn colEnderecoDeliveryLogradouro;
        private DevExpress.XtraGrid.Columns.GridColumn colEnderecoDeliveryNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colEnderecoDeliveryBairro;
        private DevExpress.XtraGrid.Columns.GridColumn colEnderecoDeliveryCidade;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusDisplay;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cmbStatusDelivery;
        private DevExpress.XtraGrid.Columns.GridColumn colPagoDisplay;
        private DevExpress.XtraGrid.Columns.GridColumn colValorTotalComTaxaDelivery;
        private DevExpress.XtraGrid.Columns.GridColumn colEntregaDisplay;
        private DevExpress.XtraGrid.Columns.GridColumn colObs;
        private DevExpress.XtraGrid.Columns.GridColumn colEnderecoDeliveryComplemento;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusConectaEntregador;
        private FenvoVex.Componentes.BindingSourceDefault bdsDeliveryLite;
        private System.Windows.Forms.BindingSource itensBindingSource;
        private FenvoVex.Componentes.ComboBoxDefault cmbOpcoesFiltroDeliveries;
        private FenvoVex.Componentes.LabelDefault lblDataUltimaAtualizacaoGrid;
        private FenvoVex.Componentes.LabelDefault lblDataUltimaAtualizacao;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbAtualizar;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbImportarTray;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmImarket;
        private DevExpress.XtraGrid.Columns.GridColumn colShortReferenceWithIntegrador;
        private DevExpress.XtraGrid.Columns.GridColumn colIntegrador;
        private System.Windows.Forms.ToolStripMenuItem tsmTray;
        private DevExpress.XtraGrid.Columns.GridColumn colNFe;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.ToolStripMenuItem tsmCatalogo;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbImportarPedidos;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsItens;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmFinalizarCaixa;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmEnviarParaOrdemDePagamento;
        private DevExpress.XtraGrid.Columns.GridColumn colEntregador;
    }
}
