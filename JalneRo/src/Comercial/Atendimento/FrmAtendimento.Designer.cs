namespace JalneRo.Comercial.Atendimento
{
    partial class FrmAtendimento
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAtendimento));
            DevExpress.Utils.ContextButton clonarPedidoContextButton = new DevExpress.Utils.ContextButton();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition4 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition5 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan2 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            this.colItensDisplay = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colAtendimento = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.bdsUltimosAtendimentos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lstItens = new BrightIdeasSoftware.ObjectListView();
            this.displayColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.statusItemColumn = new BrightIdeasSoftware.OLVColumn();
            this.cmsOpcoesItens = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmAlterarItem = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmCancelarItem = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripSeparatorDefault1 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmAlterarNcmItem = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripSeparatorDefault7 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.toolStripMenuItemDefault5 = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.pnlItens = new FenvoVex.Componentes.PanelDefault();
            this.lblNumeroItens = new FenvoVex.Componentes.LabelDefault();
            this.bdsAtendimento = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.pnlQtd = new FenvoVex.Componentes.PanelDefault();
            this.txtQtd = new JalneRo.Padroes.Componentes.PDV.TextBoxPDV(this.components);
            this.bdsItemAInserir = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.pnlProduto = new FenvoVex.Componentes.PanelDefault();
            this.uscBuscaProduto = new JalneRo.Padroes.Componentes.PDV.UserControlBuscaPDV();
            this.frmProdutoBusca = new JalneRo.Cadastros.Produto.FrmProdutoBusca();
            this.pnlRodape = new FenvoVex.Componentes.PanelDefault();
            this.stsAtendimento = new FenvoVex.Componentes.StatusStripDefault();
            this.lblNomeUsuario = new FenvoVex.Componentes.ToolStripStatusLabelDefault();
            this.tsbCliente = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsbLocalizacao = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsmBuscarLocalizacao = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmLimparLocal = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsbObs = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.stsOpcoes = new FenvoVex.Componentes.StatusStripDefault();
            this.tsbSair = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsbSalvar = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsbOpcoes = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsmContingenciaOffline = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmMesasOuComandas = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmCaixa = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmTransferenciaProdutos = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripSeparatorDefault2 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmCancelarOperacao = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmExcluirAtendimento = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripSeparatorDefault8 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmExibirDetalhesItens = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmDelivery = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsbImprimir = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsmImpressaoTicket = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmReimprimirAtendimento = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmImprimirConferencia = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsbDelivery = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsmAdicionarRemoverDelivery = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmBuscarDelivery = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripSeparatorDefault6 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmSair = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblTempo = new FenvoVex.Componentes.LabelDefault();
            this.lblNumeroAtendimento = new FenvoVex.Componentes.LabelDefault();
            this.lblNumeroComanda = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.tblGruposEProdutos = new FenvoVex.Componentes.TableLayoutPanelDefault();
            this.pnlAdicionaisProduto1 = new FenvoVex.Componentes.PanelDefault();
            this.pnlAdicionaisProduto2 = new FenvoVex.Componentes.PanelDefault();
            this.lstProdutoMultisabores = new BrightIdeasSoftware.ObjectListView();
            this.descricaoProdutoMultisaboresColumn = new BrightIdeasSoftware.OLVColumn();
            this.unidadePrecoProdutoMultisaboresColumn = new BrightIdeasSoftware.OLVColumn();
            this.pnlGruposExterno = new FenvoVex.Componentes.PanelDefault();
            this.pnlGruposInterno = new FenvoVex.Componentes.PanelDefault();
            this.flpGrupos = new FenvoVex.Componentes.Controles.FlowLayoutPanelDefault();
            this.buttonDefault7 = new FenvoVex.Componentes.ButtonDefault();
            this.buttonDefault3 = new FenvoVex.Componentes.ButtonDefault();
            this.buttonDefault4 = new FenvoVex.Componentes.ButtonDefault();
            this.buttonDefault5 = new FenvoVex.Componentes.ButtonDefault();
            this.buttonDefault6 = new FenvoVex.Componentes.ButtonDefault();
            this.pnlProdutos1 = new FenvoVex.Componentes.PanelDefault();
            this.pnlProduto2 = new FenvoVex.Componentes.PanelDefault();
            this.lstProdutos = new BrightIdeasSoftware.ObjectListView();
            this.descricaoProdutoColumn = new BrightIdeasSoftware.OLVColumn();
            this.precoColumn = new BrightIdeasSoftware.OLVColumn();
            this.ttpDataHoraAbertura = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.lblHoverInfoCupom = new FenvoVex.Componentes.LabelDefault();
            this.pnlTotais = new FenvoVex.Componentes.PanelDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.txtTotalAtendimento = new FenvoVex.Componentes.LabelDefault();
            this.lnkTituloDesconto = new FenvoVex.Componentes.LinkLabelDefault();
            this.lblDesconto = new FenvoVex.Componentes.LabelDefault();
            this.lblTituloValorTotalTaxas = new FenvoVex.Componentes.LabelDefault();
            this.lblValorTotalTaxas = new FenvoVex.Componentes.LabelDefault();
            this.frmClienteBusca = new JalneRo.Cadastros.Cliente.FrmClienteBusca();
            this.tbcItensEDelivery = new DevExpress.XtraTab.XtraTabControl();
            this.xtpItens = new DevExpress.XtraTab.XtraTabPage();
            this.xtpDelivery = new DevExpress.XtraTab.XtraTabPage();
            this.lblCupomDesconto = new FenvoVex.Componentes.LabelDefault();
            this.lnkReenviarPedidoConectaEntregador = new FenvoVex.Componentes.LinkLabelDefault();
            this.btnVerLocalizacaoEntregador = new FenvoVex.Componentes.ButtonDefault();
            this.uscBuscaEntregador = new FenvoVex.Componentes.UserControlBusca();
            this.frmEntregadorBusca = new JalneRo.Cadastros.Entregador.FrmEntregadorBusca();
            this.labelDefault12 = new FenvoVex.Componentes.LabelDefault();
            this.btnEditarEndereco = new DevExpress.XtraEditors.SimpleButton();
            this.btnNovoEndereco = new DevExpress.XtraEditors.SimpleButton();
            this.lkpClienteBuscaDelivery = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpTaxaEntrega = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpEnderecos = new DevExpress.XtraEditors.LookUpEdit();
            this.txtEndereco = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.cmbTipoEntrega = new FenvoVex.Componentes.ComboBoxDefault();
            this.cmbStatusDelivery = new FenvoVex.Componentes.ComboBoxDefault();
            this.xtpUltimosPedidos = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.tileView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.repositoryItemHypertextLabel1 = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.clsAtendimentoDeliveryEnderecoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ttpAplicacaoCupom = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.txtCodigoCupom = new FenvoVex.Componentes.TextBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUltimosAtendimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstItens)).BeginInit();
            this.cmsOpcoesItens.SuspendLayout();
            this.pnlItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAtendimento)).BeginInit();
            this.pnlQtd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItemAInserir)).BeginInit();
            this.pnlProduto.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.stsAtendimento.SuspendLayout();
            this.stsOpcoes.SuspendLayout();
            this.groupBoxDefault1.SuspendLayout();
            this.tblGruposEProdutos.SuspendLayout();
            this.pnlAdicionaisProduto1.SuspendLayout();
            this.pnlAdicionaisProduto2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstProdutoMultisabores)).BeginInit();
            this.pnlGruposExterno.SuspendLayout();
            this.pnlGruposInterno.SuspendLayout();
            this.flpGrupos.SuspendLayout();
            this.pnlProdutos1.SuspendLayout();
            this.pnlProduto2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstProdutos)).BeginInit();
            this.pnlTotais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcItensEDelivery)).BeginInit();
            this.tbcItensEDelivery.SuspendLayout();
            this.xtpItens.SuspendLayout();
            this.xtpDelivery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClienteBuscaDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTaxaEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEnderecos.Properties)).BeginInit();
            this.xtpUltimosPedidos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsAtendimentoDeliveryEnderecoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // colItensDisplay
            // 
            this.colItensDisplay.Caption = "Itens";
            this.colItensDisplay.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colItensDisplay.FieldName = "ItensDisplay";
            this.colItensDisplay.Name = "colItensDisplay";
            this.colItensDisplay.OptionsColumn.AllowEdit = false;
            this.colItensDisplay.OptionsColumn.AllowFocus = false;
            this.colItensDisplay.OptionsColumn.AllowMove = false;
            this.colItensDisplay.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colItensDisplay.OptionsFilter.AllowAutoFilter = false;
            this.colItensDisplay.OptionsFilter.AllowFilter = false;
            this.colItensDisplay.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.colItensDisplay.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colItensDisplay.Visible = true;
            this.colItensDisplay.VisibleIndex = 0;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.AllowFocused = false;
            this.repositoryItemMemoEdit1.AllowMouseWheel = false;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemMemoEdit1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 60);
            this.repositoryItemMemoEdit1.ReadOnly = true;
            // 
            // colAtendimento
            // 
            this.colAtendimento.AppearanceHeader.Options.UseTextOptions = true;
            this.colAtendimento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAtendimento.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colAtendimento.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colAtendimento.FieldName = "AtendimentoDisplay";
            this.colAtendimento.Name = "colAtendimento";
            this.colAtendimento.Visible = true;
            this.colAtendimento.VisibleIndex = 1;
            // 
            // bdsUltimosAtendimentos
            // 
            this.bdsUltimosAtendimentos.DataSource = typeof(JalneRo.Comercial.Atendimento.ClsAtendimentoFull);
            this.bdsUltimosAtendimentos.SupportsSorting_User = true;
            // 
            // lstItens
            // 
            this.lstItens.AllColumns.Add(this.displayColumn1);
            this.lstItens.AllColumns.Add(this.statusItemColumn);
            this.lstItens.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstItens.CellEditUseWholeCell = false;
            this.lstItens.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.displayColumn1,
            this.statusItemColumn});
            this.lstItens.ContextMenuStrip = this.cmsOpcoesItens;
            this.lstItens.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstItens.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lstItens.FullRowSelect = true;
            this.lstItens.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lstItens.HideSelection = false;
            this.lstItens.Location = new System.Drawing.Point(0, 0);
            this.lstItens.MultiSelect = false;
            this.lstItens.Name = "lstItens";
            this.lstItens.OwnerDraw = false;
            this.lstItens.ShowCommandMenuOnRightClick = true;
            this.lstItens.ShowGroups = false;
            this.lstItens.ShowHeaderInAllViews = false;
            this.lstItens.ShowItemToolTips = true;
            this.lstItens.Size = new System.Drawing.Size(382, 274);
            this.lstItens.TabIndex = 42;
            this.lstItens.UseCellFormatEvents = true;
            this.lstItens.UseCompatibleStateImageBehavior = false;
            this.lstItens.View = System.Windows.Forms.View.Details;
            this.lstItens.CellClick += new System.EventHandler<BrightIdeasSoftware.CellClickEventArgs>(this.lstItens_CellClick);
            this.lstItens.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lstItens_KeyPress);
            // 
            // displayColumn1
            // 
            this.displayColumn1.AspectName = "";
            this.displayColumn1.CellVerticalAlignment = new System.Nullable<System.Drawing.StringAlignment>(System.Drawing.StringAlignment.Center);
            this.displayColumn1.FillsFreeSpace = true;
            this.displayColumn1.Width = 340;
            // 
            // statusItemColumn
            // 
            this.statusItemColumn.Width = 20;
            // 
            // cmsOpcoesItens
            // 
            this.cmsOpcoesItens.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsOpcoesItens.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAlterarItem,
            this.tsmCancelarItem,
            this.toolStripSeparatorDefault1,
            this.tsmAlterarNcmItem,
            this.toolStripSeparatorDefault7,
            this.toolStripMenuItemDefault5});
            this.cmsOpcoesItens.Name = "cmsOpcoesItens";
            this.cmsOpcoesItens.Size = new System.Drawing.Size(176, 120);
            // 
            // tsmAlterarItem
            // 
            this.tsmAlterarItem.Image = global::JalneRo.Properties.Resources.edit_16;
            this.tsmAlterarItem.Name = "tsmAlterarItem";
            this.tsmAlterarItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.tsmAlterarItem.Size = new System.Drawing.Size(175, 26);
            this.tsmAlterarItem.Text = "Alterar";
            this.tsmAlterarItem.Click += new System.EventHandler(this.tsmAlterarItem_Click);
            // 
            // tsmCancelarItem
            // 
            this.tsmCancelarItem.Image = global::JalneRo.Properties.Resources.delete;
            this.tsmCancelarItem.Name = "tsmCancelarItem";
            this.tsmCancelarItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.tsmCancelarItem.Size = new System.Drawing.Size(175, 26);
            this.tsmCancelarItem.Text = "Cancelar item";
            this.tsmCancelarItem.Click += new System.EventHandler(this.tsmCancelarItem_Click);
            // 
            // toolStripSeparatorDefault1
            // 
            this.toolStripSeparatorDefault1.Name = "toolStripSeparatorDefault1";
            this.toolStripSeparatorDefault1.Size = new System.Drawing.Size(172, 6);
            // 
            // tsmAlterarNcmItem
            // 
            this.tsmAlterarNcmItem.Name = "tsmAlterarNcmItem";
            this.tsmAlterarNcmItem.Size = new System.Drawing.Size(175, 26);
            this.tsmAlterarNcmItem.Text = "NCM";
            this.tsmAlterarNcmItem.Click += new System.EventHandler(this.tsmAlterarNcmItem_Click);
            // 
            // toolStripSeparatorDefault7
            // 
            this.toolStripSeparatorDefault7.Name = "toolStripSeparatorDefault7";
            this.toolStripSeparatorDefault7.Size = new System.Drawing.Size(172, 6);
            // 
            // toolStripMenuItemDefault5
            // 
            this.toolStripMenuItemDefault5.Name = "toolStripMenuItemDefault5";
            this.toolStripMenuItemDefault5.ShortcutKeyDisplayString = "Esc";
            this.toolStripMenuItemDefault5.Size = new System.Drawing.Size(175, 26);
            this.toolStripMenuItemDefault5.Text = "Cancelar";
            // 
            // pnlItens
            // 
            this.pnlItens.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlItens.AutoState_User = true;
            this.pnlItens.BackColor = System.Drawing.Color.White;
            this.pnlItens.Controls.Add(this.lblNumeroItens);
            this.pnlItens.Controls.Add(this.lstItens);
            this.pnlItens.EnabledAnteriorBusca = false;
            this.pnlItens.Location = new System.Drawing.Point(11, 70);
            this.pnlItens.Name = "pnlItens";
            this.pnlItens.Size = new System.Drawing.Size(382, 290);
            this.pnlItens.TabIndex = 40;
            // 
            // lblNumeroItens
            // 
            this.lblNumeroItens.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNumeroItens.AutoState_User = true;
            this.lblNumeroItens.BackColor = System.Drawing.Color.Transparent;
            this.lblNumeroItens.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsAtendimento, "NumeroItensDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblNumeroItens.EnabledAnteriorBusca = false;
            this.lblNumeroItens.Location = new System.Drawing.Point(302, 277);
            this.lblNumeroItens.Name = "lblNumeroItens";
            this.lblNumeroItens.Size = new System.Drawing.Size(80, 13);
            this.lblNumeroItens.TabIndex = 36;
            this.lblNumeroItens.Text = "{Itens: 0}";
            this.lblNumeroItens.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bdsAtendimento
            // 
            this.bdsAtendimento.DataSource = typeof(JalneRo.Comercial.Atendimento.ClsAtendimentoFull);
            this.bdsAtendimento.SupportsSorting_User = true;
            // 
            // pnlQtd
            // 
            this.pnlQtd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlQtd.AutoState_User = true;
            this.pnlQtd.BackColor = System.Drawing.Color.White;
            this.pnlQtd.Controls.Add(this.txtQtd);
            this.pnlQtd.EnabledAnteriorBusca = false;
            this.pnlQtd.Location = new System.Drawing.Point(310, 22);
            this.pnlQtd.Name = "pnlQtd";
            this.pnlQtd.Size = new System.Drawing.Size(83, 32);
            this.pnlQtd.TabIndex = 39;
            // 
            // txtQtd
            // 
            this.txtQtd.AlwaysSelectAll_User = true;
            this.txtQtd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQtd.AutoState_User = true;
            this.txtQtd.BackColor = System.Drawing.SystemColors.Window;
            this.txtQtd.Border_User = false;
            this.txtQtd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtQtd.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItemAInserir, "Qtd", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtQtd.EnabledAnteriorBusca = false;
            this.txtQtd.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.txtQtd.FormatarDeAcordoComTipoValor_User = false;
            this.txtQtd.Location = new System.Drawing.Point(0, 2);
            this.txtQtd.MaxLength = 18;
            this.txtQtd.Name = "txtQtd";
            this.txtQtd.Size = new System.Drawing.Size(82, 28);
            this.txtQtd.TabIndex = 1;
            this.txtQtd.TabStop = false;
            this.txtQtd.Text = "1";
            this.txtQtd.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtQtd.ValorPadrao_User = "1";
            // 
            // bdsItemAInserir
            // 
            this.bdsItemAInserir.DataSource = typeof(JalneRo.Comercial.Atendimento.ClsAtendimentoItem);
            this.bdsItemAInserir.SupportsSorting_User = true;
            // 
            // pnlProduto
            // 
            this.pnlProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlProduto.AutoState_User = true;
            this.pnlProduto.BackColor = System.Drawing.Color.White;
            this.pnlProduto.Controls.Add(this.uscBuscaProduto);
            this.pnlProduto.EnabledAnteriorBusca = false;
            this.pnlProduto.Location = new System.Drawing.Point(11, 22);
            this.pnlProduto.Name = "pnlProduto";
            this.pnlProduto.Size = new System.Drawing.Size(280, 32);
            this.pnlProduto.TabIndex = 38;
            // 
            // uscBuscaProduto
            // 
            this.uscBuscaProduto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaProduto.AutoState_User = true;
            this.uscBuscaProduto.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaProduto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItemAInserir, "DescricaoProduto", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaProduto.EnabledAnteriorBusca = false;
            this.uscBuscaProduto.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.uscBuscaProduto.FrmModeloBusca = this.frmProdutoBusca;
            this.uscBuscaProduto.Location = new System.Drawing.Point(0, 1);
            this.uscBuscaProduto.Margin = new System.Windows.Forms.Padding(5);
            this.uscBuscaProduto.MostrarBotao = false;
            this.uscBuscaProduto.Name = "uscBuscaProduto";
            this.uscBuscaProduto.ReadOnly_User = false;
            this.uscBuscaProduto.Size = new System.Drawing.Size(280, 31);
            this.uscBuscaProduto.TabIndex = 0;
            this.uscBuscaProduto.TabStop = false;
            this.uscBuscaProduto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caractere;
            this.uscBuscaProduto.UsarBackColorPadrao = false;
            this.uscBuscaProduto.Visualizar_User += new System.EventHandler(this.uscBuscaProduto_Visualizar_User);
            this.uscBuscaProduto.Limpar_User += new System.EventHandler(this.uscBuscaProduto_Limpar_User);
            this.uscBuscaProduto.TextChanged += new System.EventHandler(this.uscBuscaProduto_TextChanged);
            this.uscBuscaProduto.BackColorChanged += new System.EventHandler(this.uscBuscaProduto_BackColorChanged);
            // 
            // frmProdutoBusca
            // 
            this.frmProdutoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.ClientSize = new System.Drawing.Size(1105, 566);
            this.frmProdutoBusca.FrmModeloBusca = null;
            this.frmProdutoBusca.FrmOwner = null;
            this.frmProdutoBusca.HelpKeyword_User = null;
            this.frmProdutoBusca.KeyPreview = true;
            this.frmProdutoBusca.Location = new System.Drawing.Point(310, 176);
            this.frmProdutoBusca.Margin = new System.Windows.Forms.Padding(16, 11, 16, 11);
            this.frmProdutoBusca.MinimizeBox = false;
            this.frmProdutoBusca.MinimumSize = new System.Drawing.Size(819, 507);
            this.frmProdutoBusca.Name = "frmProdutoBusca";
            this.frmProdutoBusca.ShowIcon = false;
            this.frmProdutoBusca.ShowInTaskbar = false;
            this.frmProdutoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmProdutoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmProdutoBusca.Text = "Buscar Produto";
            this.frmProdutoBusca.Visible = false;
            this.frmProdutoBusca.btnInAltClick_user += new System.EventHandler(this.frmProdutoBusca_btnInAltClick_user);
            // 
            // pnlRodape
            // 
            this.pnlRodape.AutoState_User = true;
            this.pnlRodape.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(157)))), ((int)(((byte)(187)))));
            this.pnlRodape.Controls.Add(this.stsAtendimento);
            this.pnlRodape.Controls.Add(this.stsOpcoes);
            this.pnlRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRodape.EnabledAnteriorBusca = false;
            this.pnlRodape.Location = new System.Drawing.Point(0, 545);
            this.pnlRodape.Name = "pnlRodape";
            this.pnlRodape.Size = new System.Drawing.Size(944, 40);
            this.pnlRodape.TabIndex = 37;
            // 
            // stsAtendimento
            // 
            this.stsAtendimento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.stsAtendimento.AutoSize = false;
            this.stsAtendimento.AutoState_User = false;
            this.stsAtendimento.BackColor = System.Drawing.Color.Transparent;
            this.stsAtendimento.Dock = System.Windows.Forms.DockStyle.None;
            this.stsAtendimento.EnabledAnteriorBusca = false;
            this.stsAtendimento.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.stsAtendimento.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblNomeUsuario,
            this.tsbCliente,
            this.tsbLocalizacao,
            this.tsbObs});
            this.stsAtendimento.Location = new System.Drawing.Point(0, 0);
            this.stsAtendimento.Name = "stsAtendimento";
            this.stsAtendimento.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.stsAtendimento.ShowItemToolTips = true;
            this.stsAtendimento.Size = new System.Drawing.Size(491, 38);
            this.stsAtendimento.SizingGrip = false;
            this.stsAtendimento.TabIndex = 19;
            this.stsAtendimento.VerticalPaddingSubitems = 5;
            this.stsAtendimento.Resize += new System.EventHandler(this.stsAtendimento_Resize);
            // 
            // lblNomeUsuario
            // 
            this.lblNomeUsuario.AutoToolTip = true;
            this.lblNomeUsuario.ForeColor = System.Drawing.SystemColors.Window;
            this.lblNomeUsuario.Margin = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.lblNomeUsuario.Name = "lblNomeUsuario";
            this.lblNomeUsuario.Size = new System.Drawing.Size(108, 34);
            this.lblNomeUsuario.Text = "Usuário: \r\n{Nome do Usuário}";
            this.lblNomeUsuario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsbCliente
            // 
            this.tsbCliente.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbCliente.Margin = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.tsbCliente.Name = "tsbCliente";
            this.tsbCliente.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.tsbCliente.ShowDropDownArrow = false;
            this.tsbCliente.Size = new System.Drawing.Size(92, 34);
            this.tsbCliente.Text = "F10 - Cliente: \r\nNão informado";
            this.tsbCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbCliente.Click += new System.EventHandler(this.tsbCliente_Click);
            // 
            // tsbLocalizacao
            // 
            this.tsbLocalizacao.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmBuscarLocalizacao,
            this.tsmLimparLocal});
            this.tsbLocalizacao.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbLocalizacao.Margin = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.tsbLocalizacao.Name = "tsbLocalizacao";
            this.tsbLocalizacao.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.tsbLocalizacao.Size = new System.Drawing.Size(128, 34);
            this.tsbLocalizacao.Text = "Ctrl+L - Localização:\r\nNão informada";
            this.tsbLocalizacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsmBuscarLocalizacao
            // 
            this.tsmBuscarLocalizacao.AutoSize = false;
            this.tsmBuscarLocalizacao.Name = "tsmBuscarLocalizacao";
            this.tsmBuscarLocalizacao.Size = new System.Drawing.Size(180, 32);
            this.tsmBuscarLocalizacao.Text = "&1 Buscar";
            this.tsmBuscarLocalizacao.Click += new System.EventHandler(this.tsmBuscarLocalizacao_Click);
            // 
            // tsmLimparLocal
            // 
            this.tsmLimparLocal.AutoSize = false;
            this.tsmLimparLocal.Name = "tsmLimparLocal";
            this.tsmLimparLocal.Size = new System.Drawing.Size(180, 32);
            this.tsmLimparLocal.Text = "&3 Limpar";
            this.tsmLimparLocal.Click += new System.EventHandler(this.tsmLimparLocalizacao_Click);
            // 
            // tsbObs
            // 
            this.tsbObs.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbObs.Margin = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.tsbObs.Name = "tsbObs";
            this.tsbObs.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.tsbObs.ShowDropDownArrow = false;
            this.tsbObs.Size = new System.Drawing.Size(126, 34);
            this.tsbObs.Text = "Ctrl+O - Observação: \r\nNão informada";
            this.tsbObs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbObs.Click += new System.EventHandler(this.lblObs_Click);
            // 
            // stsOpcoes
            // 
            this.stsOpcoes.AutoSize = false;
            this.stsOpcoes.AutoState_User = false;
            this.stsOpcoes.BackColor = System.Drawing.Color.Transparent;
            this.stsOpcoes.Dock = System.Windows.Forms.DockStyle.Right;
            this.stsOpcoes.EnabledAnteriorBusca = false;
            this.stsOpcoes.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.stsOpcoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSair,
            this.tsbSalvar,
            this.tsbOpcoes,
            this.tsbImprimir,
            this.tsbDelivery});
            this.stsOpcoes.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.stsOpcoes.Location = new System.Drawing.Point(499, 0);
            this.stsOpcoes.Name = "stsOpcoes";
            this.stsOpcoes.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.stsOpcoes.Size = new System.Drawing.Size(445, 40);
            this.stsOpcoes.SizingGrip = false;
            this.stsOpcoes.TabIndex = 20;
            this.stsOpcoes.VerticalPaddingSubitems = 5;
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
            this.tsbSalvar.ToolTipText = "Ctrl+S ou F9\r\nSalvar";
            this.tsbSalvar.Click += new System.EventHandler(this.tsmSalvar_Click);
            // 
            // tsbOpcoes
            // 
            this.tsbOpcoes.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbOpcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmContingenciaOffline,
            this.tsmMesasOuComandas,
            this.tsmCaixa,
            this.tsmTransferenciaProdutos,
            this.toolStripSeparatorDefault2,
            this.tsmCancelarOperacao,
            this.tsmExcluirAtendimento,
            this.toolStripSeparatorDefault8,
            this.tsmExibirDetalhesItens,
            this.tsmDelivery});
            this.tsbOpcoes.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbOpcoes.Image = global::JalneRo.Properties.Resources.settings_azul_32;
            this.tsbOpcoes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbOpcoes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbOpcoes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpcoes.Margin = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.tsbOpcoes.Name = "tsbOpcoes";
            this.tsbOpcoes.Size = new System.Drawing.Size(92, 36);
            this.tsbOpcoes.Text = "F12\r\nOpções";
            this.tsbOpcoes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsmContingenciaOffline
            // 
            this.tsmContingenciaOffline.AutoSize = false;
            this.tsmContingenciaOffline.CheckOnClick = true;
            this.tsmContingenciaOffline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsmContingenciaOffline.Name = "tsmContingenciaOffline";
            this.tsmContingenciaOffline.Size = new System.Drawing.Size(246, 32);
            this.tsmContingenciaOffline.Text = "&1 Contingência offline";
            this.tsmContingenciaOffline.Click += new System.EventHandler(this.tsmContingenciaOffline_Click);
            // 
            // tsmMesasOuComandas
            // 
            this.tsmMesasOuComandas.AutoSize = false;
            this.tsmMesasOuComandas.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsmMesasOuComandas.Name = "tsmMesasOuComandas";
            this.tsmMesasOuComandas.ShortcutKeyDisplayString = "Ctrl + B";
            this.tsmMesasOuComandas.Size = new System.Drawing.Size(246, 32);
            this.tsmMesasOuComandas.Text = "&2 {Mesas/Contas de Clientes}";
            this.tsmMesasOuComandas.Click += new System.EventHandler(this.tsmMesasOuComandas_Click);
            // 
            // tsmCaixa
            // 
            this.tsmCaixa.AutoSize = false;
            this.tsmCaixa.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmCaixa.Name = "tsmCaixa";
            this.tsmCaixa.ShortcutKeyDisplayString = "F5";
            this.tsmCaixa.Size = new System.Drawing.Size(246, 32);
            this.tsmCaixa.Text = "&3 Caixa";
            this.tsmCaixa.Click += new System.EventHandler(this.tsmCaixa_Click);
            // 
            // tsmTransferenciaProdutos
            // 
            this.tsmTransferenciaProdutos.AutoSize = false;
            this.tsmTransferenciaProdutos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsmTransferenciaProdutos.Name = "tsmTransferenciaProdutos";
            this.tsmTransferenciaProdutos.ShortcutKeyDisplayString = "Ctrl+T";
            this.tsmTransferenciaProdutos.Size = new System.Drawing.Size(246, 32);
            this.tsmTransferenciaProdutos.Text = "&4 Transferir produtos";
            this.tsmTransferenciaProdutos.Click += new System.EventHandler(this.tsmTransferencia_Click);
            // 
            // toolStripSeparatorDefault2
            // 
            this.toolStripSeparatorDefault2.Name = "toolStripSeparatorDefault2";
            this.toolStripSeparatorDefault2.Size = new System.Drawing.Size(271, 6);
            // 
            // tsmCancelarOperacao
            // 
            this.tsmCancelarOperacao.AutoSize = false;
            this.tsmCancelarOperacao.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsmCancelarOperacao.Name = "tsmCancelarOperacao";
            this.tsmCancelarOperacao.ShortcutKeyDisplayString = "F8";
            this.tsmCancelarOperacao.Size = new System.Drawing.Size(246, 32);
            this.tsmCancelarOperacao.Text = "&5 Cancelar operação";
            this.tsmCancelarOperacao.Click += new System.EventHandler(this.tsmCancelarOperacao_Click);
            // 
            // tsmExcluirAtendimento
            // 
            this.tsmExcluirAtendimento.AutoSize = false;
            this.tsmExcluirAtendimento.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsmExcluirAtendimento.Name = "tsmExcluirAtendimento";
            this.tsmExcluirAtendimento.ShortcutKeyDisplayString = "Ctrl+E";
            this.tsmExcluirAtendimento.Size = new System.Drawing.Size(246, 32);
            this.tsmExcluirAtendimento.Text = "&6 Excluir atendimento";
            this.tsmExcluirAtendimento.Click += new System.EventHandler(this.tsmExcluirAtendimento_Click);
            // 
            // toolStripSeparatorDefault8
            // 
            this.toolStripSeparatorDefault8.Name = "toolStripSeparatorDefault8";
            this.toolStripSeparatorDefault8.Size = new System.Drawing.Size(271, 6);
            // 
            // tsmExibirDetalhesItens
            // 
            this.tsmExibirDetalhesItens.AutoSize = false;
            this.tsmExibirDetalhesItens.CheckOnClick = true;
            this.tsmExibirDetalhesItens.Name = "tsmExibirDetalhesItens";
            this.tsmExibirDetalhesItens.Size = new System.Drawing.Size(246, 32);
            this.tsmExibirDetalhesItens.Text = "&7 Exibir detalhes dos itens";
            this.tsmExibirDetalhesItens.Click += new System.EventHandler(this.tsmExibirDetalhesItens_Click);
            // 
            // tsmDelivery
            // 
            this.tsmDelivery.AutoSize = false;
            this.tsmDelivery.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsmDelivery.Name = "tsmDelivery";
            this.tsmDelivery.ShortcutKeyDisplayString = "Ctrl+D";
            this.tsmDelivery.Size = new System.Drawing.Size(246, 32);
            this.tsmDelivery.Text = "&8 Delivery";
            this.tsmDelivery.Visible = false;
            // 
            // tsbImprimir
            // 
            this.tsbImprimir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbImprimir.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmImpressaoTicket,
            this.tsmReimprimirAtendimento,
            this.tsmImprimirConferencia});
            this.tsbImprimir.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbImprimir.Image = global::JalneRo.Properties.Resources.print_azul_32;
            this.tsbImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbImprimir.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.tsbImprimir.Name = "tsbImprimir";
            this.tsbImprimir.Size = new System.Drawing.Size(98, 36);
            this.tsbImprimir.Text = "Ctrl+P\r\nImprimir";
            this.tsbImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbImprimir.ToolTipText = "Imprimir";
            this.tsbImprimir.DropDownOpening += new System.EventHandler(this.tsbImprimir_DropDownOpening);
            // 
            // tsmImpressaoTicket
            // 
            this.tsmImpressaoTicket.AutoSize = false;
            this.tsmImpressaoTicket.Name = "tsmImpressaoTicket";
            this.tsmImpressaoTicket.Size = new System.Drawing.Size(254, 32);
            this.tsmImpressaoTicket.Text = "&1 Imprimir ticket";
            this.tsmImpressaoTicket.Click += new System.EventHandler(this.tsmImpressaoTicket_Click);
            // 
            // tsmReimprimirAtendimento
            // 
            this.tsmReimprimirAtendimento.AutoSize = false;
            this.tsmReimprimirAtendimento.Name = "tsmReimprimirAtendimento";
            this.tsmReimprimirAtendimento.Size = new System.Drawing.Size(254, 32);
            this.tsmReimprimirAtendimento.Text = "&2 Reimprimir itens";
            this.tsmReimprimirAtendimento.Click += new System.EventHandler(this.tsmReimprimirAtendimento_Click);
            // 
            // tsmImprimirConferencia
            // 
            this.tsmImprimirConferencia.AutoSize = false;
            this.tsmImprimirConferencia.Name = "tsmImprimirConferencia";
            this.tsmImprimirConferencia.Size = new System.Drawing.Size(254, 32);
            this.tsmImprimirConferencia.Text = "&3 Conferência de Conta de Cliente";
            this.tsmImprimirConferencia.Click += new System.EventHandler(this.tsmImprimirConferencia_Click);
            // 
            // tsbDelivery
            // 
            this.tsbDelivery.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbDelivery.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAdicionarRemoverDelivery,
            this.tsmBuscarDelivery});
            this.tsbDelivery.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbDelivery.Image = global::JalneRo.Properties.Resources.delivery_azul_32;
            this.tsbDelivery.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbDelivery.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbDelivery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelivery.Name = "tsbDelivery";
            this.tsbDelivery.Size = new System.Drawing.Size(94, 38);
            this.tsbDelivery.Text = "Ctrl+D\r\nDelivery";
            this.tsbDelivery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbDelivery.ToolTipText = "Delivery";
            this.tsbDelivery.DropDownOpening += new System.EventHandler(this.tsbDelivery_DropDownOpening);
            // 
            // tsmAdicionarRemoverDelivery
            // 
            this.tsmAdicionarRemoverDelivery.AutoSize = false;
            this.tsmAdicionarRemoverDelivery.Name = "tsmAdicionarRemoverDelivery";
            this.tsmAdicionarRemoverDelivery.Size = new System.Drawing.Size(254, 32);
            this.tsmAdicionarRemoverDelivery.Text = "&1 {Novo/Remover}";
            this.tsmAdicionarRemoverDelivery.Click += new System.EventHandler(this.tsmAdicionarRemoverDelivery_Click);
            // 
            // tsmBuscarDelivery
            // 
            this.tsmBuscarDelivery.AutoSize = false;
            this.tsmBuscarDelivery.Name = "tsmBuscarDelivery";
            this.tsmBuscarDelivery.Size = new System.Drawing.Size(254, 32);
            this.tsmBuscarDelivery.Text = "&2 Buscar";
            this.tsmBuscarDelivery.Click += new System.EventHandler(this.tsmDelivery_Click);
            // 
            // toolStripSeparatorDefault6
            // 
            this.toolStripSeparatorDefault6.Name = "toolStripSeparatorDefault6";
            this.toolStripSeparatorDefault6.Size = new System.Drawing.Size(250, 6);
            // 
            // tsmSair
            // 
            this.tsmSair.Name = "tsmSair";
            this.tsmSair.ShortcutKeyDisplayString = "Esc";
            this.tsmSair.Size = new System.Drawing.Size(253, 22);
            this.tsmSair.Text = "Sair";
            this.tsmSair.Click += new System.EventHandler(this.tsmSair_Click);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault1.Controls.Add(this.lblTempo);
            this.groupBoxDefault1.Controls.Add(this.lblNumeroAtendimento);
            this.groupBoxDefault1.Controls.Add(this.lblNumeroComanda);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.labelDefault7);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.ForeColor = System.Drawing.SystemColors.Window;
            this.groupBoxDefault1.Location = new System.Drawing.Point(531, 1);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(406, 55);
            this.groupBoxDefault1.TabIndex = 7;
            this.groupBoxDefault1.TabStop = false;
            // 
            // lblTempo
            // 
            this.lblTempo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.lblTempo.AutoState_User = true;
            this.lblTempo.BackColor = System.Drawing.Color.Transparent;
            this.lblTempo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsAtendimento, "TempoAbertura", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblTempo.EnabledAnteriorBusca = false;
            this.lblTempo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblTempo.Location = new System.Drawing.Point(278, 30);
            this.lblTempo.Name = "lblTempo";
            this.lblTempo.Size = new System.Drawing.Size(100, 17);
            this.lblTempo.TabIndex = 1;
            this.lblTempo.Text = "01:10";
            this.lblTempo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTempo.MouseHover += new System.EventHandler(this.lblTempo_MouseHover);
            // 
            // lblNumeroAtendimento
            // 
            this.lblNumeroAtendimento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.lblNumeroAtendimento.AutoState_User = true;
            this.lblNumeroAtendimento.BackColor = System.Drawing.Color.Transparent;
            this.lblNumeroAtendimento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsAtendimento, "NumeroAtendimento", true));
            this.lblNumeroAtendimento.EnabledAnteriorBusca = false;
            this.lblNumeroAtendimento.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblNumeroAtendimento.Location = new System.Drawing.Point(153, 30);
            this.lblNumeroAtendimento.Name = "lblNumeroAtendimento";
            this.lblNumeroAtendimento.Size = new System.Drawing.Size(100, 17);
            this.lblNumeroAtendimento.TabIndex = 1;
            this.lblNumeroAtendimento.Text = "1001";
            this.lblNumeroAtendimento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNumeroComanda
            // 
            this.lblNumeroComanda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.lblNumeroComanda.AutoState_User = true;
            this.lblNumeroComanda.BackColor = System.Drawing.Color.Transparent;
            this.lblNumeroComanda.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsAtendimento, "NumeroComandaMesaDisplay", true));
            this.lblNumeroComanda.EnabledAnteriorBusca = false;
            this.lblNumeroComanda.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblNumeroComanda.Location = new System.Drawing.Point(28, 30);
            this.lblNumeroComanda.Name = "lblNumeroComanda";
            this.lblNumeroComanda.Size = new System.Drawing.Size(100, 17);
            this.lblNumeroComanda.TabIndex = 1;
            this.lblNumeroComanda.Text = "1001";
            this.lblNumeroComanda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.ForeColor = System.Drawing.SystemColors.Window;
            this.labelDefault2.Location = new System.Drawing.Point(153, 14);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(100, 17);
            this.labelDefault2.TabIndex = 0;
            this.labelDefault2.Text = "Atendimento:";
            this.labelDefault2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsAtendimento, "ComandaMesaDisplayLabel", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.ForeColor = System.Drawing.SystemColors.Window;
            this.labelDefault1.Location = new System.Drawing.Point(28, 14);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(100, 17);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Comanda:";
            this.labelDefault1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDefault7
            // 
            this.labelDefault7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.ForeColor = System.Drawing.SystemColors.Window;
            this.labelDefault7.Location = new System.Drawing.Point(278, 14);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(100, 17);
            this.labelDefault7.TabIndex = 0;
            this.labelDefault7.Text = "Tempo:";
            this.labelDefault7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(8, 3);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(45, 13);
            this.labelDefault3.TabIndex = 1;
            this.labelDefault3.Text = "Produto";
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(307, 3);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(25, 13);
            this.labelDefault4.TabIndex = 2;
            this.labelDefault4.Text = "Qtd";
            // 
            // tblGruposEProdutos
            // 
            this.tblGruposEProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblGruposEProdutos.AutoState_User = true;
            this.tblGruposEProdutos.BackColor = System.Drawing.Color.Transparent;
            this.tblGruposEProdutos.ColumnCount = 1;
            this.tblGruposEProdutos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblGruposEProdutos.Controls.Add(this.pnlAdicionaisProduto1, 0, 2);
            this.tblGruposEProdutos.Controls.Add(this.pnlGruposExterno, 0, 0);
            this.tblGruposEProdutos.Controls.Add(this.pnlProdutos1, 0, 1);
            this.tblGruposEProdutos.EnabledAnteriorBusca = false;
            this.tblGruposEProdutos.Location = new System.Drawing.Point(9, 6);
            this.tblGruposEProdutos.Name = "tblGruposEProdutos";
            this.tblGruposEProdutos.RowCount = 3;
            this.tblGruposEProdutos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tblGruposEProdutos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblGruposEProdutos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblGruposEProdutos.Size = new System.Drawing.Size(513, 530);
            this.tblGruposEProdutos.TabIndex = 34;
            // 
            // pnlAdicionaisProduto1
            // 
            this.pnlAdicionaisProduto1.AutoState_User = true;
            this.pnlAdicionaisProduto1.BackColor = System.Drawing.Color.Transparent;
            this.pnlAdicionaisProduto1.Controls.Add(this.pnlAdicionaisProduto2);
            this.pnlAdicionaisProduto1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAdicionaisProduto1.EnabledAnteriorBusca = false;
            this.pnlAdicionaisProduto1.Location = new System.Drawing.Point(0, 404);
            this.pnlAdicionaisProduto1.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.pnlAdicionaisProduto1.Name = "pnlAdicionaisProduto1";
            this.pnlAdicionaisProduto1.Padding = new System.Windows.Forms.Padding(5);
            this.pnlAdicionaisProduto1.Size = new System.Drawing.Size(513, 126);
            this.pnlAdicionaisProduto1.TabIndex = 4;
            // 
            // pnlAdicionaisProduto2
            // 
            this.pnlAdicionaisProduto2.AutoState_User = true;
            this.pnlAdicionaisProduto2.BackColor = System.Drawing.SystemColors.Window;
            this.pnlAdicionaisProduto2.Controls.Add(this.lstProdutoMultisabores);
            this.pnlAdicionaisProduto2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAdicionaisProduto2.EnabledAnteriorBusca = false;
            this.pnlAdicionaisProduto2.Location = new System.Drawing.Point(5, 5);
            this.pnlAdicionaisProduto2.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAdicionaisProduto2.Name = "pnlAdicionaisProduto2";
            this.pnlAdicionaisProduto2.Size = new System.Drawing.Size(503, 116);
            this.pnlAdicionaisProduto2.TabIndex = 1;
            // 
            // lstProdutoMultisabores
            // 
            this.lstProdutoMultisabores.AllColumns.Add(this.descricaoProdutoMultisaboresColumn);
            this.lstProdutoMultisabores.AllColumns.Add(this.unidadePrecoProdutoMultisaboresColumn);
            this.lstProdutoMultisabores.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstProdutoMultisabores.CellEditUseWholeCell = false;
            this.lstProdutoMultisabores.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.descricaoProdutoMultisaboresColumn,
            this.unidadePrecoProdutoMultisaboresColumn});
            this.lstProdutoMultisabores.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstProdutoMultisabores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstProdutoMultisabores.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstProdutoMultisabores.FullRowSelect = true;
            this.lstProdutoMultisabores.HideSelection = false;
            this.lstProdutoMultisabores.Location = new System.Drawing.Point(0, 0);
            this.lstProdutoMultisabores.MultiSelect = false;
            this.lstProdutoMultisabores.Name = "lstProdutoMultisabores";
            this.lstProdutoMultisabores.ShowGroups = false;
            this.lstProdutoMultisabores.ShowHeaderInAllViews = false;
            this.lstProdutoMultisabores.Size = new System.Drawing.Size(503, 116);
            this.lstProdutoMultisabores.TabIndex = 5;
            this.lstProdutoMultisabores.TabStop = false;
            this.lstProdutoMultisabores.TileSize = new System.Drawing.Size(154, 54);
            this.lstProdutoMultisabores.UseCompatibleStateImageBehavior = false;
            this.lstProdutoMultisabores.UseExplorerTheme = true;
            this.lstProdutoMultisabores.View = System.Windows.Forms.View.Tile;
            this.lstProdutoMultisabores.Visible = false;
            this.lstProdutoMultisabores.CellClick += new System.EventHandler<BrightIdeasSoftware.CellClickEventArgs>(this.lstProdutoMisto_CellClick);
            // 
            // descricaoProdutoMultisaboresColumn
            // 
            this.descricaoProdutoMultisaboresColumn.AspectName = "DescricaoProdutoAtendimento";
            this.descricaoProdutoMultisaboresColumn.Text = "Descrição";
            // 
            // unidadePrecoProdutoMultisaboresColumn
            // 
            this.unidadePrecoProdutoMultisaboresColumn.AspectName = "UnidadeEPrecoVendaDisplayAtendimento";
            this.unidadePrecoProdutoMultisaboresColumn.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unidadePrecoProdutoMultisaboresColumn.IsTileViewColumn = true;
            this.unidadePrecoProdutoMultisaboresColumn.Text = "Preço";
            // 
            // pnlGruposExterno
            // 
            this.pnlGruposExterno.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGruposExterno.AutoState_User = true;
            this.pnlGruposExterno.BackColor = System.Drawing.Color.Transparent;
            this.pnlGruposExterno.Controls.Add(this.pnlGruposInterno);
            this.pnlGruposExterno.EnabledAnteriorBusca = false;
            this.pnlGruposExterno.Location = new System.Drawing.Point(0, 0);
            this.pnlGruposExterno.Margin = new System.Windows.Forms.Padding(0);
            this.pnlGruposExterno.MinimumSize = new System.Drawing.Size(334, 60);
            this.pnlGruposExterno.Name = "pnlGruposExterno";
            this.pnlGruposExterno.Padding = new System.Windows.Forms.Padding(5);
            this.pnlGruposExterno.Size = new System.Drawing.Size(513, 60);
            this.pnlGruposExterno.TabIndex = 2;
            // 
            // pnlGruposInterno
            // 
            this.pnlGruposInterno.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGruposInterno.AutoState_User = true;
            this.pnlGruposInterno.BackColor = System.Drawing.SystemColors.Window;
            this.pnlGruposInterno.Controls.Add(this.flpGrupos);
            this.pnlGruposInterno.EnabledAnteriorBusca = false;
            this.pnlGruposInterno.Location = new System.Drawing.Point(5, 5);
            this.pnlGruposInterno.Margin = new System.Windows.Forms.Padding(0);
            this.pnlGruposInterno.MinimumSize = new System.Drawing.Size(324, 49);
            this.pnlGruposInterno.Name = "pnlGruposInterno";
            this.pnlGruposInterno.Size = new System.Drawing.Size(503, 49);
            this.pnlGruposInterno.TabIndex = 0;
            // 
            // flpGrupos
            // 
            this.flpGrupos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.flpGrupos.AutoScroll = true;
            this.flpGrupos.AutoSize = true;
            this.flpGrupos.AutoState_User = true;
            this.flpGrupos.BackColor = System.Drawing.Color.Transparent;
            this.flpGrupos.Controls.Add(this.buttonDefault7);
            this.flpGrupos.Controls.Add(this.buttonDefault3);
            this.flpGrupos.Controls.Add(this.buttonDefault4);
            this.flpGrupos.Controls.Add(this.buttonDefault5);
            this.flpGrupos.Controls.Add(this.buttonDefault6);
            this.flpGrupos.EnabledAnteriorBusca = false;
            this.flpGrupos.ForeColor = System.Drawing.SystemColors.ControlText;
            this.flpGrupos.Location = new System.Drawing.Point(0, 0);
            this.flpGrupos.Margin = new System.Windows.Forms.Padding(0);
            this.flpGrupos.MaximumSize = new System.Drawing.Size(9999, 147);
            this.flpGrupos.MinimumSize = new System.Drawing.Size(324, 49);
            this.flpGrupos.Name = "flpGrupos";
            this.flpGrupos.Size = new System.Drawing.Size(503, 98);
            this.flpGrupos.TabIndex = 32;
            // 
            // buttonDefault7
            // 
            this.buttonDefault7.AutoState_User = true;
            this.buttonDefault7.EnabledAnteriorBusca = false;
            this.buttonDefault7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.buttonDefault7.Location = new System.Drawing.Point(3, 3);
            this.buttonDefault7.Name = "buttonDefault7";
            this.buttonDefault7.Size = new System.Drawing.Size(90, 43);
            this.buttonDefault7.TabIndex = 41;
            this.buttonDefault7.Text = "SOBREMESAS";
            this.buttonDefault7.UseVisualStyleBackColor = true;
            // 
            // buttonDefault3
            // 
            this.buttonDefault3.AutoState_User = true;
            this.buttonDefault3.EnabledAnteriorBusca = false;
            this.buttonDefault3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.buttonDefault3.Location = new System.Drawing.Point(99, 3);
            this.buttonDefault3.Name = "buttonDefault3";
            this.buttonDefault3.Size = new System.Drawing.Size(90, 43);
            this.buttonDefault3.TabIndex = 42;
            this.buttonDefault3.Text = "SOBREMESAS";
            this.buttonDefault3.UseVisualStyleBackColor = true;
            // 
            // buttonDefault4
            // 
            this.buttonDefault4.AutoState_User = true;
            this.buttonDefault4.EnabledAnteriorBusca = false;
            this.buttonDefault4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.buttonDefault4.Location = new System.Drawing.Point(195, 3);
            this.buttonDefault4.Name = "buttonDefault4";
            this.buttonDefault4.Size = new System.Drawing.Size(90, 43);
            this.buttonDefault4.TabIndex = 43;
            this.buttonDefault4.Text = "SOBREMESAS";
            this.buttonDefault4.UseVisualStyleBackColor = true;
            // 
            // buttonDefault5
            // 
            this.buttonDefault5.AutoState_User = true;
            this.buttonDefault5.EnabledAnteriorBusca = false;
            this.buttonDefault5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.buttonDefault5.Location = new System.Drawing.Point(291, 3);
            this.buttonDefault5.Name = "buttonDefault5";
            this.buttonDefault5.Size = new System.Drawing.Size(90, 43);
            this.buttonDefault5.TabIndex = 44;
            this.buttonDefault5.Text = "SOBREMESAS";
            this.buttonDefault5.UseVisualStyleBackColor = true;
            // 
            // buttonDefault6
            // 
            this.buttonDefault6.AutoState_User = true;
            this.buttonDefault6.EnabledAnteriorBusca = false;
            this.buttonDefault6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.buttonDefault6.Location = new System.Drawing.Point(387, 3);
            this.buttonDefault6.Name = "buttonDefault6";
            this.buttonDefault6.Size = new System.Drawing.Size(90, 43);
            this.buttonDefault6.TabIndex = 45;
            this.buttonDefault6.Text = "SOBREMESAS";
            this.buttonDefault6.UseVisualStyleBackColor = true;
            // 
            // pnlProdutos1
            // 
            this.pnlProdutos1.AutoState_User = true;
            this.pnlProdutos1.BackColor = System.Drawing.Color.Transparent;
            this.pnlProdutos1.Controls.Add(this.pnlProduto2);
            this.pnlProdutos1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProdutos1.EnabledAnteriorBusca = false;
            this.pnlProdutos1.Location = new System.Drawing.Point(0, 65);
            this.pnlProdutos1.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.pnlProdutos1.Name = "pnlProdutos1";
            this.pnlProdutos1.Padding = new System.Windows.Forms.Padding(5);
            this.pnlProdutos1.Size = new System.Drawing.Size(513, 334);
            this.pnlProdutos1.TabIndex = 3;
            // 
            // pnlProduto2
            // 
            this.pnlProduto2.AutoState_User = true;
            this.pnlProduto2.BackColor = System.Drawing.SystemColors.Window;
            this.pnlProduto2.Controls.Add(this.lstProdutos);
            this.pnlProduto2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProduto2.EnabledAnteriorBusca = false;
            this.pnlProduto2.Location = new System.Drawing.Point(5, 5);
            this.pnlProduto2.Margin = new System.Windows.Forms.Padding(0);
            this.pnlProduto2.Name = "pnlProduto2";
            this.pnlProduto2.Size = new System.Drawing.Size(503, 324);
            this.pnlProduto2.TabIndex = 1;
            // 
            // lstProdutos
            // 
            this.lstProdutos.AllColumns.Add(this.descricaoProdutoColumn);
            this.lstProdutos.AllColumns.Add(this.precoColumn);
            this.lstProdutos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstProdutos.CellEditUseWholeCell = false;
            this.lstProdutos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.descricaoProdutoColumn,
            this.precoColumn});
            this.lstProdutos.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstProdutos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstProdutos.FullRowSelect = true;
            this.lstProdutos.HideSelection = false;
            this.lstProdutos.Location = new System.Drawing.Point(0, 0);
            this.lstProdutos.MultiSelect = false;
            this.lstProdutos.Name = "lstProdutos";
            this.lstProdutos.ShowGroups = false;
            this.lstProdutos.ShowHeaderInAllViews = false;
            this.lstProdutos.Size = new System.Drawing.Size(503, 324);
            this.lstProdutos.TabIndex = 4;
            this.lstProdutos.TabStop = false;
            this.lstProdutos.TileSize = new System.Drawing.Size(154, 54);
            this.lstProdutos.UseCompatibleStateImageBehavior = false;
            this.lstProdutos.UseExplorerTheme = true;
            this.lstProdutos.View = System.Windows.Forms.View.Tile;
            this.lstProdutos.CellClick += new System.EventHandler<BrightIdeasSoftware.CellClickEventArgs>(this.lstProdutos_CellClick);
            this.lstProdutos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lstProdutos_KeyPress);
            // 
            // descricaoProdutoColumn
            // 
            this.descricaoProdutoColumn.AspectName = "DescricaoProdutoAtendimento";
            this.descricaoProdutoColumn.Text = "Descrição";
            // 
            // precoColumn
            // 
            this.precoColumn.AspectName = "UnidadeEPrecoVendaDisplay";
            this.precoColumn.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.precoColumn.IsTileViewColumn = true;
            this.precoColumn.Text = "Preço";
            // 
            // ttpDataHoraAbertura
            // 
            this.ttpDataHoraAbertura.ToolTipTitle = "Data/Hora Abertura";
            // 
            // lblHoverInfoCupom
            // 
            this.lblHoverInfoCupom.AutoState_User = true;
            this.lblHoverInfoCupom.BackColor = System.Drawing.Color.Transparent;
            this.lblHoverInfoCupom.EnabledAnteriorBusca = false;
            this.lblHoverInfoCupom.Image = global::JalneRo.Properties.Resources.info_16;
            this.lblHoverInfoCupom.Location = new System.Drawing.Point(212, 359);
            this.lblHoverInfoCupom.Name = "lblHoverInfoCupom";
            this.lblHoverInfoCupom.Size = new System.Drawing.Size(16, 16);
            this.lblHoverInfoCupom.TabIndex = 29;
            this.ttpAplicacaoCupom.SetToolTip(this.lblHoverInfoCupom, "e");
            // 
            // pnlTotais
            // 
            this.pnlTotais.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTotais.AutoState_User = true;
            this.pnlTotais.BackColor = System.Drawing.SystemColors.Window;
            this.pnlTotais.Controls.Add(this.labelDefault6);
            this.pnlTotais.Controls.Add(this.txtTotalAtendimento);
            this.pnlTotais.Controls.Add(this.lnkTituloDesconto);
            this.pnlTotais.Controls.Add(this.lblDesconto);
            this.pnlTotais.Controls.Add(this.lblTituloValorTotalTaxas);
            this.pnlTotais.Controls.Add(this.lblValorTotalTaxas);
            this.pnlTotais.EnabledAnteriorBusca = false;
            this.pnlTotais.Location = new System.Drawing.Point(537, 484);
            this.pnlTotais.Name = "pnlTotais";
            this.pnlTotais.Size = new System.Drawing.Size(393, 46);
            this.pnlTotais.TabIndex = 114;
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelDefault6.ForeColor = System.Drawing.Color.Black;
            this.labelDefault6.Location = new System.Drawing.Point(364, 7);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(31, 13);
            this.labelDefault6.TabIndex = 109;
            this.labelDefault6.Text = "Total";
            // 
            // txtTotalAtendimento
            // 
            this.txtTotalAtendimento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalAtendimento.AutoState_User = true;
            this.txtTotalAtendimento.BackColor = System.Drawing.Color.Transparent;
            this.txtTotalAtendimento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsAtendimento, "ValorTotalPagamento", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.txtTotalAtendimento.EnabledAnteriorBusca = false;
            this.txtTotalAtendimento.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.txtTotalAtendimento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtTotalAtendimento.Location = new System.Drawing.Point(225, 9);
            this.txtTotalAtendimento.Name = "txtTotalAtendimento";
            this.txtTotalAtendimento.Size = new System.Drawing.Size(177, 44);
            this.txtTotalAtendimento.TabIndex = 108;
            this.txtTotalAtendimento.Text = "R$ 00.000,00";
            this.txtTotalAtendimento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lnkTituloDesconto
            // 
            this.lnkTituloDesconto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkTituloDesconto.AutoState_User = true;
            this.lnkTituloDesconto.EnabledAnteriorBusca = false;
            this.lnkTituloDesconto.LinkArea = new System.Windows.Forms.LinkArea(0, 2);
            this.lnkTituloDesconto.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkTituloDesconto.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkTituloDesconto.Location = new System.Drawing.Point(111, 10);
            this.lnkTituloDesconto.Name = "lnkTituloDesconto";
            this.lnkTituloDesconto.Size = new System.Drawing.Size(120, 13);
            this.lnkTituloDesconto.TabIndex = 116;
            this.lnkTituloDesconto.TabStop = true;
            this.lnkTituloDesconto.Text = "F6 - Desconto";
            this.lnkTituloDesconto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lnkTituloDesconto.UseCompatibleTextRendering = true;
            this.lnkTituloDesconto.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkTituloDesconto_LinkClicked);
            // 
            // lblDesconto
            // 
            this.lblDesconto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDesconto.AutoState_User = true;
            this.lblDesconto.BackColor = System.Drawing.Color.Transparent;
            this.lblDesconto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsAtendimento, "DescontoReaisPagamento", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.lblDesconto.EnabledAnteriorBusca = false;
            this.lblDesconto.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.lblDesconto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(57)))));
            this.lblDesconto.Location = new System.Drawing.Point(111, 19);
            this.lblDesconto.Margin = new System.Windows.Forms.Padding(0);
            this.lblDesconto.Name = "lblDesconto";
            this.lblDesconto.Size = new System.Drawing.Size(120, 29);
            this.lblDesconto.TabIndex = 115;
            this.lblDesconto.Text = "R$ 000,00";
            this.lblDesconto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTituloValorTotalTaxas
            // 
            this.lblTituloValorTotalTaxas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTituloValorTotalTaxas.AutoSize = true;
            this.lblTituloValorTotalTaxas.AutoState_User = true;
            this.lblTituloValorTotalTaxas.BackColor = System.Drawing.Color.Transparent;
            this.lblTituloValorTotalTaxas.EnabledAnteriorBusca = false;
            this.lblTituloValorTotalTaxas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTituloValorTotalTaxas.ForeColor = System.Drawing.Color.Black;
            this.lblTituloValorTotalTaxas.Location = new System.Drawing.Point(-3, 9);
            this.lblTituloValorTotalTaxas.Name = "lblTituloValorTotalTaxas";
            this.lblTituloValorTotalTaxas.Size = new System.Drawing.Size(36, 13);
            this.lblTituloValorTotalTaxas.TabIndex = 110;
            this.lblTituloValorTotalTaxas.Text = "Taxas";
            // 
            // lblValorTotalTaxas
            // 
            this.lblValorTotalTaxas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblValorTotalTaxas.AutoState_User = true;
            this.lblValorTotalTaxas.BackColor = System.Drawing.Color.Transparent;
            this.lblValorTotalTaxas.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsAtendimento, "ValorTotalTaxas", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "C2"));
            this.lblValorTotalTaxas.EnabledAnteriorBusca = false;
            this.lblValorTotalTaxas.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.lblValorTotalTaxas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(57)))));
            this.lblValorTotalTaxas.Location = new System.Drawing.Point(-7, 19);
            this.lblValorTotalTaxas.Name = "lblValorTotalTaxas";
            this.lblValorTotalTaxas.Size = new System.Drawing.Size(120, 29);
            this.lblValorTotalTaxas.TabIndex = 111;
            this.lblValorTotalTaxas.Text = "R$ 000,00";
            this.lblValorTotalTaxas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmClienteBusca
            // 
            this.frmClienteBusca.AbreFiltrado_User = true;
            this.frmClienteBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmClienteBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmClienteBusca.ClientSize = new System.Drawing.Size(1108, 571);
            this.frmClienteBusca.FrmModeloBusca = null;
            this.frmClienteBusca.FrmOwner = null;
            this.frmClienteBusca.HelpKeyword_User = null;
            this.frmClienteBusca.KeyPreview = true;
            this.frmClienteBusca.Location = new System.Drawing.Point(0, 0);
            this.frmClienteBusca.Margin = new System.Windows.Forms.Padding(16, 11, 16, 11);
            this.frmClienteBusca.MinimizeBox = false;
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
            // tbcItensEDelivery
            // 
            this.tbcItensEDelivery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcItensEDelivery.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbcItensEDelivery.Appearance.Options.UseFont = true;
            serializableAppearanceObject1.Options.UseBorderColor = true;
            this.tbcItensEDelivery.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] {
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, editorButtonImageOptions1, serializableAppearanceObject1, "Adicionar Delivery", null, null),
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, editorButtonImageOptions2, serializableAppearanceObject2, "Remover Delivery", null, null)});
            this.tbcItensEDelivery.Location = new System.Drawing.Point(531, 62);
            this.tbcItensEDelivery.Name = "tbcItensEDelivery";
            this.tbcItensEDelivery.SelectedTabPage = this.xtpItens;
            this.tbcItensEDelivery.Size = new System.Drawing.Size(406, 414);
            this.tbcItensEDelivery.TabIndex = 42;
            this.tbcItensEDelivery.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpItens,
            this.xtpDelivery,
            this.xtpUltimosPedidos});
            // 
            // xtpItens
            // 
            this.xtpItens.Controls.Add(this.pnlItens);
            this.xtpItens.Controls.Add(this.labelDefault4);
            this.xtpItens.Controls.Add(this.pnlProduto);
            this.xtpItens.Controls.Add(this.pnlQtd);
            this.xtpItens.Controls.Add(this.labelDefault3);
            this.xtpItens.Name = "xtpItens";
            this.xtpItens.Size = new System.Drawing.Size(404, 389);
            this.xtpItens.Text = "Itens";
            // 
            // xtpDelivery
            // 
            this.xtpDelivery.Controls.Add(this.txtCodigoCupom);
            this.xtpDelivery.Controls.Add(this.lblHoverInfoCupom);
            this.xtpDelivery.Controls.Add(this.lblCupomDesconto);
            this.xtpDelivery.Controls.Add(this.lnkReenviarPedidoConectaEntregador);
            this.xtpDelivery.Controls.Add(this.btnVerLocalizacaoEntregador);
            this.xtpDelivery.Controls.Add(this.uscBuscaEntregador);
            this.xtpDelivery.Controls.Add(this.labelDefault12);
            this.xtpDelivery.Controls.Add(this.btnEditarEndereco);
            this.xtpDelivery.Controls.Add(this.btnNovoEndereco);
            this.xtpDelivery.Controls.Add(this.lkpClienteBuscaDelivery);
            this.xtpDelivery.Controls.Add(this.lkpTaxaEntrega);
            this.xtpDelivery.Controls.Add(this.lkpEnderecos);
            this.xtpDelivery.Controls.Add(this.txtEndereco);
            this.xtpDelivery.Controls.Add(this.labelDefault11);
            this.xtpDelivery.Controls.Add(this.labelDefault10);
            this.xtpDelivery.Controls.Add(this.labelDefault9);
            this.xtpDelivery.Controls.Add(this.labelDefault8);
            this.xtpDelivery.Controls.Add(this.labelDefault5);
            this.xtpDelivery.Controls.Add(this.cmbTipoEntrega);
            this.xtpDelivery.Controls.Add(this.cmbStatusDelivery);
            this.xtpDelivery.Name = "xtpDelivery";
            this.xtpDelivery.PageVisible = false;
            this.xtpDelivery.Size = new System.Drawing.Size(404, 389);
            this.xtpDelivery.Text = "Delivery";
            // 
            // lblCupomDesconto
            // 
            this.lblCupomDesconto.AutoSize = true;
            this.lblCupomDesconto.AutoState_User = true;
            this.lblCupomDesconto.BackColor = System.Drawing.Color.Transparent;
            this.lblCupomDesconto.EnabledAnteriorBusca = false;
            this.lblCupomDesconto.Location = new System.Drawing.Point(8, 340);
            this.lblCupomDesconto.Name = "lblCupomDesconto";
            this.lblCupomDesconto.Size = new System.Drawing.Size(106, 13);
            this.lblCupomDesconto.TabIndex = 27;
            this.lblCupomDesconto.Text = "Cupom de desconto:";
            // 
            // lnkReenviarPedidoConectaEntregador
            // 
            this.lnkReenviarPedidoConectaEntregador.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkReenviarPedidoConectaEntregador.AutoState_User = true;
            this.lnkReenviarPedidoConectaEntregador.EnabledAnteriorBusca = false;
            this.lnkReenviarPedidoConectaEntregador.LinkArea = new System.Windows.Forms.LinkArea(46, 8);
            this.lnkReenviarPedidoConectaEntregador.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkReenviarPedidoConectaEntregador.Location = new System.Drawing.Point(11, 275);
            this.lnkReenviarPedidoConectaEntregador.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lnkReenviarPedidoConectaEntregador.Name = "lnkReenviarPedidoConectaEntregador";
            this.lnkReenviarPedidoConectaEntregador.Size = new System.Drawing.Size(366, 18);
            this.lnkReenviarPedidoConectaEntregador.TabIndex = 26;
            this.lnkReenviarPedidoConectaEntregador.TabStop = true;
            this.lnkReenviarPedidoConectaEntregador.Text = "O entregador recusou o pedido.                Reenviar";
            this.lnkReenviarPedidoConectaEntregador.UseCompatibleTextRendering = true;
            this.lnkReenviarPedidoConectaEntregador.Visible = false;
            this.lnkReenviarPedidoConectaEntregador.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkReenviarPedidoConectaEntregador_LinkClicked);
            // 
            // btnVerLocalizacaoEntregador
            // 
            this.btnVerLocalizacaoEntregador.AutoState_User = true;
            this.btnVerLocalizacaoEntregador.Enabled = false;
            this.btnVerLocalizacaoEntregador.EnabledAnteriorBusca = false;
            this.btnVerLocalizacaoEntregador.Image = ((System.Drawing.Image)(resources.GetObject("btnVerLocalizacaoEntregador.Image")));
            this.btnVerLocalizacaoEntregador.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVerLocalizacaoEntregador.Location = new System.Drawing.Point(215, 246);
            this.btnVerLocalizacaoEntregador.Margin = new System.Windows.Forms.Padding(2);
            this.btnVerLocalizacaoEntregador.Name = "btnVerLocalizacaoEntregador";
            this.btnVerLocalizacaoEntregador.Size = new System.Drawing.Size(102, 23);
            this.btnVerLocalizacaoEntregador.TabIndex = 25;
            this.btnVerLocalizacaoEntregador.Text = "Ver localização";
            this.btnVerLocalizacaoEntregador.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVerLocalizacaoEntregador.UseVisualStyleBackColor = true;
            this.btnVerLocalizacaoEntregador.Click += new System.EventHandler(this.btnVerLocalizacaoEntregador_Click);
            // 
            // uscBuscaEntregador
            // 
            this.uscBuscaEntregador.AutoState_User = true;
            this.uscBuscaEntregador.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaEntregador.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsAtendimento, "EntregadorDisplay", true));
            this.uscBuscaEntregador.EnabledAnteriorBusca = false;
            this.uscBuscaEntregador.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.uscBuscaEntregador.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.uscBuscaEntregador.FrmModeloBusca = this.frmEntregadorBusca;
            this.uscBuscaEntregador.Location = new System.Drawing.Point(9, 246);
            this.uscBuscaEntregador.Margin = new System.Windows.Forms.Padding(5);
            this.uscBuscaEntregador.MostrarBotao = true;
            this.uscBuscaEntregador.Name = "uscBuscaEntregador";
            this.uscBuscaEntregador.ReadOnly_User = false;
            this.uscBuscaEntregador.Size = new System.Drawing.Size(195, 27);
            this.uscBuscaEntregador.TabIndex = 24;
            this.uscBuscaEntregador.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caractere;
            this.uscBuscaEntregador.Visualizar_User += new System.EventHandler(this.uscBuscaEntregador_Visualizar_User);
            this.uscBuscaEntregador.Limpar_User += new System.EventHandler(this.uscBuscaEntregador_Limpar_User);
            // 
            // frmEntregadorBusca
            // 
            this.frmEntregadorBusca.AbreFiltrado_User = true;
            this.frmEntregadorBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmEntregadorBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmEntregadorBusca.ClientSize = new System.Drawing.Size(584, 368);
            this.frmEntregadorBusca.FrmModeloBusca = null;
            this.frmEntregadorBusca.FrmOwner = this;
            this.frmEntregadorBusca.HelpKeyword_User = null;
            this.frmEntregadorBusca.KeyPreview = true;
            this.frmEntregadorBusca.Location = new System.Drawing.Point(732, 347);
            this.frmEntregadorBusca.Margin = new System.Windows.Forms.Padding(16, 11, 16, 11);
            this.frmEntregadorBusca.MinimizeBox = false;
            this.frmEntregadorBusca.MinimumSize = new System.Drawing.Size(456, 346);
            this.frmEntregadorBusca.Name = "frmEntregadorBusca";
            this.frmEntregadorBusca.ShowIcon = false;
            this.frmEntregadorBusca.ShowInTaskbar = false;
            this.frmEntregadorBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmEntregadorBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmEntregadorBusca.Text = "Buscar Entregador";
            this.frmEntregadorBusca.Visible = false;
            this.frmEntregadorBusca.btnInAltClick_user += new System.EventHandler(this.frmEntregadorBusca_btnInAltClick_user);
            // 
            // labelDefault12
            // 
            this.labelDefault12.AutoSize = true;
            this.labelDefault12.AutoState_User = true;
            this.labelDefault12.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault12.EnabledAnteriorBusca = false;
            this.labelDefault12.Location = new System.Drawing.Point(8, 232);
            this.labelDefault12.Name = "labelDefault12";
            this.labelDefault12.Size = new System.Drawing.Size(65, 13);
            this.labelDefault12.TabIndex = 13;
            this.labelDefault12.Text = "Entregador:";
            // 
            // btnEditarEndereco
            // 
            this.btnEditarEndereco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditarEndereco.Location = new System.Drawing.Point(305, 111);
            this.btnEditarEndereco.Name = "btnEditarEndereco";
            this.btnEditarEndereco.Size = new System.Drawing.Size(88, 23);
            this.btnEditarEndereco.TabIndex = 5;
            this.btnEditarEndereco.Text = "Editar";
            this.btnEditarEndereco.Click += new System.EventHandler(this.btnEditarEndereco_Click);
            // 
            // btnNovoEndereco
            // 
            this.btnNovoEndereco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNovoEndereco.Location = new System.Drawing.Point(211, 111);
            this.btnNovoEndereco.Name = "btnNovoEndereco";
            this.btnNovoEndereco.Size = new System.Drawing.Size(88, 23);
            this.btnNovoEndereco.TabIndex = 4;
            this.btnNovoEndereco.Text = "Novo";
            this.btnNovoEndereco.Click += new System.EventHandler(this.btnNovoEndereco_Click);
            // 
            // lkpClienteBuscaDelivery
            // 
            this.lkpClienteBuscaDelivery.Location = new System.Drawing.Point(11, 22);
            this.lkpClienteBuscaDelivery.Name = "lkpClienteBuscaDelivery";
            this.lkpClienteBuscaDelivery.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lkpClienteBuscaDelivery.Properties.Appearance.Options.UseFont = true;
            this.lkpClienteBuscaDelivery.Properties.AutoHeight = false;
            this.lkpClienteBuscaDelivery.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up)});
            this.lkpClienteBuscaDelivery.Properties.NullText = "";
            this.lkpClienteBuscaDelivery.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lkpClienteBuscaDelivery.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            this.lkpClienteBuscaDelivery.Size = new System.Drawing.Size(382, 30);
            this.lkpClienteBuscaDelivery.TabIndex = 1;
            this.lkpClienteBuscaDelivery.EditValueChanged += new System.EventHandler(this.lkpClienteBuscaDelivery_EditValueChanged);
            this.lkpClienteBuscaDelivery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lkpClienteBuscaDelivery_KeyDown);
            // 
            // lkpTaxaEntrega
            // 
            this.lkpTaxaEntrega.Location = new System.Drawing.Point(11, 203);
            this.lkpTaxaEntrega.Name = "lkpTaxaEntrega";
            this.lkpTaxaEntrega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTaxaEntrega.Properties.NullText = "";
            this.lkpTaxaEntrega.Size = new System.Drawing.Size(195, 20);
            this.lkpTaxaEntrega.TabIndex = 7;
            this.lkpTaxaEntrega.EditValueChanged += new System.EventHandler(this.lkpTaxaEntrega_EditValueChanged);
            // 
            // lkpEnderecos
            // 
            this.lkpEnderecos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lkpEnderecos.Location = new System.Drawing.Point(11, 113);
            this.lkpEnderecos.Name = "lkpEnderecos";
            this.lkpEnderecos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpEnderecos.Properties.NullText = "";
            this.lkpEnderecos.Size = new System.Drawing.Size(195, 20);
            this.lkpEnderecos.TabIndex = 3;
            this.lkpEnderecos.EditValueChanged += new System.EventHandler(this.lkpEnderecos_EditValueChanged);
            // 
            // txtEndereco
            // 
            this.txtEndereco.AutoState_User = false;
            this.txtEndereco.BackColor = System.Drawing.SystemColors.Control;
            this.txtEndereco.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsAtendimento, "EnderecoCompletoDelivery", true));
            this.txtEndereco.EnabledAnteriorBusca = false;
            this.txtEndereco.Location = new System.Drawing.Point(11, 140);
            this.txtEndereco.Multiline = true;
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.ReadOnly = true;
            this.txtEndereco.Size = new System.Drawing.Size(382, 44);
            this.txtEndereco.TabIndex = 6;
            this.txtEndereco.Text = "(Não informado)";
            this.txtEndereco.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caractere;
            this.txtEndereco.ValorPadrao_User = "0";
            // 
            // labelDefault11
            // 
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.Location = new System.Drawing.Point(8, 96);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new System.Drawing.Size(56, 13);
            this.labelDefault11.TabIndex = 3;
            this.labelDefault11.Text = "Endereço:";
            // 
            // labelDefault10
            // 
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Location = new System.Drawing.Point(8, 6);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new System.Drawing.Size(44, 13);
            this.labelDefault10.TabIndex = 3;
            this.labelDefault10.Text = "Cliente:";
            // 
            // labelDefault9
            // 
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new System.Drawing.Point(8, 187);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(91, 13);
            this.labelDefault9.TabIndex = 3;
            this.labelDefault9.Text = "Taxa de entrega:";
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(8, 56);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(87, 13);
            this.labelDefault8.TabIndex = 3;
            this.labelDefault8.Text = "Tipo de entrega:";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(8, 294);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(42, 13);
            this.labelDefault5.TabIndex = 3;
            this.labelDefault5.Text = "Status:";
            // 
            // cmbTipoEntrega
            // 
            this.cmbTipoEntrega.AutoState_User = true;
            this.cmbTipoEntrega.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbTipoEntrega.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsAtendimento, "TipoEntrega", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTipoEntrega.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoEntrega.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoEntrega.EnabledAnteriorBusca = false;
            this.cmbTipoEntrega.FormattingEnabled = true;
            this.cmbTipoEntrega.Location = new System.Drawing.Point(11, 72);
            this.cmbTipoEntrega.Name = "cmbTipoEntrega";
            this.cmbTipoEntrega.ReadOnly_User = false;
            this.cmbTipoEntrega.Size = new System.Drawing.Size(195, 21);
            this.cmbTipoEntrega.TabIndex = 2;
            this.cmbTipoEntrega.SelectedIndexChanged += new System.EventHandler(this.cmbTipoEntrega_SelectedIndexChanged);
            this.cmbTipoEntrega.SelectionChangeCommitted += new System.EventHandler(this.cmbTipoEntrega_SelectionChangeCommitted);
            // 
            // cmbStatusDelivery
            // 
            this.cmbStatusDelivery.AutoState_User = true;
            this.cmbStatusDelivery.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbStatusDelivery.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsAtendimento, "Status", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbStatusDelivery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatusDelivery.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatusDelivery.Enabled = false;
            this.cmbStatusDelivery.EnabledAnteriorBusca = false;
            this.cmbStatusDelivery.ForeColor = System.Drawing.Color.Black;
            this.cmbStatusDelivery.FormattingEnabled = true;
            this.cmbStatusDelivery.Location = new System.Drawing.Point(11, 310);
            this.cmbStatusDelivery.Name = "cmbStatusDelivery";
            this.cmbStatusDelivery.ReadOnly_User = false;
            this.cmbStatusDelivery.Size = new System.Drawing.Size(195, 21);
            this.cmbStatusDelivery.TabIndex = 8;
            // 
            // xtpUltimosPedidos
            // 
            this.xtpUltimosPedidos.Controls.Add(this.gridControl1);
            this.xtpUltimosPedidos.Name = "xtpUltimosPedidos";
            this.xtpUltimosPedidos.PageVisible = false;
            this.xtpUltimosPedidos.Size = new System.Drawing.Size(404, 389);
            this.xtpUltimosPedidos.Text = "Últimos pedidos";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bdsUltimosAtendimentos;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.tileView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemHypertextLabel1});
            this.gridControl1.Size = new System.Drawing.Size(404, 389);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileView1});
            // 
            // tileView1
            // 
            this.tileView1.ActiveFilterEnabled = false;
            this.tileView1.Appearance.ItemNormal.Options.UseTextOptions = true;
            this.tileView1.Appearance.ItemNormal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileView1.Appearance.ItemNormal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tileView1.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.tileView1.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileView1.Appearance.ViewCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tileView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAtendimento,
            this.colItensDisplay});
            this.tileView1.ContextButtonOptions.BottomPanelPadding = new System.Windows.Forms.Padding(15, 5, 5, 10);
            clonarPedidoContextButton.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Top;
            clonarPedidoContextButton.AppearanceHover.BackColor = System.Drawing.SystemColors.InactiveCaption;
            clonarPedidoContextButton.AppearanceHover.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
            clonarPedidoContextButton.AppearanceHover.BorderColor = System.Drawing.SystemColors.InactiveBorder;
            clonarPedidoContextButton.AppearanceHover.Options.UseBackColor = true;
            clonarPedidoContextButton.AppearanceHover.Options.UseBorderColor = true;
            clonarPedidoContextButton.AppearanceNormal.BackColor = System.Drawing.SystemColors.ControlLight;
            clonarPedidoContextButton.AppearanceNormal.BackColor2 = System.Drawing.SystemColors.Control;
            clonarPedidoContextButton.AppearanceNormal.BorderColor = System.Drawing.Color.DimGray;
            clonarPedidoContextButton.AppearanceNormal.Options.UseBackColor = true;
            clonarPedidoContextButton.AppearanceNormal.Options.UseBorderColor = true;
            clonarPedidoContextButton.Caption = "  Copiar itens";
            clonarPedidoContextButton.Height = 26;
            clonarPedidoContextButton.Id = new System.Guid("b8ad3322-43a1-47bc-804a-122c7a9e3df2");
            clonarPedidoContextButton.ImageOptionsCollection.ItemHovered.Image = global::JalneRo.Properties.Resources.clone_copy_16;
            clonarPedidoContextButton.ImageOptionsCollection.ItemNormal.Image = global::JalneRo.Properties.Resources.clone_copy_16;
            clonarPedidoContextButton.ImageOptionsCollection.ItemPressed.Image = global::JalneRo.Properties.Resources.clone_copy_16;
            clonarPedidoContextButton.Name = "ctxCopiarItens";
            clonarPedidoContextButton.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            clonarPedidoContextButton.Width = 84;
            this.tileView1.ContextButtons.Add(clonarPedidoContextButton);
            this.tileView1.DetailHeight = 50;
            this.tileView1.FocusBorderColor = System.Drawing.Color.Transparent;
            this.tileView1.GridControl = this.gridControl1;
            this.tileView1.Name = "tileView1";
            this.tileView1.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.tileView1.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.tileView1.OptionsBehavior.ReadOnly = true;
            this.tileView1.OptionsFind.AllowFindPanel = false;
            this.tileView1.OptionsFind.AllowMruItems = false;
            this.tileView1.OptionsFind.ClearFindOnClose = false;
            this.tileView1.OptionsTiles.AllowPressAnimation = false;
            this.tileView1.OptionsTiles.ColumnCount = 1;
            this.tileView1.OptionsTiles.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tileView1.OptionsTiles.IndentBetweenGroups = 0;
            this.tileView1.OptionsTiles.ItemBorderVisibility = DevExpress.XtraEditors.TileItemBorderVisibility.Always;
            this.tileView1.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(0);
            this.tileView1.OptionsTiles.ItemSize = new System.Drawing.Size(200, 200);
            this.tileView1.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileView1.OptionsTiles.Padding = new System.Windows.Forms.Padding(12);
            this.tileView1.OptionsTiles.RowCount = 0;
            this.tileView1.OptionsTiles.ShowGroupText = false;
            this.tileView1.OptionsTiles.StretchItems = true;
            tableColumnDefinition1.Length.Value = 10D;
            tableColumnDefinition2.Length.Value = 80D;
            tableColumnDefinition3.Length.Value = 80D;
            tableColumnDefinition4.Length.Value = 80D;
            tableColumnDefinition5.Length.Value = 10D;
            this.tileView1.TileColumns.Add(tableColumnDefinition1);
            this.tileView1.TileColumns.Add(tableColumnDefinition2);
            this.tileView1.TileColumns.Add(tableColumnDefinition3);
            this.tileView1.TileColumns.Add(tableColumnDefinition4);
            this.tileView1.TileColumns.Add(tableColumnDefinition5);
            tableRowDefinition1.AutoHeight = true;
            tableRowDefinition1.Length.Value = 30D;
            tableRowDefinition2.AutoHeight = true;
            tableRowDefinition2.Length.Value = 166D;
            tableRowDefinition2.PaddingBottom = 50;
            tableRowDefinition2.PaddingTop = 8;
            this.tileView1.TileRows.Add(tableRowDefinition1);
            this.tileView1.TileRows.Add(tableRowDefinition2);
            tableSpan1.ColumnIndex = 1;
            tableSpan1.ColumnSpan = 3;
            tableSpan1.RowIndex = 1;
            tableSpan1.RowSpan = 2;
            tableSpan2.ColumnSpan = 5;
            this.tileView1.TileSpans.Add(tableSpan1);
            this.tileView1.TileSpans.Add(tableSpan2);
            tileViewItemElement1.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Top;
            tileViewItemElement1.Appearance.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.8F);
            tileViewItemElement1.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement1.Column = this.colItensDisplay;
            tileViewItemElement1.ColumnIndex = 2;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.RowIndex = 1;
            tileViewItemElement1.StretchHorizontal = true;
            tileViewItemElement1.Text = "colitensDisplay";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileViewItemElement2.Appearance.Normal.BackColor = System.Drawing.SystemColors.ActiveCaption;
            tileViewItemElement2.Appearance.Normal.BackColor2 = System.Drawing.SystemColors.ActiveCaption;
            tileViewItemElement2.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            tileViewItemElement2.Appearance.Normal.ForeColor = System.Drawing.Color.White;
            tileViewItemElement2.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement2.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement2.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement2.Appearance.Normal.Options.UseTextOptions = true;
            tileViewItemElement2.Appearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileViewItemElement2.Appearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tileViewItemElement2.Column = this.colAtendimento;
            tileViewItemElement2.ColumnIndex = 3;
            tileViewItemElement2.Height = 30;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.StretchVertical;
            tileViewItemElement2.StretchHorizontal = true;
            tileViewItemElement2.Text = "Atendimento";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            this.tileView1.TileTemplate.Add(tileViewItemElement1);
            this.tileView1.TileTemplate.Add(tileViewItemElement2);
            this.tileView1.ContextButtonClick += new DevExpress.Utils.ContextItemClickEventHandler(this.tileView1_ContextButtonClick);
            // 
            // repositoryItemHypertextLabel1
            // 
            this.repositoryItemHypertextLabel1.Name = "repositoryItemHypertextLabel1";
            // 
            // clsAtendimentoDeliveryEnderecoBindingSource
            // 
            this.clsAtendimentoDeliveryEnderecoBindingSource.DataSource = typeof(JalneRo.Comercial.Delivery.ClsAtendimentoDeliveryEndereco);
            // 
            // txtCodigoCupom
            // 
            this.txtCodigoCupom.AutoState_User = true;
            this.txtCodigoCupom.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsAtendimento, "CodigoCupomCatalogoDisplay", true));
            this.txtCodigoCupom.Enabled = false;
            this.txtCodigoCupom.EnabledAnteriorBusca = false;
            this.txtCodigoCupom.Location = new System.Drawing.Point(13, 356);
            this.txtCodigoCupom.Name = "txtCodigoCupom";
            this.txtCodigoCupom.Size = new System.Drawing.Size(193, 21);
            this.txtCodigoCupom.TabIndex = 30;
            this.txtCodigoCupom.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caractere;
            this.txtCodigoCupom.ValorPadrao_User = "0";
            // 
            // FrmAtendimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 585);
            this.Controls.Add(this.tbcItensEDelivery);
            this.Controls.Add(this.pnlTotais);
            this.Controls.Add(this.pnlRodape);
            this.Controls.Add(this.tblGruposEProdutos);
            this.Controls.Add(this.groupBoxDefault1);
            this.HabilitarOpcaoFullScreen = true;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MinimumSize = new System.Drawing.Size(960, 624);
            this.Name = "FrmAtendimento";
            this.ShowIcon = false;
            this.Tag = "";
            this.Text = "Atendimento";
            this.ValidarControls = false;
            this.TextChanged += new System.EventHandler(uscBuscaProduto_TextChanged);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUltimosAtendimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstItens)).EndInit();
            this.cmsOpcoesItens.ResumeLayout(false);
            this.pnlItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsAtendimento)).EndInit();
            this.pnlQtd.ResumeLayout(false);
            this.pnlQtd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItemAInserir)).EndInit();
            this.pnlProduto.ResumeLayout(false);
            this.pnlRodape.ResumeLayout(false);
            this.stsAtendimento.ResumeLayout(false);
            this.stsAtendimento.PerformLayout();
            this.stsOpcoes.ResumeLayout(false);
            this.stsOpcoes.PerformLayout();
            this.groupBoxDefault1.ResumeLayout(false);
            this.tblGruposEProdutos.ResumeLayout(false);
            this.pnlAdicionaisProduto1.ResumeLayout(false);
            this.pnlAdicionaisProduto2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstProdutoMultisabores)).EndInit();
            this.pnlGruposExterno.ResumeLayout(false);
            this.pnlGruposInterno.ResumeLayout(false);
            this.pnlGruposInterno.PerformLayout();
            this.flpGrupos.ResumeLayout(false);
            this.pnlProdutos1.ResumeLayout(false);
            this.pnlProduto2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstProdutos)).EndInit();
            this.pnlTotais.ResumeLayout(false);
            this.pnlTotais.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcItensEDelivery)).EndInit();
            this.tbcItensEDelivery.ResumeLayout(false);
            this.xtpItens.ResumeLayout(false);
            this.xtpItens.PerformLayout();
            this.xtpDelivery.ResumeLayout(false);
            this.xtpDelivery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClienteBuscaDelivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTaxaEntrega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEnderecos.Properties)).EndInit();
            this.xtpUltimosPedidos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsAtendimentoDeliveryEnderecoBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
