namespace JalneRo.Cadastros.Produto
{
    public partial class FrmProdutoBusca : JalneRo.Padroes.FrmModeloBusca
    {
        #region Component Designer generated code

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
            this.txtCodigo = new FenvoVex.Componentes.TextBoxDefault();
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.dtgItens = new FenvoVex.Componentes.DataGridViewBusca();
            this.dataGridViewCheckBoxColumnSelect16 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.cmsProdutos = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmVisualizar = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmAlterarProduto = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripSeparatorDefault3 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmAtualizaProduto = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripSeparatorDefault2 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmConsultarEstoqueLojas = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmUltimasCompras = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmAbrirDescontoCondicionalAtual = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripSeparatorDefault1 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmVisualizarFotoProduto = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.bdsProdutos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dataGridViewCheckBoxColumnSelect15 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect14 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect13 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect12 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect11 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect10 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect9 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect6 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect5 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect4 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect3 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect2 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect1 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.chkVerInativos = new FenvoVex.Componentes.CheckBoxDefault();
            this.cmbOpcaoFiltro = new FenvoVex.Componentes.ComboBoxDefault();
            this.ttpProdutoBusca = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.txtDescricaoLivre = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.chkFiltrarSomenteDeBalanca = new FenvoVex.Componentes.CheckBoxDefault();
            this.btnNovoProduto = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.txtAliquotaEfetiva = new FenvoVex.Componentes.TextBoxDefault();
            this.chkSemNCM = new FenvoVex.Componentes.CheckBoxDefault();
            this.labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            this.chkSemCEST = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkEstoqueMinimo = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkEstoqueNegativo = new FenvoVex.Componentes.CheckBoxDefault();
            this.cmbOpcaoPlataformaVendas = new FenvoVex.Componentes.ComboBoxDefault();
            this.lblPlataformaVendas = new FenvoVex.Componentes.LabelDefault();
            this.bdsProdutoGrupo = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.txtCodBarras = new FenvoVex.Componentes.TextBoxDefault();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.uscBuscaFornecedor = new FenvoVex.Componentes.UserControlBusca();
            this.bdsFornecedor = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmFornecedorBusca = new JalneRo.Cadastros.Fornecedor.FrmFornecedorBusca();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.chkMarcador = new FenvoVex.Componentes.CheckBoxDefault();
            this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            this.txtAliquota = new FenvoVex.Componentes.TextBoxDefault();
            this.txtNCM = new FenvoVex.Componentes.TextBoxDefault();
            this.uscBuscaMarca = new FenvoVex.Componentes.UserControlBusca();
            this.bdsMarca = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmMarcaBusca = new JalneRo.Cadastros.Marca.FrmMarcaBusca();
            this.labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            this.cmbOpcaoTributacao = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault12 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkRecebidoConsignacao = new FenvoVex.Componentes.CheckBoxDefault();
            this.lnkQtdProdutosSelecionados = new FenvoVex.Componentes.LinkLabelDefault();
            this.pncProgresso = new FenvoVex.Componentes.PanelDefault();
            this.lblProgresso = new FenvoVex.Componentes.LabelDefault();
            this.txtAplicacao = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.uscGrupo = new JalneRo.Cadastros.Produto.GrupoSubGrupo.UscGrupo();
            this.uscSubgrupo = new JalneRo.Cadastros.Produto.GrupoSubGrupo.UscSubgrupo();
            this.dataGridViewCheckBoxColumnSelect17 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.codigoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.CodBarrasConcatenado = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.DescricaoUnidade = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.TipoProdutoComposicaoDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.MarcaDescricao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.QtdEstoque = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.QtdEstoqueMinimo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.PrecoCusto = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.OutrosCustosReais = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.CustoTotal = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.PrecoVenda = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.PrecoCondicionalDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.percDescontoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ProximoRecebimento = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            this.cmsProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoGrupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFornecedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsMarca)).BeginInit();
            this.pncProgresso.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnShowFiltros
            // 
            this.btnShowFiltros.Location = new System.Drawing.Point(389, 0);
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.pncProgresso);
            this.gbxResultadosBusca.Controls.Add(this.dtgItens);
            this.gbxResultadosBusca.Location = new System.Drawing.Point(4, 140);
            this.gbxResultadosBusca.Size = new System.Drawing.Size(824, 292);
            this.gbxResultadosBusca.Text = "Produtos:";
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.cmbOpcaoPlataformaVendas);
            this.gbxFiltros.Controls.Add(this.lblPlataformaVendas);
            this.gbxFiltros.Controls.Add(this.chkEstoqueNegativo);
            this.gbxFiltros.Controls.Add(this.chkEstoqueMinimo);
            this.gbxFiltros.Controls.Add(this.uscSubgrupo);
            this.gbxFiltros.Controls.Add(this.uscGrupo);
            this.gbxFiltros.Controls.Add(this.txtAplicacao);
            this.gbxFiltros.Controls.Add(this.chkFiltrarSomenteDeBalanca);
            this.gbxFiltros.Controls.Add(this.labelDefault4);
            this.gbxFiltros.Controls.Add(this.txtDescricao);
            this.gbxFiltros.Controls.Add(this.txtCodigo);
            this.gbxFiltros.Controls.Add(this.uscBuscaMarca);
            this.gbxFiltros.Controls.Add(this.chkRecebidoConsignacao);
            this.gbxFiltros.Controls.Add(this.groupBoxDefault2);
            this.gbxFiltros.Controls.Add(this.chkSemCEST);
            this.gbxFiltros.Controls.Add(this.groupBoxDefault1);
            this.gbxFiltros.Controls.Add(this.txtNCM);
            this.gbxFiltros.Controls.Add(this.chkSemNCM);
            this.gbxFiltros.Controls.Add(this.labelDefault10);
            this.gbxFiltros.Controls.Add(this.chkMarcador);
            this.gbxFiltros.Controls.Add(this.cmbOpcaoTributacao);
            this.gbxFiltros.Controls.Add(this.chkVerInativos);
            this.gbxFiltros.Controls.Add(this.txtCodBarras);
            this.gbxFiltros.Controls.Add(this.labelDefault12);
            this.gbxFiltros.Controls.Add(this.labelDefault11);
            this.gbxFiltros.Controls.Add(this.labelDefault3);
            this.gbxFiltros.Controls.Add(this.labelDefault2);
            this.gbxFiltros.Controls.Add(this.labelDefault1);
            this.gbxFiltros.Controls.Add(this.txtAliquotaEfetiva);
            this.gbxFiltros.Controls.Add(this.labelDefault9);
            this.gbxFiltros.Controls.Add(this.labelDefault5);
            this.gbxFiltros.Controls.Add(this.labelDefault8);
            this.gbxFiltros.Controls.Add(this.txtAliquota);
            this.gbxFiltros.Controls.Add(this.labelDefault6);
            this.gbxFiltros.Controls.Add(this.uscBuscaFornecedor);
            this.gbxFiltros.Controls.Add(this.labelDefault7);
            this.gbxFiltros.Controls.Add(this.cmbOpcaoFiltro);
            this.gbxFiltros.Location = new System.Drawing.Point(4, -1);
            this.gbxFiltros.Size = new System.Drawing.Size(824, 138);
            this.gbxFiltros.TabIndex = 1;
            this.gbxFiltros.Controls.SetChildIndex(this.pnlBtnBuscar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbOpcaoFiltro, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault7, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscBuscaFornecedor, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault6, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.txtAliquota, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault8, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault5, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault9, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.txtAliquotaEfetiva, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault1, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault2, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault3, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault11, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault12, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.txtCodBarras, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkVerInativos, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbOpcaoTributacao, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkMarcador, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault10, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkSemNCM, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.txtNCM, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkSemCEST, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkRecebidoConsignacao, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscBuscaMarca, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.txtCodigo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.txtDescricao, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault4, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkFiltrarSomenteDeBalanca, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.txtAplicacao, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscGrupo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscSubgrupo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkEstoqueMinimo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkEstoqueNegativo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.lblPlataformaVendas, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbOpcaoPlataformaVendas, 0);
            // 
            // pnlBtnBuscar
            // 
            this.pnlBtnBuscar.Location = new System.Drawing.Point(737, 108);
            this.pnlBtnBuscar.TabIndex = 40;
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 438);
            this.pnlDefault.Size = new System.Drawing.Size(831, 30);
            this.pnlDefault.TabIndex = 6;
            // 
            // txtCodigo
            // 
            this.txtCodigo.AutoState_User = true;
            this.txtCodigo.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodigo.EnabledAnteriorBusca = false;
            this.txtCodigo.Location = new System.Drawing.Point(66, 23);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(135, 20);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.@int;
            this.txtCodigo.ValorPadrao_User = "0";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.AutoState_User = true;
            this.txtDescricao.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescricao.EnabledAnteriorBusca = false;
            this.txtDescricao.Location = new System.Drawing.Point(274, 23);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(140, 20);
            this.txtDescricao.TabIndex = 3;
            this.txtDescricao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.@int;
            this.txtDescricao.ValorPadrao_User = "0";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(213, 26);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(58, 13);
            this.labelDefault2.TabIndex = 2;
            this.labelDefault2.Text = "Descrição:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(20, 26);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(43, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Código:";
            // 
            // dtgItens
            // 
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.AllowUserToDeleteRows = false;
            this.dtgItens.AllowUserToResizeRows = false;
            this.dtgItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgItens.AutoGenerateColumns = false;
            this.dtgItens.AutoState_User = true;
            this.dtgItens.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgItens.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgItens.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumnSelect17,
            this.codigoDataGridViewTextBoxColumn,
            this.CodBarrasConcatenado,
            this.descricaoDataGridViewTextBoxColumn,
            this.DescricaoUnidade,
            this.TipoProdutoComposicaoDisplay,
            this.MarcaDescricao,
            this.QtdEstoque,
            this.QtdEstoqueMinimo,
            this.PrecoCusto,
            this.OutrosCustosReais,
            this.CustoTotal,
            this.PrecoVenda,
            this.PrecoCondicionalDisplay,
            this.percDescontoDataGridViewTextBoxColumn,
            this.ProximoRecebimento});
            this.dtgItens.ContextMenuStrip = this.cmsProdutos;
            this.dtgItens.DataSource = this.bdsProdutos;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(44)))), ((int)(((byte)(104)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgItens.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgItens.EnabledAnteriorBusca = false;
            this.dtgItens.HabilitarConfiguracoesColunas = true;
            this.dtgItens.Location = new System.Drawing.Point(7, 19);
            this.dtgItens.MultiSelect = false;
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgItens.RowHeadersVisible = false;
            this.dtgItens.RowHeadersWidth = 25;
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgItens.ShowCellToolTips = false;
            this.dtgItens.Size = new System.Drawing.Size(808, 268);
            this.dtgItens.StandardTab = true;
            this.dtgItens.TabIndex = 0;
            this.dtgItens.TabStop = false;
            this.dtgItens.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgItens_CellContentClick);
            this.dtgItens.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgItens_CellMouseEnter);
            this.dtgItens.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgItens_CellMouseLeave);
            this.dtgItens.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgItens_CellValueChanged);
            this.dtgItens.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dtgItens_CellFormatting);
            this.dtgItens.Sorted += new System.EventHandler(this.dtgItens_Sorted);
            // 
            // dataGridViewCheckBoxColumnSelect16
            // 
            this.dataGridViewCheckBoxColumnSelect16.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect16.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect16.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect16.Name = "dataGridViewCheckBoxColumnSelect16";
            this.dataGridViewCheckBoxColumnSelect16.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect16.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect16.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect16.Visible = false;
            this.dataGridViewCheckBoxColumnSelect16.Width = 30;
            // 
            // cmsProdutos
            // 
            this.cmsProdutos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmVisualizar,
            this.tsmAlterarProduto,
            this.toolStripSeparatorDefault3,
            this.tsmAtualizaProduto,
            this.toolStripSeparatorDefault2,
            this.tsmConsultarEstoqueLojas,
            this.tsmUltimasCompras,
            this.tsmAbrirDescontoCondicionalAtual,
            this.toolStripSeparatorDefault1,
            this.tsmVisualizarFotoProduto});
            this.cmsProdutos.Name = "cmsConsultarEstoqueLojas";
            this.cmsProdutos.Size = new System.Drawing.Size(238, 204);
            // 
            // tsmVisualizar
            // 
            this.tsmVisualizar.Image = global::JalneRo.Properties.Resources.eye_16;
            this.tsmVisualizar.Name = "tsmVisualizar";
            this.tsmVisualizar.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.tsmVisualizar.Size = new System.Drawing.Size(237, 22);
            this.tsmVisualizar.Text = "Visualizar produto";
            this.tsmVisualizar.Click += new System.EventHandler(this.tsmVisualizar_Click);
            // 
            // tsmAlterarProduto
            // 
            this.tsmAlterarProduto.Image = global::JalneRo.Properties.Resources.edit_16;
            this.tsmAlterarProduto.Name = "tsmAlterarProduto";
            this.tsmAlterarProduto.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Control)));
            this.tsmAlterarProduto.Size = new System.Drawing.Size(237, 22);
            this.tsmAlterarProduto.Text = "Alterar produto";
            this.tsmAlterarProduto.Click += new System.EventHandler(this.tsmAlterarProduto_Click);
            // 
            // toolStripSeparatorDefault3
            // 
            this.toolStripSeparatorDefault3.Name = "toolStripSeparatorDefault3";
            this.toolStripSeparatorDefault3.Size = new System.Drawing.Size(234, 6);
            // 
            // tsmAtualizaProduto
            // 
            this.tsmAtualizaProduto.Image = global::JalneRo.Properties.Resources.reload2;
            this.tsmAtualizaProduto.Name = "tsmAtualizaProduto";
            this.tsmAtualizaProduto.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.tsmAtualizaProduto.Size = new System.Drawing.Size(237, 22);
            this.tsmAtualizaProduto.Text = "Atualizar";
            this.tsmAtualizaProduto.Click += new System.EventHandler(this.tsmAtualizaProduto_Click);
            // 
            // toolStripSeparatorDefault2
            // 
            this.toolStripSeparatorDefault2.Name = "toolStripSeparatorDefault2";
            this.toolStripSeparatorDefault2.Size = new System.Drawing.Size(234, 6);
            // 
            // tsmConsultarEstoqueLojas
            // 
            this.tsmConsultarEstoqueLojas.Image = global::JalneRo.Properties.Resources.loja_16;
            this.tsmConsultarEstoqueLojas.Name = "tsmConsultarEstoqueLojas";
            this.tsmConsultarEstoqueLojas.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.tsmConsultarEstoqueLojas.Size = new System.Drawing.Size(237, 22);
            this.tsmConsultarEstoqueLojas.Text = "Estoque nas lojas";
            this.tsmConsultarEstoqueLojas.Click += new System.EventHandler(this.tsmConsultarEstoqueLojas_Click);
            // 
            // tsmUltimasCompras
            // 
            this.tsmUltimasCompras.Image = global::JalneRo.Properties.Resources.Icon_Entry_16;
            this.tsmUltimasCompras.Name = "tsmUltimasCompras";
            this.tsmUltimasCompras.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.tsmUltimasCompras.Size = new System.Drawing.Size(237, 22);
            this.tsmUltimasCompras.Text = "Últimas compras";
            this.tsmUltimasCompras.Click += new System.EventHandler(this.tsmUltimasCompras_Click);
            // 
            // tsmAbrirDescontoCondicionalAtual
            // 
            this.tsmAbrirDescontoCondicionalAtual.Image = global::JalneRo.Properties.Resources.cupom_desconto_16;
            this.tsmAbrirDescontoCondicionalAtual.Name = "tsmAbrirDescontoCondicionalAtual";
            this.tsmAbrirDescontoCondicionalAtual.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.tsmAbrirDescontoCondicionalAtual.Size = new System.Drawing.Size(237, 22);
            this.tsmAbrirDescontoCondicionalAtual.Text = "Desconto condicional atual";
            this.tsmAbrirDescontoCondicionalAtual.Click += new System.EventHandler(this.tsmAbrirDescontoCondicionalAtual_Click);
            // 
            // toolStripSeparatorDefault1
            // 
            this.toolStripSeparatorDefault1.Name = "toolStripSeparatorDefault1";
            this.toolStripSeparatorDefault1.Size = new System.Drawing.Size(234, 6);
            // 
            // tsmVisualizarFotoProduto
            // 
            this.tsmVisualizarFotoProduto.Image = global::JalneRo.Properties.Resources.image_16;
            this.tsmVisualizarFotoProduto.Name = "tsmVisualizarFotoProduto";
            this.tsmVisualizarFotoProduto.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.tsmVisualizarFotoProduto.Size = new System.Drawing.Size(237, 22);
            this.tsmVisualizarFotoProduto.Text = "Visualizar foto";
            this.tsmVisualizarFotoProduto.Click += new System.EventHandler(this.tsmVisualizarFotoProduto_Click);
            // 
            // bdsProdutos
            // 
            this.bdsProdutos.DataSource = typeof(JalneRo.Cadastros.Produto.ClsProduto);
            this.bdsProdutos.SupportsSorting_User = true;
            // 
            // dataGridViewCheckBoxColumnSelect15
            // 
            this.dataGridViewCheckBoxColumnSelect15.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect15.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect15.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect15.Name = "dataGridViewCheckBoxColumnSelect15";
            this.dataGridViewCheckBoxColumnSelect15.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect15.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect15.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect15.Visible = false;
            this.dataGridViewCheckBoxColumnSelect15.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect14
            // 
            this.dataGridViewCheckBoxColumnSelect14.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect14.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect14.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect14.Name = "dataGridViewCheckBoxColumnSelect14";
            this.dataGridViewCheckBoxColumnSelect14.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect14.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect14.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect14.Visible = false;
            this.dataGridViewCheckBoxColumnSelect14.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect13
            // 
            this.dataGridViewCheckBoxColumnSelect13.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect13.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect13.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect13.Name = "dataGridViewCheckBoxColumnSelect13";
            this.dataGridViewCheckBoxColumnSelect13.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect13.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect13.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect13.Visible = false;
            this.dataGridViewCheckBoxColumnSelect13.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect12
            // 
            this.dataGridViewCheckBoxColumnSelect12.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect12.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect12.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect12.Name = "dataGridViewCheckBoxColumnSelect12";
            this.dataGridViewCheckBoxColumnSelect12.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect12.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect12.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect12.Visible = false;
            this.dataGridViewCheckBoxColumnSelect12.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect11
            // 
            this.dataGridViewCheckBoxColumnSelect11.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect11.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect11.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect11.Name = "dataGridViewCheckBoxColumnSelect11";
            this.dataGridViewCheckBoxColumnSelect11.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect11.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect11.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect11.Visible = false;
            this.dataGridViewCheckBoxColumnSelect11.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect10
            // 
            this.dataGridViewCheckBoxColumnSelect10.ExportarParaExcel = false;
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
            // dataGridViewCheckBoxColumnSelect9
            // 
            this.dataGridViewCheckBoxColumnSelect9.ExportarParaExcel = false;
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
            // dataGridViewCheckBoxColumnSelect6
            // 
            this.dataGridViewCheckBoxColumnSelect6.ExportarParaExcel = false;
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
            // chkVerInativos
            // 
            this.chkVerInativos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkVerInativos.AutoSize = true;
            this.chkVerInativos.AutoState_User = true;
            this.chkVerInativos.BackColor = System.Drawing.Color.Transparent;
            this.chkVerInativos.EnabledAnteriorBusca = false;
            this.chkVerInativos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.chkVerInativos.Location = new System.Drawing.Point(612, 23);
            this.chkVerInativos.Name = "chkVerInativos";
            this.chkVerInativos.Size = new System.Drawing.Size(74, 16);
            this.chkVerInativos.TabIndex = 25;
            this.chkVerInativos.Text = "Ver inativos";
            this.chkVerInativos.UseVisualStyleBackColor = true;
            // 
            // cmbOpcaoFiltro
            // 
            this.cmbOpcaoFiltro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOpcaoFiltro.AutoState_User = true;
            this.cmbOpcaoFiltro.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOpcaoFiltro.BordaHabilitada_User = false;
            this.cmbOpcaoFiltro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFiltro.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFiltro.DropDownWidth = 150;
            this.cmbOpcaoFiltro.EnabledAnteriorBusca = false;
            this.cmbOpcaoFiltro.FormattingEnabled = true;
            this.cmbOpcaoFiltro.Location = new System.Drawing.Point(801, 110);
            this.cmbOpcaoFiltro.Name = "cmbOpcaoFiltro";
            this.cmbOpcaoFiltro.ReadOnly_User = false;
            this.cmbOpcaoFiltro.Size = new System.Drawing.Size(17, 21);
            this.cmbOpcaoFiltro.TabIndex = 2;
            this.cmbOpcaoFiltro.TabStop = false;
            this.cmbOpcaoFiltro.DropDownClosed += new System.EventHandler(this.cmbOpcaoFiltro_DropDownClosed);
            // 
            // ttpProdutoBusca
            // 
            this.ttpProdutoBusca.AutoPopDelay = 5000;
            this.ttpProdutoBusca.InitialDelay = 500;
            this.ttpProdutoBusca.ReshowDelay = 100;
            // 
            // txtDescricaoLivre
            // 
            this.txtDescricaoLivre.AlwaysSelectAll_User = true;
            this.txtDescricaoLivre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricaoLivre.AutoState_User = false;
            this.txtDescricaoLivre.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescricaoLivre.EnabledAnteriorBusca = false;
            this.txtDescricaoLivre.Location = new System.Drawing.Point(13, 442);
            this.txtDescricaoLivre.Name = "txtDescricaoLivre";
            this.txtDescricaoLivre.Size = new System.Drawing.Size(468, 20);
            this.txtDescricaoLivre.TabIndex = 0;
            this.txtDescricaoLivre.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.@int;
            this.ttpProdutoBusca.SetToolTip(this.txtDescricaoLivre, "Refinamento da busca utilizando a descrição do produto");
            this.txtDescricaoLivre.ValorPadrao_User = "0";
            this.txtDescricaoLivre.TextChanged += new System.EventHandler(this.txtDescricaoLivre_TextChanged);
            this.txtDescricaoLivre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescricaoLivre_KeyDown);
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(207, 52);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(64, 13);
            this.labelDefault3.TabIndex = 6;
            this.labelDefault3.Text = "Cód. barras:";
            this.ttpProdutoBusca.SetToolTip(this.labelDefault3, "Código de Barras");
            // 
            // chkFiltrarSomenteDeBalanca
            // 
            this.chkFiltrarSomenteDeBalanca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkFiltrarSomenteDeBalanca.AutoSize = true;
            this.chkFiltrarSomenteDeBalanca.AutoState_User = true;
            this.chkFiltrarSomenteDeBalanca.BackColor = System.Drawing.Color.Transparent;
            this.chkFiltrarSomenteDeBalanca.EnabledAnteriorBusca = false;
            this.chkFiltrarSomenteDeBalanca.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.chkFiltrarSomenteDeBalanca.Location = new System.Drawing.Point(612, 39);
            this.chkFiltrarSomenteDeBalanca.Name = "chkFiltrarSomenteDeBalanca";
            this.chkFiltrarSomenteDeBalanca.Size = new System.Drawing.Size(57, 16);
            this.chkFiltrarSomenteDeBalanca.TabIndex = 26;
            this.chkFiltrarSomenteDeBalanca.Text = "Balança";
            this.ttpProdutoBusca.SetToolTip(this.chkFiltrarSomenteDeBalanca, "Filtrar somente produtos de balança");
            this.chkFiltrarSomenteDeBalanca.UseVisualStyleBackColor = false;
            // 
            // btnNovoProduto
            // 
            this.btnNovoProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNovoProduto.AutoState_User = true;
            this.btnNovoProduto.EnabledAnteriorBusca = false;
            this.btnNovoProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNovoProduto.Image = global::JalneRo.Properties.Resources.add;
            this.btnNovoProduto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNovoProduto.Location = new System.Drawing.Point(487, 440);
            this.btnNovoProduto.Name = "btnNovoProduto";
            this.btnNovoProduto.Size = new System.Drawing.Size(86, 25);
            this.btnNovoProduto.TabIndex = 19;
            this.btnNovoProduto.TabStop = false;
            this.btnNovoProduto.Text = "Novo produto";
            this.btnNovoProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttpProdutoBusca.SetToolTip(this.btnNovoProduto, "Novo produto (Ctrl+N)");
            this.btnNovoProduto.UseVisualStyleBackColor = true;
            this.btnNovoProduto.Click += new System.EventHandler(this.btnNovoProduto_Click);
            // 
            // labelDefault8
            // 
            this.labelDefault8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(434, 78);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(56, 13);
            this.labelDefault8.TabIndex = 20;
            this.labelDefault8.Text = "Alíq. efet.:";
            this.ttpProdutoBusca.SetToolTip(this.labelDefault8, "Alíquota efetiva ICMS já com a redução na base de calculo. ");
            // 
            // txtAliquotaEfetiva
            // 
            this.txtAliquotaEfetiva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAliquotaEfetiva.AutoState_User = true;
            this.txtAliquotaEfetiva.BackColor = System.Drawing.SystemColors.Window;
            this.txtAliquotaEfetiva.EnabledAnteriorBusca = false;
            this.txtAliquotaEfetiva.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Percentual;
            this.txtAliquotaEfetiva.FormatarDeAcordoComTipoValor_User = false;
            this.txtAliquotaEfetiva.Location = new System.Drawing.Point(493, 75);
            this.txtAliquotaEfetiva.Name = "txtAliquotaEfetiva";
            this.txtAliquotaEfetiva.Size = new System.Drawing.Size(99, 20);
            this.txtAliquotaEfetiva.TabIndex = 21;
            this.txtAliquotaEfetiva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaEfetiva.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.numerico;
            this.ttpProdutoBusca.SetToolTip(this.txtAliquotaEfetiva, "Alíquota ICMS já com a redução na base de calculo. ");
            this.txtAliquotaEfetiva.ValorPadrao_User = "";
            // 
            // chkSemNCM
            // 
            this.chkSemNCM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSemNCM.AutoSize = true;
            this.chkSemNCM.AutoState_User = true;
            this.chkSemNCM.BackColor = System.Drawing.Color.Transparent;
            this.chkSemNCM.EnabledAnteriorBusca = false;
            this.chkSemNCM.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.chkSemNCM.Location = new System.Drawing.Point(739, 55);
            this.chkSemNCM.Name = "chkSemNCM";
            this.chkSemNCM.Size = new System.Drawing.Size(68, 16);
            this.chkSemNCM.TabIndex = 33;
            this.chkSemNCM.Text = "Sem NCM";
            this.ttpProdutoBusca.SetToolTip(this.chkSemNCM, "Filtrar produtos sem NCM");
            this.chkSemNCM.UseVisualStyleBackColor = true;
            this.chkSemNCM.CheckedChanged += new System.EventHandler(this.chkSemNCM_CheckedChanged);
            // 
            // labelDefault10
            // 
            this.labelDefault10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Location = new System.Drawing.Point(456, 104);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new System.Drawing.Size(34, 13);
            this.labelDefault10.TabIndex = 22;
            this.labelDefault10.Text = "NCM:";
            this.ttpProdutoBusca.SetToolTip(this.labelDefault10, "Código de Barras");
            // 
            // chkSemCEST
            // 
            this.chkSemCEST.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSemCEST.AutoSize = true;
            this.chkSemCEST.AutoState_User = true;
            this.chkSemCEST.BackColor = System.Drawing.Color.Transparent;
            this.chkSemCEST.EnabledAnteriorBusca = false;
            this.chkSemCEST.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.chkSemCEST.Location = new System.Drawing.Point(739, 39);
            this.chkSemCEST.Name = "chkSemCEST";
            this.chkSemCEST.Size = new System.Drawing.Size(69, 16);
            this.chkSemCEST.TabIndex = 32;
            this.chkSemCEST.Text = "Sem CEST";
            this.ttpProdutoBusca.SetToolTip(this.chkSemCEST, "Filtrar produtos sem CEST");
            this.chkSemCEST.UseVisualStyleBackColor = true;
            // 
            // chkEstoqueMinimo
            // 
            this.chkEstoqueMinimo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkEstoqueMinimo.AutoSize = true;
            this.chkEstoqueMinimo.AutoState_User = true;
            this.chkEstoqueMinimo.BackColor = System.Drawing.Color.Transparent;
            this.chkEstoqueMinimo.EnabledAnteriorBusca = false;
            this.chkEstoqueMinimo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.chkEstoqueMinimo.Location = new System.Drawing.Point(612, 55);
            this.chkEstoqueMinimo.Name = "chkEstoqueMinimo";
            this.chkEstoqueMinimo.Size = new System.Drawing.Size(83, 16);
            this.chkEstoqueMinimo.TabIndex = 27;
            this.chkEstoqueMinimo.Text = "Estoq. mínimo";
            this.ttpProdutoBusca.SetToolTip(this.chkEstoqueMinimo, "Filtrar somente produtos com estoque abaixo do mínimo");
            this.chkEstoqueMinimo.UseVisualStyleBackColor = false;
            // 
            // chkEstoqueNegativo
            // 
            this.chkEstoqueNegativo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkEstoqueNegativo.AutoSize = true;
            this.chkEstoqueNegativo.AutoState_User = true;
            this.chkEstoqueNegativo.BackColor = System.Drawing.Color.Transparent;
            this.chkEstoqueNegativo.Checked = true;
            this.chkEstoqueNegativo.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chkEstoqueNegativo.EnabledAnteriorBusca = false;
            this.chkEstoqueNegativo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.chkEstoqueNegativo.Location = new System.Drawing.Point(612, 71);
            this.chkEstoqueNegativo.Name = "chkEstoqueNegativo";
            this.chkEstoqueNegativo.Size = new System.Drawing.Size(89, 16);
            this.chkEstoqueNegativo.TabIndex = 28;
            this.chkEstoqueNegativo.Text = "Estoq. negativo";
            this.chkEstoqueNegativo.ThreeState = true;
            this.ttpProdutoBusca.SetToolTip(this.chkEstoqueNegativo, "Filtrar somente produtos com estoque negativo");
            this.chkEstoqueNegativo.UseVisualStyleBackColor = false;
            // 
            // cmbOpcaoPlataformaVendas
            // 
            this.cmbOpcaoPlataformaVendas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOpcaoPlataformaVendas.AutoState_User = true;
            this.cmbOpcaoPlataformaVendas.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOpcaoPlataformaVendas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoPlataformaVendas.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoPlataformaVendas.EnabledAnteriorBusca = false;
            this.cmbOpcaoPlataformaVendas.FormattingEnabled = true;
            this.cmbOpcaoPlataformaVendas.Location = new System.Drawing.Point(612, 102);
            this.cmbOpcaoPlataformaVendas.Name = "cmbOpcaoPlataformaVendas";
            this.cmbOpcaoPlataformaVendas.ReadOnly_User = false;
            this.cmbOpcaoPlataformaVendas.Size = new System.Drawing.Size(105, 21);
            this.cmbOpcaoPlataformaVendas.TabIndex = 51;
            this.ttpProdutoBusca.SetToolTip(this.cmbOpcaoPlataformaVendas, "Plataforma de vendas");
            // 
            // lblPlataformaVendas
            // 
            this.lblPlataformaVendas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPlataformaVendas.AutoSize = true;
            this.lblPlataformaVendas.AutoState_User = true;
            this.lblPlataformaVendas.BackColor = System.Drawing.Color.Transparent;
            this.lblPlataformaVendas.EnabledAnteriorBusca = false;
            this.lblPlataformaVendas.Location = new System.Drawing.Point(609, 88);
            this.lblPlataformaVendas.Name = "lblPlataformaVendas";
            this.lblPlataformaVendas.Size = new System.Drawing.Size(108, 13);
            this.lblPlataformaVendas.TabIndex = 50;
            this.lblPlataformaVendas.Text = "Plataforma de venda:";
            this.ttpProdutoBusca.SetToolTip(this.lblPlataformaVendas, "Plataforma de vendas");
            // 
            // bdsProdutoGrupo
            // 
            this.bdsProdutoGrupo.DataSource = typeof(JalneRo.Cadastros.Produto.GrupoSubGrupo.ClsGrupoFull);
            this.bdsProdutoGrupo.SupportsSorting_User = true;
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(24, 79);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(39, 13);
            this.labelDefault5.TabIndex = 8;
            this.labelDefault5.Text = "Grupo:";
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(215, 79);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(56, 13);
            this.labelDefault6.TabIndex = 10;
            this.labelDefault6.Text = "Subgrupo:";
            // 
            // txtCodBarras
            // 
            this.txtCodBarras.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodBarras.AutoState_User = true;
            this.txtCodBarras.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodBarras.EnabledAnteriorBusca = false;
            this.txtCodBarras.Location = new System.Drawing.Point(274, 49);
            this.txtCodBarras.Name = "txtCodBarras";
            this.txtCodBarras.Size = new System.Drawing.Size(140, 20);
            this.txtCodBarras.TabIndex = 7;
            this.txtCodBarras.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.@int;
            this.txtCodBarras.ValorPadrao_User = "0";
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.Description = "Selecione diretório para salvar o arquivo";
            this.folderBrowserDialog.SelectedPath = "C:\\";
            // 
            // uscBuscaFornecedor
            // 
            this.uscBuscaFornecedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaFornecedor.AutoState_User = true;
            this.uscBuscaFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaFornecedor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFornecedor, "NomeFantasia", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaFornecedor.EnabledAnteriorBusca = false;
            this.uscBuscaFornecedor.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaFornecedor.FrmModeloBusca = this.frmFornecedorBusca;
            this.uscBuscaFornecedor.Location = new System.Drawing.Point(273, 101);
            this.uscBuscaFornecedor.MostrarBotao = true;
            this.uscBuscaFornecedor.Name = "uscBuscaFornecedor";
            this.uscBuscaFornecedor.ReadOnly_User = false;
            this.uscBuscaFornecedor.Size = new System.Drawing.Size(140, 22);
            this.uscBuscaFornecedor.TabIndex = 15;
            this.uscBuscaFornecedor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.@int;
            this.uscBuscaFornecedor.Visualizar_User += new System.EventHandler(this.uscBuscaFornecedor_Visualizar_User);
            this.uscBuscaFornecedor.Limpar_User += new System.EventHandler(this.uscBuscaFornecedor_Limpar_User);
            // 
            // bdsFornecedor
            // 
            this.bdsFornecedor.DataSource = typeof(JalneRo.Cadastros.Fornecedor.ClsFornecedor);
            this.bdsFornecedor.SupportsSorting_User = true;
            // 
            // frmFornecedorBusca
            // 
            this.frmFornecedorBusca.AbreFiltrado_User = true;
            this.frmFornecedorBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmFornecedorBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmFornecedorBusca.ClientSize = new System.Drawing.Size(675, 403);
            this.frmFornecedorBusca.FrmModeloBusca = null;
            this.frmFornecedorBusca.FrmOwner = null;
            this.frmFornecedorBusca.HelpKeyword_User = null;
            this.frmFornecedorBusca.KeyPreview = true;
            this.frmFornecedorBusca.Location = new System.Drawing.Point(1913, 186);
            this.frmFornecedorBusca.MinimizeBox = false;
            this.frmFornecedorBusca.MinimumSize = new System.Drawing.Size(691, 442);
            this.frmFornecedorBusca.Name = "frmFornecedorBusca";
            this.frmFornecedorBusca.ShowIcon = false;
            this.frmFornecedorBusca.ShowInTaskbar = false;
            this.frmFornecedorBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmFornecedorBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmFornecedorBusca.Text = "Buscar Fornecedor";
            this.frmFornecedorBusca.Visible = false;
            this.frmFornecedorBusca.btnInAltClick_user += new System.EventHandler(this.frmFornecedorBusca_btnInAltClick_user);
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(207, 105);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(64, 13);
            this.labelDefault7.TabIndex = 14;
            this.labelDefault7.Text = "Fornecedor:";
            // 
            // chkMarcador
            // 
            this.chkMarcador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMarcador.AutoSize = true;
            this.chkMarcador.AutoState_User = true;
            this.chkMarcador.BackColor = System.Drawing.Color.Transparent;
            this.chkMarcador.Checked = true;
            this.chkMarcador.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chkMarcador.EnabledAnteriorBusca = false;
            this.chkMarcador.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.chkMarcador.Location = new System.Drawing.Point(739, 23);
            this.chkMarcador.Name = "chkMarcador";
            this.chkMarcador.Size = new System.Drawing.Size(64, 16);
            this.chkMarcador.TabIndex = 31;
            this.chkMarcador.Text = "Marcador";
            this.chkMarcador.ThreeState = true;
            this.chkMarcador.UseVisualStyleBackColor = true;
            // 
            // labelDefault9
            // 
            this.labelDefault9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new System.Drawing.Point(429, 52);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(61, 13);
            this.labelDefault9.TabIndex = 18;
            this.labelDefault9.Text = "Alíq. ICMS:";
            // 
            // txtAliquota
            // 
            this.txtAliquota.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAliquota.AutoState_User = true;
            this.txtAliquota.BackColor = System.Drawing.SystemColors.Window;
            this.txtAliquota.EnabledAnteriorBusca = false;
            this.txtAliquota.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Percentual;
            this.txtAliquota.FormatarDeAcordoComTipoValor_User = false;
            this.txtAliquota.Location = new System.Drawing.Point(493, 49);
            this.txtAliquota.Name = "txtAliquota";
            this.txtAliquota.Size = new System.Drawing.Size(99, 20);
            this.txtAliquota.TabIndex = 19;
            this.txtAliquota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquota.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.numerico;
            this.txtAliquota.ValorPadrao_User = "";
            // 
            // txtNCM
            // 
            this.txtNCM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNCM.AutoState_User = true;
            this.txtNCM.BackColor = System.Drawing.SystemColors.Window;
            this.txtNCM.EnabledAnteriorBusca = false;
            this.txtNCM.Location = new System.Drawing.Point(493, 101);
            this.txtNCM.MaxLength = 8;
            this.txtNCM.Name = "txtNCM";
            this.txtNCM.Size = new System.Drawing.Size(99, 20);
            this.txtNCM.TabIndex = 23;
            this.txtNCM.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.@int;
            this.txtNCM.ValorPadrao_User = "0";
            // 
            // uscBuscaMarca
            // 
            this.uscBuscaMarca.AutoState_User = true;
            this.uscBuscaMarca.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaMarca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsMarca, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaMarca.EnabledAnteriorBusca = false;
            this.uscBuscaMarca.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaMarca.FrmModeloBusca = this.frmMarcaBusca;
            this.uscBuscaMarca.Location = new System.Drawing.Point(65, 101);
            this.uscBuscaMarca.MostrarBotao = true;
            this.uscBuscaMarca.Name = "uscBuscaMarca";
            this.uscBuscaMarca.ReadOnly_User = false;
            this.uscBuscaMarca.Size = new System.Drawing.Size(136, 22);
            this.uscBuscaMarca.TabIndex = 13;
            this.uscBuscaMarca.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.@int;
            this.uscBuscaMarca.Visualizar_User += new System.EventHandler(this.uscBuscaMarca_Visualizar_User);
            this.uscBuscaMarca.Limpar_User += new System.EventHandler(this.uscBuscaMarca_Limpar_User);
            // 
            // bdsMarca
            // 
            this.bdsMarca.DataSource = typeof(JalneRo.Cadastros.Marca.ClsMarca);
            this.bdsMarca.SupportsSorting_User = true;
            // 
            // frmMarcaBusca
            // 
            this.frmMarcaBusca.AbreFiltrado_User = true;
            this.frmMarcaBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmMarcaBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmMarcaBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmMarcaBusca.FrmModeloBusca = null;
            this.frmMarcaBusca.FrmOwner = null;
            this.frmMarcaBusca.HelpKeyword_User = null;
            this.frmMarcaBusca.KeyPreview = true;
            this.frmMarcaBusca.Location = new System.Drawing.Point(488, 302);
            this.frmMarcaBusca.MinimizeBox = false;
            this.frmMarcaBusca.MinimumSize = new System.Drawing.Size(464, 335);
            this.frmMarcaBusca.Name = "frmMarcaBusca";
            this.frmMarcaBusca.ShowIcon = false;
            this.frmMarcaBusca.ShowInTaskbar = false;
            this.frmMarcaBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmMarcaBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmMarcaBusca.Text = "Buscar Marca";
            this.frmMarcaBusca.Visible = false;
            this.frmMarcaBusca.btnInAltClick_user += new System.EventHandler(this.frmMarcaBusca_btnInAltClick_user);
            // 
            // labelDefault11
            // 
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.Location = new System.Drawing.Point(23, 105);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new System.Drawing.Size(40, 13);
            this.labelDefault11.TabIndex = 12;
            this.labelDefault11.Text = "Marca:";
            // 
            // cmbOpcaoTributacao
            // 
            this.cmbOpcaoTributacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOpcaoTributacao.AutoState_User = true;
            this.cmbOpcaoTributacao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOpcaoTributacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoTributacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoTributacao.DropDownWidth = 120;
            this.cmbOpcaoTributacao.EnabledAnteriorBusca = false;
            this.cmbOpcaoTributacao.FormattingEnabled = true;
            this.cmbOpcaoTributacao.Location = new System.Drawing.Point(493, 23);
            this.cmbOpcaoTributacao.Name = "cmbOpcaoTributacao";
            this.cmbOpcaoTributacao.ReadOnly_User = false;
            this.cmbOpcaoTributacao.Size = new System.Drawing.Size(99, 21);
            this.cmbOpcaoTributacao.TabIndex = 17;
            // 
            // labelDefault12
            // 
            this.labelDefault12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault12.AutoSize = true;
            this.labelDefault12.AutoState_User = true;
            this.labelDefault12.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault12.EnabledAnteriorBusca = false;
            this.labelDefault12.Location = new System.Drawing.Point(429, 26);
            this.labelDefault12.Name = "labelDefault12";
            this.labelDefault12.Size = new System.Drawing.Size(61, 13);
            this.labelDefault12.TabIndex = 16;
            this.labelDefault12.Text = "Tributação:";
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(424, 19);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(1, 101);
            this.groupBoxDefault1.TabIndex = 25;
            this.groupBoxDefault1.TabStop = false;
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(601, 19);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(1, 104);
            this.groupBoxDefault2.TabIndex = 24;
            this.groupBoxDefault2.TabStop = false;
            // 
            // chkRecebidoConsignacao
            // 
            this.chkRecebidoConsignacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRecebidoConsignacao.AutoState_User = true;
            this.chkRecebidoConsignacao.BackColor = System.Drawing.Color.Transparent;
            this.chkRecebidoConsignacao.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkRecebidoConsignacao.Checked = true;
            this.chkRecebidoConsignacao.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chkRecebidoConsignacao.EnabledAnteriorBusca = false;
            this.chkRecebidoConsignacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.chkRecebidoConsignacao.Location = new System.Drawing.Point(739, 70);
            this.chkRecebidoConsignacao.Name = "chkRecebidoConsignacao";
            this.chkRecebidoConsignacao.Size = new System.Drawing.Size(78, 28);
            this.chkRecebidoConsignacao.TabIndex = 34;
            this.chkRecebidoConsignacao.Text = "Recebido em consignação";
            this.chkRecebidoConsignacao.ThreeState = true;
            this.chkRecebidoConsignacao.UseVisualStyleBackColor = false;
            // 
            // lnkQtdProdutosSelecionados
            // 
            this.lnkQtdProdutosSelecionados.AutoSize = true;
            this.lnkQtdProdutosSelecionados.AutoState_User = true;
            this.lnkQtdProdutosSelecionados.EnabledAnteriorBusca = false;
            this.lnkQtdProdutosSelecionados.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkQtdProdutosSelecionados.Location = new System.Drawing.Point(60, 141);
            this.lnkQtdProdutosSelecionados.Name = "lnkQtdProdutosSelecionados";
            this.lnkQtdProdutosSelecionados.Size = new System.Drawing.Size(144, 13);
            this.lnkQtdProdutosSelecionados.TabIndex = 23;
            this.lnkQtdProdutosSelecionados.TabStop = true;
            this.lnkQtdProdutosSelecionados.Text = "lnkQtdProdutosSelecionados";
            this.lnkQtdProdutosSelecionados.Visible = false;
            this.lnkQtdProdutosSelecionados.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkQtdProdutosSelecionados_LinkClicked);
            // 
            // pncProgresso
            // 
            this.pncProgresso.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pncProgresso.AutoState_User = true;
            this.pncProgresso.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.pncProgresso.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pncProgresso.Controls.Add(this.lblProgresso);
            this.pncProgresso.EnabledAnteriorBusca = false;
            this.pncProgresso.Location = new System.Drawing.Point(293, 117);
            this.pncProgresso.Name = "pncProgresso";
            this.pncProgresso.Size = new System.Drawing.Size(225, 67);
            this.pncProgresso.TabIndex = 53;
            this.pncProgresso.Visible = false;
            // 
            // lblProgresso
            // 
            this.lblProgresso.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblProgresso.AutoState_User = true;
            this.lblProgresso.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.lblProgresso.EnabledAnteriorBusca = false;
            this.lblProgresso.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgresso.Location = new System.Drawing.Point(-18, 23);
            this.lblProgresso.Name = "lblProgresso";
            this.lblProgresso.Size = new System.Drawing.Size(258, 19);
            this.lblProgresso.TabIndex = 10;
            this.lblProgresso.Text = "Carregando produtos...";
            this.lblProgresso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAplicacao
            // 
            this.txtAplicacao.AutoState_User = true;
            this.txtAplicacao.BackColor = System.Drawing.SystemColors.Window;
            this.txtAplicacao.EnabledAnteriorBusca = false;
            this.txtAplicacao.Location = new System.Drawing.Point(66, 49);
            this.txtAplicacao.Name = "txtAplicacao";
            this.txtAplicacao.Size = new System.Drawing.Size(135, 20);
            this.txtAplicacao.TabIndex = 5;
            this.txtAplicacao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.@int;
            this.txtAplicacao.ValorPadrao_User = "0";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(6, 52);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(57, 13);
            this.labelDefault4.TabIndex = 4;
            this.labelDefault4.Text = "Aplicação:";
            // 
            // uscGrupo
            // 
            this.uscGrupo.AutoState_User = true;
            this.uscGrupo.BackColor = System.Drawing.Color.Transparent;
            this.uscGrupo.EnabledAnteriorBusca = false;
            this.uscGrupo.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscGrupo.Location = new System.Drawing.Point(65, 74);
            this.uscGrupo.MinimumSize = new System.Drawing.Size(0, 22);
            this.uscGrupo.MostrarBotao = true;
            this.uscGrupo.Name = "uscGrupo";
            this.uscGrupo.ReadOnly_User = false;
            this.uscGrupo.Size = new System.Drawing.Size(136, 22);
            this.uscGrupo.TabIndex = 9;
            this.uscGrupo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.@int;
            this.uscGrupo.UscSubgrupo_User = this.uscSubgrupo;
            // 
            // uscSubgrupo
            // 
            this.uscSubgrupo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscSubgrupo.AutoState_User = true;
            this.uscSubgrupo.BackColor = System.Drawing.Color.Transparent;
            this.uscSubgrupo.EnabledAnteriorBusca = false;
            this.uscSubgrupo.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscSubgrupo.Location = new System.Drawing.Point(273, 74);
            this.uscSubgrupo.MinimumSize = new System.Drawing.Size(0, 22);
            this.uscSubgrupo.MostrarBotao = true;
            this.uscSubgrupo.Name = "uscSubgrupo";
            this.uscSubgrupo.ReadOnly_User = false;
            this.uscSubgrupo.Size = new System.Drawing.Size(140, 22);
            this.uscSubgrupo.TabIndex = 11;
            this.uscSubgrupo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.@int;
            this.uscSubgrupo.UscGrupo_User = this.uscGrupo;
            // 
            // dataGridViewCheckBoxColumnSelect17
            // 
            this.dataGridViewCheckBoxColumnSelect17.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect17.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect17.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect17.Name = "dataGridViewCheckBoxColumnSelect17";
            this.dataGridViewCheckBoxColumnSelect17.ReadOnly = false;
            this.dataGridViewCheckBoxColumnSelect17.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect17.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect17.Visible = false;
            this.dataGridViewCheckBoxColumnSelect17.Width = 30;
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            this.codigoDataGridViewTextBoxColumn.DataPropertyName = "Codigo";
            this.codigoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            this.codigoDataGridViewTextBoxColumn.ReadOnly = true;
            this.codigoDataGridViewTextBoxColumn.Width = 68;
            // 
            // CodBarrasConcatenado
            // 
            this.CodBarrasConcatenado.DataPropertyName = "CodBarrasConcatenado";
            this.CodBarrasConcatenado.ExportarParaExcel = true;
            this.CodBarrasConcatenado.HeaderText = "Cód. barras";
            this.CodBarrasConcatenado.Name = "CodBarrasConcatenado";
            this.CodBarrasConcatenado.ReadOnly = true;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // DescricaoUnidade
            // 
            this.DescricaoUnidade.DataPropertyName = "DescricaoUnidade";
            this.DescricaoUnidade.ExportarParaExcel = true;
            this.DescricaoUnidade.HeaderText = "UN";
            this.DescricaoUnidade.Name = "DescricaoUnidade";
            this.DescricaoUnidade.ReadOnly = true;
            this.DescricaoUnidade.ToolTipText = "Unidade";
            this.DescricaoUnidade.Width = 48;
            // 
            // TipoProdutoComposicaoDisplay
            // 
            this.TipoProdutoComposicaoDisplay.DataPropertyName = "TipoProdutoComposicaoDisplay";
            this.TipoProdutoComposicaoDisplay.ExportarParaExcel = true;
            this.TipoProdutoComposicaoDisplay.HeaderText = "Tipo";
            this.TipoProdutoComposicaoDisplay.Name = "TipoProdutoComposicaoDisplay";
            this.TipoProdutoComposicaoDisplay.ReadOnly = true;
            this.TipoProdutoComposicaoDisplay.Width = 68;
            // 
            // MarcaDescricao
            // 
            this.MarcaDescricao.DataPropertyName = "MarcaDescricao";
            this.MarcaDescricao.ExportarParaExcel = true;
            this.MarcaDescricao.HeaderText = "Marca";
            this.MarcaDescricao.Name = "MarcaDescricao";
            this.MarcaDescricao.ReadOnly = true;
            this.MarcaDescricao.Visible = false;
            // 
            // QtdEstoque
            // 
            this.QtdEstoque.DataPropertyName = "QtdEstoque";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.QtdEstoque.DefaultCellStyle = dataGridViewCellStyle4;
            this.QtdEstoque.ExportarParaExcel = true;
            this.QtdEstoque.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Quantidade;
            this.QtdEstoque.HeaderText = "Estoque";
            this.QtdEstoque.Name = "QtdEstoque";
            this.QtdEstoque.ReadOnly = true;
            this.QtdEstoque.ToolTipText = "Quantidade em estoque";
            this.QtdEstoque.Width = 71;
            // 
            // QtdEstoqueMinimo
            // 
            this.QtdEstoqueMinimo.DataPropertyName = "QtdEstoqueMinimo";
            this.QtdEstoqueMinimo.ExportarParaExcel = true;
            this.QtdEstoqueMinimo.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Quantidade;
            this.QtdEstoqueMinimo.HeaderText = "Estoque mínimo";
            this.QtdEstoqueMinimo.Name = "QtdEstoqueMinimo";
            this.QtdEstoqueMinimo.ReadOnly = true;
            this.QtdEstoqueMinimo.ToolTipText = "Quantidade mínima no estoque";
            this.QtdEstoqueMinimo.Visible = false;
            this.QtdEstoqueMinimo.Width = 115;
            // 
            // PrecoCusto
            // 
            this.PrecoCusto.DataPropertyName = "PrecoCusto";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PrecoCusto.DefaultCellStyle = dataGridViewCellStyle5;
            this.PrecoCusto.ExportarParaExcel = true;
            this.PrecoCusto.HeaderText = "P. custo R$";
            this.PrecoCusto.Name = "PrecoCusto";
            this.PrecoCusto.ReadOnly = true;
            this.PrecoCusto.ToolTipText = "Preço de custo atual";
            this.PrecoCusto.Visible = false;
            // 
            // OutrosCustosReais
            // 
            this.OutrosCustosReais.DataPropertyName = "OutrosCustosReais";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.OutrosCustosReais.DefaultCellStyle = dataGridViewCellStyle6;
            this.OutrosCustosReais.ExportarParaExcel = true;
            this.OutrosCustosReais.HeaderText = "O. custos R$";
            this.OutrosCustosReais.Name = "OutrosCustosReais";
            this.OutrosCustosReais.ReadOnly = true;
            this.OutrosCustosReais.ToolTipText = "Outros custos em reais";
            this.OutrosCustosReais.Visible = false;
            // 
            // CustoTotal
            // 
            this.CustoTotal.DataPropertyName = "CustoTotal";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.CustoTotal.DefaultCellStyle = dataGridViewCellStyle7;
            this.CustoTotal.ExportarParaExcel = true;
            this.CustoTotal.HeaderText = "Custo total R$";
            this.CustoTotal.Name = "CustoTotal";
            this.CustoTotal.ReadOnly = true;
            this.CustoTotal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CustoTotal.ToolTipText = "Soma do custo atual do produto mais valor percentual de outros custos";
            this.CustoTotal.Visible = false;
            // 
            // PrecoVenda
            // 
            this.PrecoVenda.DataPropertyName = "PrecoVenda";
            this.PrecoVenda.ExportarParaExcel = true;
            this.PrecoVenda.HeaderText = "Preço R$";
            this.PrecoVenda.Name = "PrecoVenda";
            this.PrecoVenda.ReadOnly = true;
            this.PrecoVenda.UsuarioPodeAlterarVisible = false;
            this.PrecoVenda.Width = 80;
            // 
            // PrecoCondicionalDisplay
            // 
            this.PrecoCondicionalDisplay.DataPropertyName = "PrecoCondicionalDisplay";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PrecoCondicionalDisplay.DefaultCellStyle = dataGridViewCellStyle3;
            this.PrecoCondicionalDisplay.ExportarParaExcel = true;
            this.PrecoCondicionalDisplay.HeaderText = "Condicional R$";
            this.PrecoCondicionalDisplay.Name = "PrecoCondicionalDisplay";
            this.PrecoCondicionalDisplay.ReadOnly = true;
            this.PrecoCondicionalDisplay.UsuarioPodeAlterarVisible = false;
            this.PrecoCondicionalDisplay.Width = 110;
            // 
            // percDescontoDataGridViewTextBoxColumn
            // 
            this.percDescontoDataGridViewTextBoxColumn.DataPropertyName = "PercDesconto";
            this.percDescontoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.percDescontoDataGridViewTextBoxColumn.HeaderText = "Desc. máx. %";
            this.percDescontoDataGridViewTextBoxColumn.Name = "percDescontoDataGridViewTextBoxColumn";
            this.percDescontoDataGridViewTextBoxColumn.ReadOnly = true;
            this.percDescontoDataGridViewTextBoxColumn.ToolTipText = "Desconto máximo em percentual";
            this.percDescontoDataGridViewTextBoxColumn.Visible = false;
            this.percDescontoDataGridViewTextBoxColumn.Width = 96;
            // 
            // ProximoRecebimento
            // 
            this.ProximoRecebimento.DataPropertyName = "PrevisaoRecebimento";
            this.ProximoRecebimento.ExportarParaExcel = true;
            this.ProximoRecebimento.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Quantidade;
            this.ProximoRecebimento.HeaderText = "Próx. recebimento";
            this.ProximoRecebimento.Name = "ProximoRecebimento";
            this.ProximoRecebimento.ReadOnly = true;
            this.ProximoRecebimento.UsuarioPodeAlterarVisible = false;
            this.ProximoRecebimento.Visible = false;
            this.ProximoRecebimento.ToolTipText = "Data de previsão de recebimento da próxima compra não recebida, considerando a pa" +
    "rtir da data atual";
            this.ProximoRecebimento.Width = 120;
            // 
            // FrmProdutoBusca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 468);
            this.Controls.Add(this.lnkQtdProdutosSelecionados);
            this.Controls.Add(this.btnNovoProduto);
            this.Controls.Add(this.txtDescricaoLivre);
            this.MinimumSize = new System.Drawing.Size(847, 507);
            this.Name = "FrmProdutoBusca";
            this.Text = "Buscar Produtos";
            this.VisibleChanged += new System.EventHandler(this.FrmProdutoBusca_VisibleChanged);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.txtDescricaoLivre, 0);
            this.Controls.SetChildIndex(this.btnNovoProduto, 0);
            this.Controls.SetChildIndex(this.gbxResultadosBusca, 0);
            this.Controls.SetChildIndex(this.btnShowFiltros, 0);
            this.Controls.SetChildIndex(this.gbxFiltros, 0);
            this.Controls.SetChildIndex(this.lnkQtdProdutosSelecionados, 0);
            this.gbxResultadosBusca.ResumeLayout(false);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            this.cmsProdutos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoGrupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFornecedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsMarca)).EndInit();
            this.pncProgresso.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
