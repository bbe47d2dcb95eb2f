using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenvoVex;
using FenvoVex.Componentes;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.SetorEstoque;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.GerarOuAbrirButton;
using FrmModeloFull = JalneRo.Padroes.FrmModeloFull;

namespace JalneRo.Estoque.Entrada
{
    public partial class FrmEntrada : FrmModeloFull
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Grid columns bind by DataPropertyName with AutoGenerateColumns off, so renaming an
        /// entry-item property leaves its column silently blank.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmEntrada));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.groupBoxDefault2 = new GroupBoxDefault();
            this.cmbSetorEstoque = new ComboBoxDefault();
            this.bdsEntrada = new BindingSourceDefault(this.components);
            this.bdsSetoresEstoque = new BindingSourceDefault(this.components);
            this.labelDefault13 = new LabelDefault();
            this.uscFornecedor = new UserControlBusca();
            this.frmFornecedorBusca = new FrmFornecedorBusca();
            this.labelDefault3 = new LabelDefault();
            this.labelDefault1 = new LabelDefault();
            this.dateTimePickerDefault1 = new DateTimePickerDefault();
            this.panelDefault1 = new PanelDefault();
            this.uscButtonNF = new GerarOuAbrirButtonNF();
            this.groupBoxDefault3 = new GroupBoxDefault();
            this.txtTotalBruto = new TextBoxDefault();
            this.labelDefault12 = new LabelDefault();
            this.txtValorTotal = new TextBoxDefault();
            this.txtDesconto = new TextBoxDefault();
            this.txtDespesas = new TextBoxDefault();
            this.labelDefault9 = new LabelDefault();
            this.labelDefault6 = new LabelDefault();
            this.labelDefault5 = new LabelDefault();
            this.uscButtonCompra = new GerarOuAbrirButtonCompra();
            this.splitContainerDefault1 = new SplitContainerDefault();
            this.dtgItensFonte = new DataGridViewChange();
            this.EntradaConcluida = new DataGridViewCheckBoxColumnDefault();
            this.descricaoProdutoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            this.unidadeProdutoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            this.QtdAEntrar = new DataGridViewTextBoxColumnDefault();
            this.qtdRecebidaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            this.qtdSaldoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            this.valorDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            this.bdsEntradaItensFonte = new BindingSourceDefault(this.components);
            this.labelDefault4 = new LabelDefault();
            this.dtgItensEntrada = new DataGridViewChange();
            this.CodigoProduto = new DataGridViewTextBoxColumnDefault();
            this.descricaoProdutoDataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumnDefault();
            this.unidadeProdutoDataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumnDefault();
            this.colQtdRecebida = new DataGridViewTextBoxColumnDefault();
            this.QtdEstoqueSetor = new DataGridViewTextBoxColumnDefault();
            this.Diferenca = new DataGridViewTextBoxColumnDefault();
            this.PrecoCusto = new DataGridViewTextBoxColumnDefault();
            this.TotalDiferencaCusto = new DataGridViewTextBoxColumnDefault();
            this.PrecoVenda = new DataGridViewTextBoxColumnDefault();
            this.TotalDiferencaVenda = new DataGridViewTextBoxColumnDefault();
            this.Valor = new DataGridViewTextBoxColumnDefault();
            this.Desconto = new DataGridViewTextBoxColumnDefault();
            this.OutrasDespesas = new DataGridViewTextBoxColumnDefault();
            this.ValorLiquidoTotal = new DataGridViewTextBoxColumnDefault();
            this.FornecedorProduto = new DataGridViewTextBoxColumnDefault();
            this.cmsEntradaItens = new ContextMenuStripDefault();
            this.tsmImportarArquivo = new ToolStripMenuItemDefault();
            this.tsmiImportarArquivo = new ToolStripMenuItem();
            this.tsmConfigurarSeparadorPadrao = new ToolStripMenuItem();
            this.tsmImportarContagem = new ToolStripMenuItem();
            this.tsmPrecoItens = new ToolStripMenuItemDefault();
            this.tsmPrecoCusto = new ToolStripMenuItemDefault();
            this.tsmPrecoVenda = new ToolStripMenuItemDefault();
            this.tsmAgruparItensEntradaPorProduto = new ToolStripMenuItemDefault();
            this.bdsEntradaItensEntrada = new BindingSourceDefault(this.components);
            this.labelDefault10 = new LabelDefault();
            this.groupBoxDefault1 = new GroupBoxDefault();
            this.txtUn = new TextBoxDefault();
            this.bdsProdutoInserir = new BindingSourceDefault(this.components);
            this.labelDefault11 = new LabelDefault();
            this.dupQtdAInserir = new DomainUpDownNumerico();
            this.chkUsaLeitorCodigoBarras = new CheckBoxDefault();
            this.btnInserir = new ButtonDefault();
            this.labelDefault8 = new LabelDefault();
            this.txtPreco = new TextBoxDefault();
            this.labelDefault2 = new LabelDefault();
            this.labelDefault7 = new LabelDefault();
            this.uscBuscaProduto = new UserControlBusca();
            this.frmProdutoBusca = new FrmProdutoBusca();
            this.toolTipDefault1 = new ToolTipDefault(this.components);
            this.frmEntradaBusca = new FrmEntradaBusca();
            this.btnComparacao = new ButtonDefault();
            this.txtDesoneracaoICMS = new TextBoxDefault();
            this.labelDefault14 = new LabelDefault();
            ((ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            ((ISupportInitialize)(this.bdsEntrada)).BeginInit();
            ((ISupportInitialize)(this.bdsSetoresEstoque)).BeginInit();
            this.panelDefault1.SuspendLayout();
            this.groupBoxDefault3.SuspendLayout();
            ((ISupportInitialize)(this.splitContainerDefault1)).BeginInit();
            this.splitContainerDefault1.Panel1.SuspendLayout();
            this.splitContainerDefault1.Panel2.SuspendLayout();
            this.splitContainerDefault1.SuspendLayout();
            ((ISupportInitialize)(this.dtgItensFonte)).BeginInit();
            ((ISupportInitialize)(this.bdsEntradaItensFonte)).BeginInit();
            ((ISupportInitialize)(this.dtgItensEntrada)).BeginInit();
            this.cmsEntradaItens.SuspendLayout();
            ((ISupportInitialize)(this.bdsEntradaItensEntrada)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((ISupportInitialize)(this.bdsProdutoInserir)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new Point(0, 433);
            this.pnlDefault.Size = new Size(938, 30);
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.cmbSetorEstoque);
            this.groupBoxDefault2.Controls.Add(this.labelDefault13);
            this.groupBoxDefault2.Controls.Add(this.uscFornecedor);
            this.groupBoxDefault2.Controls.Add(this.labelDefault3);
            this.groupBoxDefault2.Controls.Add(this.labelDefault1);
            this.groupBoxDefault2.Controls.Add(this.dateTimePickerDefault1);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new Point(6, 3);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new Size(455, 86);
            this.groupBoxDefault2.TabIndex = 0;
            this.groupBoxDefault2.TabStop = false;
            // 
            // cmbSetorEstoque
            // 
            this.cmbSetorEstoque.AutoState_User = true;
            this.cmbSetorEstoque.BackColor = SystemColors.Control;
            this.cmbSetorEstoque.DataBindings.Add(new Binding("SelectedItem", this.bdsEntrada, "SetorEstoque", true, DataSourceUpdateMode.OnPropertyChanged));
            this.cmbSetorEstoque.DataSource = this.bdsSetoresEstoque;
            this.cmbSetorEstoque.DisplayMember = "Descricao";
            this.cmbSetorEstoque.DropDownStyle = ComboBoxStyle.Simple;
            this.cmbSetorEstoque.DropDownStyleDefault = ComboBoxStyle.DropDownList;
            this.cmbSetorEstoque.EnabledAnteriorBusca = false;
            this.cmbSetorEstoque.FormattingEnabled = true;
            this.cmbSetorEstoque.Location = new Point(323, 15);
            this.cmbSetorEstoque.Name = "cmbSetorEstoque";
            this.cmbSetorEstoque.ReadOnly_User = true;
            this.cmbSetorEstoque.Size = new Size(126, 21);
            this.cmbSetorEstoque.TabIndex = 1;
            this.cmbSetorEstoque.ValueMember = "Descricao";
            // 
            // bdsEntrada
            // 
            this.bdsEntrada.DataSource = typeof(ClsEntradaFull);
            this.bdsEntrada.SupportsSorting_User = true;
            // 
            // bdsSetoresEstoque
            // 
            this.bdsSetoresEstoque.DataSource = typeof(ClsSetorEstoque);
            this.bdsSetoresEstoque.SupportsSorting_User = true;
            this.bdsSetoresEstoque.CurrentChanged += new EventHandler(this.bdsSetoresEstoque_CurrentChanged);
            // 
            // labelDefault13
            // 
            this.labelDefault13.AutoSize = true;
            this.labelDefault13.AutoState_User = true;
            this.labelDefault13.BackColor = Color.Transparent;
            this.labelDefault13.EnabledAnteriorBusca = false;
            this.labelDefault13.Location = new Point(226, 18);
            this.labelDefault13.Name = "labelDefault13";
            this.labelDefault13.Size = new Size(91, 13);
            this.labelDefault13.TabIndex = 13;
            this.labelDefault13.Text = "Setor de estoque:";
            // 
            // uscFornecedor
            // 
            this.uscFornecedor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.uscFornecedor.AutoState_User = false;
            this.uscFornecedor.BackColor = Color.Transparent;
            this.uscFornecedor.DataBindings.Add(new Binding("Text", this.bdsEntrada, "RazaoSocialFornecedor", true, DataSourceUpdateMode.Never));
            this.uscFornecedor.EnabledAnteriorBusca = false;
            this.uscFornecedor.Font_User = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.uscFornecedor.FrmModeloBusca = this.frmFornecedorBusca;
            this.uscFornecedor.Location = new Point(77, 41);
            this.uscFornecedor.MostrarBotao = true;
            this.uscFornecedor.Name = "uscFornecedor";
            this.uscFornecedor.ReadOnly_User = true;
            this.uscFornecedor.Size = new Size(373, 22);
            this.uscFornecedor.TabIndex = 2;
            this.uscFornecedor.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.uscFornecedor.Limpar_User += new EventHandler(this.uscFornecedor_Limpar_User);
            // 
            // frmFornecedorBusca
            // 
            this.frmFornecedorBusca.AbreFiltrado_User = true;
            this.frmFornecedorBusca.BackColor = Color.FromArgb(185, 209, 234);
            this.frmFornecedorBusca.BackColor_User = Color.FromArgb(185, 209, 234);
            this.frmFornecedorBusca.ClientSize = new Size(675, 403);
            this.frmFornecedorBusca.FrmModeloBusca = null;
            this.frmFornecedorBusca.FrmOwner = null;
            this.frmFornecedorBusca.HelpKeyword_User = null;
            this.frmFornecedorBusca.KeyPreview = true;
            this.frmFornecedorBusca.Location = new Point(426, 272);
            this.frmFornecedorBusca.MinimumSize = new Size(691, 442);
            this.frmFornecedorBusca.Name = "frmFornecedorBusca";
            this.frmFornecedorBusca.ShowIcon = false;
            this.frmFornecedorBusca.ShowInTaskbar = false;
            this.frmFornecedorBusca.SizeGripStyle = SizeGripStyle.Hide;
            this.frmFornecedorBusca.StartPosition = FormStartPosition.CenterScreen;
            this.frmFornecedorBusca.Text = "Buscar Fornecedor";
            this.frmFornecedorBusca.Visible = false;
            this.frmFornecedorBusca.btnInAltClick_user += new EventHandler(this.frmFornecedorBusca_btnInAltClick_user);
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new Point(8, 44);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new Size(64, 13);
            this.labelDefault3.TabIndex = 12;
            this.labelDefault3.Text = "Fornecedor:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new Point(39, 18);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new Size(33, 13);
            this.labelDefault1.TabIndex = 1;
            this.labelDefault1.Text = "Data:";
            // 
            // dateTimePickerDefault1
            // 
            this.dateTimePickerDefault1.AutoState_User = true;
            this.dateTimePickerDefault1.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dateTimePickerDefault1.DataBindings.Add(new Binding("Value", this.bdsEntrada, "Data", true, DataSourceUpdateMode.OnPropertyChanged));
            this.dateTimePickerDefault1.EnabledAnteriorBusca = false;
            this.dateTimePickerDefault1.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerDefault1.Location = new Point(78, 15);
            this.dateTimePickerDefault1.Name = "dateTimePickerDefault1";
            this.dateTimePickerDefault1.Size = new Size(142, 20);
            this.dateTimePickerDefault1.TabIndex = 0;
            this.dateTimePickerDefault1.Value = new DateTime(2013, 1, 23, 16, 0, 37, 264);
            // 
            // panelDefault1
            // 
            this.panelDefault1.AutoState_User = true;
            this.panelDefault1.BackColor = Color.Transparent;
            this.panelDefault1.Controls.Add(this.uscButtonNF);
            this.panelDefault1.Controls.Add(this.groupBoxDefault3);
            this.panelDefault1.Controls.Add(this.uscButtonCompra);
            this.panelDefault1.Controls.Add(this.groupBoxDefault2);
            this.panelDefault1.Dock = DockStyle.Top;
            this.panelDefault1.EnabledAnteriorBusca = false;
            this.panelDefault1.Location = new Point(0, 0);
            this.panelDefault1.Name = "panelDefault1";
            this.panelDefault1.Size = new Size(938, 92);
            this.panelDefault1.TabIndex = 0;
            // 
            // uscButtonNF
            // 
            this.uscButtonNF.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.uscButtonNF.AutoState_User = true;
            this.uscButtonNF.BackColor = Color.Transparent;
            this.uscButtonNF.Enabled_User = false;
            this.uscButtonNF.EnabledAnteriorBusca = false;
            this.uscButtonNF.GerarOuAbrir = true;
            this.uscButtonNF.Image_User = ((Image)(resources.GetObject("uscButtonNF.Image_User")));
            this.uscButtonNF.Location = new Point(860, 20);
            this.uscButtonNF.Name = "uscButtonNF";
            this.uscButtonNF.Size = new Size(69, 51);
            this.uscButtonNF.TabIndex = 22;
            this.uscButtonNF.TabStop = false;
            this.uscButtonNF.Click_User += new EventHandler(this.uscButtonNF_Click_User);
            // 
            // groupBoxDefault3
            // 
            this.groupBoxDefault3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.Controls.Add(this.txtDesoneracaoICMS);
            this.groupBoxDefault3.Controls.Add(this.labelDefault14);
            this.groupBoxDefault3.Controls.Add(this.txtTotalBruto);
            this.groupBoxDefault3.Controls.Add(this.labelDefault12);
            this.groupBoxDefault3.Controls.Add(this.txtValorTotal);
            this.groupBoxDefault3.Controls.Add(this.txtDesconto);
            this.groupBoxDefault3.Controls.Add(this.txtDespesas);
            this.groupBoxDefault3.Controls.Add(this.labelDefault9);
            this.groupBoxDefault3.Controls.Add(this.labelDefault6);
            this.groupBoxDefault3.Controls.Add(this.labelDefault5);
            this.groupBoxDefault3.EnabledAnteriorBusca = false;
            this.groupBoxDefault3.Location = new Point(467, 3);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new Size(316, 86);
            this.groupBoxDefault3.TabIndex = 1;
            this.groupBoxDefault3.TabStop = false;
            this.groupBoxDefault3.Text = "Totais R$:";
            // 
            // txtTotalBruto
            // 
            this.txtTotalBruto.AutoState_User = false;
            this.txtTotalBruto.BackColor = SystemColors.Control;
            this.txtTotalBruto.DataBindings.Add(new Binding("Text", this.bdsEntrada, "ValorBruto", true, DataSourceUpdateMode.Never, null, "N2"));
            this.txtTotalBruto.EnabledAnteriorBusca = false;
            this.txtTotalBruto.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtTotalBruto.Location = new Point(226, 15);
            this.txtTotalBruto.Name = "txtTotalBruto";
            this.txtTotalBruto.ReadOnly = true;
            this.txtTotalBruto.Size = new Size(79, 20);
            this.txtTotalBruto.TabIndex = 1;
            this.txtTotalBruto.TabStop = false;
            this.txtTotalBruto.Text = "0";
            this.txtTotalBruto.TextAlign = HorizontalAlignment.Right;
            this.txtTotalBruto.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtTotalBruto.ValorPadrao_User = "0";
            // 
            // labelDefault12
            // 
            this.labelDefault12.AutoSize = true;
            this.labelDefault12.AutoState_User = true;
            this.labelDefault12.BackColor = Color.Transparent;
            this.labelDefault12.EnabledAnteriorBusca = false;
            this.labelDefault12.Location = new Point(168, 18);
            this.labelDefault12.Name = "labelDefault12";
            this.labelDefault12.Size = new Size(52, 13);
            this.labelDefault12.TabIndex = 3;
            this.labelDefault12.Text = "Produtos:";
            // 
            // txtValorTotal
            // 
            this.txtValorTotal.AutoState_User = false;
            this.txtValorTotal.BackColor = SystemColors.Control;
            this.txtValorTotal.DataBindings.Add(new Binding("Text", this.bdsEntrada, "ValorTotal", true, DataSourceUpdateMode.Never, null, "N2"));
            this.txtValorTotal.EnabledAnteriorBusca = false;
            this.txtValorTotal.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtValorTotal.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValorTotal.Location = new Point(226, 38);
            this.txtValorTotal.Name = "txtValorTotal";
            this.txtValorTotal.ReadOnly = true;
            this.txtValorTotal.Size = new Size(79, 20);
            this.txtValorTotal.TabIndex = 3;
            this.txtValorTotal.TabStop = false;
            this.txtValorTotal.Text = "0";
            this.txtValorTotal.TextAlign = HorizontalAlignment.Right;
            this.txtValorTotal.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtValorTotal.ValorPadrao_User = "0";
            // 
            // txtDesconto
            // 
            this.txtDesconto.AutoState_User = false;
            this.txtDesconto.BackColor = SystemColors.Control;
            this.txtDesconto.DataBindings.Add(new Binding("Text", this.bdsEntrada, "DescontoTotal", true, DataSourceUpdateMode.Never, null, "N2"));
            this.txtDesconto.EnabledAnteriorBusca = false;
            this.txtDesconto.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtDesconto.Location = new Point(89, 15);
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.ReadOnly = true;
            this.txtDesconto.Size = new Size(73, 20);
            this.txtDesconto.TabIndex = 0;
            this.txtDesconto.TabStop = false;
            this.txtDesconto.Text = "0";
            this.txtDesconto.TextAlign = HorizontalAlignment.Right;
            this.txtDesconto.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtDesconto.ValorPadrao_User = "0";
            // 
            // txtDespesas
            // 
            this.txtDespesas.AutoState_User = false;
            this.txtDespesas.BackColor = SystemColors.Control;
            this.txtDespesas.DataBindings.Add(new Binding("Text", this.bdsEntrada, "OutrasDespesasTotal", true, DataSourceUpdateMode.Never, null, "N2"));
            this.txtDespesas.EnabledAnteriorBusca = false;
            this.txtDespesas.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtDespesas.Location = new Point(89, 38);
            this.txtDespesas.Name = "txtDespesas";
            this.txtDespesas.ReadOnly = true;
            this.txtDespesas.Size = new Size(73, 20);
            this.txtDespesas.TabIndex = 2;
            this.txtDespesas.TabStop = false;
            this.txtDespesas.Text = "0";
            this.txtDespesas.TextAlign = HorizontalAlignment.Right;
            this.txtDespesas.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtDespesas.ValorPadrao_User = "0";
            // 
            // labelDefault9
            // 
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new Point(13, 41);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new Size(70, 13);
            this.labelDefault9.TabIndex = 2;
            this.labelDefault9.Text = "Outras desp.:";
            this.toolTipDefault1.SetToolTip(this.labelDefault9, "Outras despesas");
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new Point(27, 18);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new Size(56, 13);
            this.labelDefault6.TabIndex = 1;
            this.labelDefault6.Text = "Desconto:";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new Point(169, 41);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new Size(51, 13);
            this.labelDefault5.TabIndex = 0;
            this.labelDefault5.Text = "Total R$:";
            // 
            // uscButtonCompra
            // 
            this.uscButtonCompra.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.uscButtonCompra.AutoState_User = true;
            this.uscButtonCompra.BackColor = Color.Transparent;
            this.uscButtonCompra.Enabled_User = false;
            this.uscButtonCompra.EnabledAnteriorBusca = false;
            this.uscButtonCompra.GerarOuAbrir = true;
            this.uscButtonCompra.Image_User = ((Image)(resources.GetObject("uscButtonCompra.Image_User")));
            this.uscButtonCompra.Location = new Point(790, 20);
            this.uscButtonCompra.Name = "uscButtonCompra";
            this.uscButtonCompra.Size = new Size(69, 51);
            this.uscButtonCompra.TabIndex = 21;
            this.uscButtonCompra.TabStop = false;
            this.uscButtonCompra.Click_User += new EventHandler(this.uscButtonCompra_Click_User);
            // 
            // splitContainerDefault1
            // 
            this.splitContainerDefault1.AutoState_User = true;
            this.splitContainerDefault1.BackColor = Color.Transparent;
            this.splitContainerDefault1.Dock = DockStyle.Fill;
            this.splitContainerDefault1.EnabledAnteriorBusca = false;
            this.splitContainerDefault1.Location = new Point(0, 92);
            this.splitContainerDefault1.Name = "splitContainerDefault1";
            // 
            // splitContainerDefault1.Panel1
            // 
            this.splitContainerDefault1.Panel1.Controls.Add(this.dtgItensFonte);
            this.splitContainerDefault1.Panel1.Controls.Add(this.labelDefault4);
            // 
            // splitContainerDefault1.Panel2
            // 
            this.splitContainerDefault1.Panel2.Controls.Add(this.dtgItensEntrada);
            this.splitContainerDefault1.Panel2.Controls.Add(this.labelDefault10);
            this.splitContainerDefault1.Panel2.Controls.Add(this.groupBoxDefault1);
            this.splitContainerDefault1.Size = new Size(938, 341);
            this.splitContainerDefault1.SplitterDistance = 462;
            this.splitContainerDefault1.TabIndex = 1;
            this.splitContainerDefault1.TabStop = false;
            // 
            // dtgItensFonte
            // 
            this.dtgItensFonte.AllowUserToAddRows = false;
            this.dtgItensFonte.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgItensFonte.AllowUserToDeleteRows = false;
            this.dtgItensFonte.AllowUserToResizeRows = false;
            this.dtgItensFonte.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dtgItensFonte.AutoGenerateColumns = false;
            this.dtgItensFonte.AutoState_User = true;
            this.dtgItensFonte.BackColorEdit_User = Color.FromArgb(222, 236, 221);
            this.dtgItensFonte.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgItensFonte.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dtgItensFonte.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgItensFonte.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgItensFonte.Columns.AddRange(new DataGridViewColumn[] {
            this.EntradaConcluida,
            this.descricaoProdutoDataGridViewTextBoxColumn,
            this.unidadeProdutoDataGridViewTextBoxColumn,
            this.QtdAEntrar,
            this.qtdRecebidaDataGridViewTextBoxColumn,
            this.qtdSaldoDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn});
            this.dtgItensFonte.CurrentBackColorEdit_User = Color.FromArgb(181, 213, 179);
            this.dtgItensFonte.CurrentBackColorNotEdit_User = Color.FromArgb(223, 225, 240);
            this.dtgItensFonte.DataSource = this.bdsEntradaItensFonte;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(238, 239, 247);
            dataGridViewCellStyle2.SelectionForeColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dtgItensFonte.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgItensFonte.EnabledAnteriorBusca = false;
            this.dtgItensFonte.Location = new Point(6, 19);
            this.dtgItensFonte.Name = "dtgItensFonte";
            this.dtgItensFonte.ReadOnly = true;
            this.dtgItensFonte.RightToLeft = RightToLeft.No;
            this.dtgItensFonte.RowHeadersWidth = 25;
            this.dtgItensFonte.SelectionBackColorEdit_User = Color.FromArgb(205, 227, 204);
            this.dtgItensFonte.SelectionBackColorNotEdit_User = Color.FromArgb(238, 239, 247);
            this.dtgItensFonte.SelectionForeColor_User = Color.FromArgb(0, 0, 0);
            this.dtgItensFonte.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dtgItensFonte.Size = new Size(451, 317);
            this.dtgItensFonte.StandardTab = true;
            this.dtgItensFonte.TabIndex = 0;
            this.dtgItensFonte.AddNewItem_User += new EventHandler(this.dtgItensFonte_AddNewItem_User);
            // 
            // EntradaConcluida
            // 
            this.EntradaConcluida.DataPropertyName = "EntradaConcluida";
            this.EntradaConcluida.ExportarParaExcel = true;
            this.EntradaConcluida.Frozen = true;
            this.EntradaConcluida.HeaderText = "E.";
            this.EntradaConcluida.Name = "EntradaConcluida";
            this.EntradaConcluida.ReadOnly = true;
            this.EntradaConcluida.SortMode = DataGridViewColumnSortMode.Automatic;
            this.EntradaConcluida.ToolTipText = "Se entrada deste item está concluída";
            this.EntradaConcluida.Width = 25;
            // 
            // descricaoProdutoDataGridViewTextBoxColumn
            // 
            this.descricaoProdutoDataGridViewTextBoxColumn.DataPropertyName = "DescricaoProduto";
            this.descricaoProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoProdutoDataGridViewTextBoxColumn.HeaderText = "Produto";
            this.descricaoProdutoDataGridViewTextBoxColumn.Name = "descricaoProdutoDataGridViewTextBoxColumn";
            this.descricaoProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoProdutoDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.descricaoProdutoDataGridViewTextBoxColumn.ToolTipText = "Descrição do produto";
            this.descricaoProdutoDataGridViewTextBoxColumn.Width = 160;
            // 
            // unidadeProdutoDataGridViewTextBoxColumn
            // 
            this.unidadeProdutoDataGridViewTextBoxColumn.DataPropertyName = "UnidadeProduto";
            this.unidadeProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.unidadeProdutoDataGridViewTextBoxColumn.HeaderText = "UN";
            this.unidadeProdutoDataGridViewTextBoxColumn.Name = "unidadeProdutoDataGridViewTextBoxColumn";
            this.unidadeProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.unidadeProdutoDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.unidadeProdutoDataGridViewTextBoxColumn.ToolTipText = "Unidade do produto";
            this.unidadeProdutoDataGridViewTextBoxColumn.Width = 45;
            // 
            // QtdAEntrar
            // 
            this.QtdAEntrar.DataPropertyName = "QtdAEntrar";
            this.QtdAEntrar.ExportarParaExcel = true;
            this.QtdAEntrar.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Decimal;
            this.QtdAEntrar.HeaderText = "Esperado";
            this.QtdAEntrar.Name = "QtdAEntrar";
            this.QtdAEntrar.ReadOnly = true;
            this.QtdAEntrar.ToolTipText = "Quantidade esperada";
            this.QtdAEntrar.Width = 65;
            // 
            // qtdRecebidaDataGridViewTextBoxColumn
            // 
            this.qtdRecebidaDataGridViewTextBoxColumn.DataPropertyName = "QtdRecebida";
            this.qtdRecebidaDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.qtdRecebidaDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Decimal;
            this.qtdRecebidaDataGridViewTextBoxColumn.HeaderText = "Qtd";
            this.qtdRecebidaDataGridViewTextBoxColumn.Name = "qtdRecebidaDataGridViewTextBoxColumn";
            this.qtdRecebidaDataGridViewTextBoxColumn.ReadOnly = true;
            this.qtdRecebidaDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.qtdRecebidaDataGridViewTextBoxColumn.ToolTipText = "Quantidade recebida";
            this.qtdRecebidaDataGridViewTextBoxColumn.Width = 60;
            // 
            // qtdSaldoDataGridViewTextBoxColumn
            // 
            this.qtdSaldoDataGridViewTextBoxColumn.DataPropertyName = "QtdSaldo";
            this.qtdSaldoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.qtdSaldoDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Decimal;
            this.qtdSaldoDataGridViewTextBoxColumn.HeaderText = "Saldo";
            this.qtdSaldoDataGridViewTextBoxColumn.Name = "qtdSaldoDataGridViewTextBoxColumn";
            this.qtdSaldoDataGridViewTextBoxColumn.ReadOnly = true;
            this.qtdSaldoDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.qtdSaldoDataGridViewTextBoxColumn.ToolTipText = "Quantidade de saldo";
            this.qtdSaldoDataGridViewTextBoxColumn.Width = 60;
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "Valor";
            this.valorDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor R$";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.valorDataGridViewTextBoxColumn.Width = 85;
            // 
            // bdsEntradaItensFonte
            // 
            this.bdsEntradaItensFonte.DataMember = "ItensFonte";
            this.bdsEntradaItensFonte.DataSource = this.bdsEntrada;
            this.bdsEntradaItensFonte.SupportsSorting_User = true;
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new Point(3, 3);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new Size(37, 13);
            this.labelDefault4.TabIndex = 16;
            this.labelDefault4.Text = "Fonte:";
            // 
            // dtgItensEntrada
            // 
            this.dtgItensEntrada.AllowUserToAddRows = false;
            this.dtgItensEntrada.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgItensEntrada.AllowUserToResizeRows = false;
            this.dtgItensEntrada.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dtgItensEntrada.AutoGenerateColumns = false;
            this.dtgItensEntrada.AutoState_User = true;
            this.dtgItensEntrada.BackColorEdit_User = Color.FromArgb(222, 236, 221);
            this.dtgItensEntrada.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgItensEntrada.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dtgItensEntrada.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgItensEntrada.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgItensEntrada.Columns.AddRange(new DataGridViewColumn[] {
            this.CodigoProduto,
            this.descricaoProdutoDataGridViewTextBoxColumn2,
            this.unidadeProdutoDataGridViewTextBoxColumn2,
            this.colQtdRecebida,
            this.QtdEstoqueSetor,
            this.Diferenca,
            this.PrecoCusto,
            this.TotalDiferencaCusto,
            this.PrecoVenda,
            this.TotalDiferencaVenda,
            this.Valor,
            this.Desconto,
            this.OutrasDespesas,
            this.ValorLiquidoTotal,
            this.FornecedorProduto});
            this.dtgItensEntrada.ContextMenuStrip = this.cmsEntradaItens;
            this.dtgItensEntrada.CurrentBackColorEdit_User = Color.FromArgb(181, 213, 179);
            this.dtgItensEntrada.CurrentBackColorNotEdit_User = Color.FromArgb(223, 225, 240);
            this.dtgItensEntrada.DataSource = this.bdsEntradaItensEntrada;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Window;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(238, 239, 247);
            dataGridViewCellStyle4.SelectionForeColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            this.dtgItensEntrada.DefaultCellStyle = dataGridViewCellStyle4;
            this.dtgItensEntrada.EnabledAnteriorBusca = false;
            this.dtgItensEntrada.Location = new Point(5, 19);
            this.dtgItensEntrada.Name = "dtgItensEntrada";
            this.dtgItensEntrada.ReadOnly = true;
            this.dtgItensEntrada.RightToLeft = RightToLeft.No;
            this.dtgItensEntrada.RowHeadersWidth = 25;
            this.dtgItensEntrada.SelectionBackColorEdit_User = Color.FromArgb(205, 227, 204);
            this.dtgItensEntrada.SelectionBackColorNotEdit_User = Color.FromArgb(238, 239, 247);
            this.dtgItensEntrada.SelectionForeColor_User = Color.FromArgb(0, 0, 0);
            this.dtgItensEntrada.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dtgItensEntrada.Size = new Size(462, 234);
            this.dtgItensEntrada.StandardTab = true;
            this.dtgItensEntrada.TabIndex = 1;
            this.dtgItensEntrada.RowRemoving_User += new DataGridViewRowCancelEventHandler(this.dtgItensEntrada_RowRemoving_User);
            this.dtgItensEntrada.CellValueChanged += new DataGridViewCellEventHandler(this.dtgItensEntrada_CellValueChanged);
            // 
            // CodigoProduto
            // 
            this.CodigoProduto.DataPropertyName = "CodigoProduto";
            this.CodigoProduto.ExportarParaExcel = true;
            this.CodigoProduto.HeaderText = "Código";
            this.CodigoProduto.Name = "CodigoProduto";
            this.CodigoProduto.ReadOnly = true;
            this.CodigoProduto.Width = 50;
            // 
            // descricaoProdutoDataGridViewTextBoxColumn2
            // 
            this.descricaoProdutoDataGridViewTextBoxColumn2.DataPropertyName = "DescricaoProduto";
            this.descricaoProdutoDataGridViewTextBoxColumn2.ExportarParaExcel = true;
            this.descricaoProdutoDataGridViewTextBoxColumn2.HeaderText = "Produto";
            this.descricaoProdutoDataGridViewTextBoxColumn2.Name = "descricaoProdutoDataGridViewTextBoxColumn2";
            this.descricaoProdutoDataGridViewTextBoxColumn2.ReadOnly = true;
            this.descricaoProdutoDataGridViewTextBoxColumn2.Resizable = DataGridViewTriState.True;
            this.descricaoProdutoDataGridViewTextBoxColumn2.Width = 210;
            // 
            // unidadeProdutoDataGridViewTextBoxColumn2
            // 
            this.unidadeProdutoDataGridViewTextBoxColumn2.DataPropertyName = "UnidadeProduto";
            this.unidadeProdutoDataGridViewTextBoxColumn2.ExportarParaExcel = true;
            this.unidadeProdutoDataGridViewTextBoxColumn2.HeaderText = "UN";
            this.unidadeProdutoDataGridViewTextBoxColumn2.Name = "unidadeProdutoDataGridViewTextBoxColumn2";
            this.unidadeProdutoDataGridViewTextBoxColumn2.ReadOnly = true;
            this.unidadeProdutoDataGridViewTextBoxColumn2.Resizable = DataGridViewTriState.True;
            this.unidadeProdutoDataGridViewTextBoxColumn2.ToolTipText = "Unidade do produto";
            this.unidadeProdutoDataGridViewTextBoxColumn2.Width = 55;
            // 
            // colQtdRecebida
            // 
            this.colQtdRecebida.DataPropertyName = "QtdRecebida";
            this.colQtdRecebida.ExportarParaExcel = true;
            this.colQtdRecebida.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Decimal;
            this.colQtdRecebida.HeaderText = "Qtd";
            this.colQtdRecebida.Name = "colQtdRecebida";
            this.colQtdRecebida.ReadOnly = true;
            this.colQtdRecebida.Resizable = DataGridViewTriState.True;
            this.colQtdRecebida.ToolTipText = "Quantidade recebida";
            this.colQtdRecebida.Width = 65;
            // 
            // QtdEstoqueSetor
            // 
            this.QtdEstoqueSetor.DataPropertyName = "QtdEstoqueSetorDisplay";
            this.QtdEstoqueSetor.ExportarParaExcel = true;
            this.QtdEstoqueSetor.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Decimal;
            this.QtdEstoqueSetor.HeaderText = "Estoque";
            this.QtdEstoqueSetor.Name = "QtdEstoqueSetor";
            this.QtdEstoqueSetor.ReadOnly = true;
            this.QtdEstoqueSetor.ToolTipText = "Qtd estoque anterior";
            this.QtdEstoqueSetor.Width = 60;
            // 
            // Diferenca
            // 
            this.Diferenca.DataPropertyName = "Diferenca";
            this.Diferenca.ExportarParaExcel = true;
            this.Diferenca.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Decimal;
            this.Diferenca.HeaderText = "Quebra";
            this.Diferenca.Name = "Diferenca";
            this.Diferenca.ReadOnly = true;
            this.Diferenca.ToolTipText = "Diferença entre Qtd - Estoque";
            this.Diferenca.Width = 60;
            // 
            // PrecoCusto
            // 
            this.PrecoCusto.DataPropertyName = "PrecoCusto";
            this.PrecoCusto.ExportarParaExcel = true;
            this.PrecoCusto.HeaderText = "P. custo R$";
            this.PrecoCusto.Name = "PrecoCusto";
            this.PrecoCusto.ReadOnly = true;
            // 
            // TotalDiferencaCusto
            // 
            this.TotalDiferencaCusto.DataPropertyName = "TotalDiferencaCusto";
            this.TotalDiferencaCusto.ExportarParaExcel = true;
            this.TotalDiferencaCusto.HeaderText = "Quebra R$";
            this.TotalDiferencaCusto.Name = "TotalDiferencaCusto";
            this.TotalDiferencaCusto.ReadOnly = true;
            this.TotalDiferencaCusto.Width = 85;
            // 
            // PrecoVenda
            // 
            this.PrecoVenda.DataPropertyName = "PrecoVenda";
            this.PrecoVenda.ExportarParaExcel = true;
            this.PrecoVenda.HeaderText = "P. venda R$";
            this.PrecoVenda.Name = "PrecoVenda";
            this.PrecoVenda.ReadOnly = true;
            // 
            // TotalDiferencaVenda
            // 
            this.TotalDiferencaVenda.DataPropertyName = "TotalDiferencaVenda";
            this.TotalDiferencaVenda.ExportarParaExcel = true;
            this.TotalDiferencaVenda.HeaderText = "Quebra R$";
            this.TotalDiferencaVenda.Name = "TotalDiferencaVenda";
            this.TotalDiferencaVenda.ReadOnly = true;
            this.TotalDiferencaVenda.Width = 85;
            // 
            // Valor
            // 
            this.Valor.DataPropertyName = "Valor";
            this.Valor.ExportarParaExcel = true;
            this.Valor.HeaderText = "Valor R$";
            this.Valor.Name = "Valor";
            this.Valor.ReadOnly = true;
            this.Valor.Resizable = DataGridViewTriState.True;
            this.Valor.Width = 80;
            // 
            // Desconto
            // 
            this.Desconto.DataPropertyName = "Desconto";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Desconto.DefaultCellStyle = dataGridViewCellStyle5;
            this.Desconto.ExportarParaExcel = true;
            this.Desconto.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Decimal;
            this.Desconto.HeaderText = "Desconto R$";
            this.Desconto.Name = "Desconto";
            this.Desconto.ReadOnly = true;
            this.Desconto.Resizable = DataGridViewTriState.True;
            this.Desconto.Width = 95;
            // 
            // OutrasDespesas
            // 
            this.OutrasDespesas.DataPropertyName = "OutrasDespesas";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.OutrasDespesas.DefaultCellStyle = dataGridViewCellStyle6;
            this.OutrasDespesas.ExportarParaExcel = true;
            this.OutrasDespesas.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Decimal;
            this.OutrasDespesas.HeaderText = "Despesas R$";
            this.OutrasDespesas.Name = "OutrasDespesas";
            this.OutrasDespesas.ReadOnly = true;
            this.OutrasDespesas.Resizable = DataGridViewTriState.True;
            this.OutrasDespesas.ToolTipText = "Outras despesas";
            this.OutrasDespesas.Width = 95;
            // 
            // ValorLiquidoTotal
            // 
            this.ValorLiquidoTotal.DataPropertyName = "ValorLiquidoTotal";
            this.ValorLiquidoTotal.ExportarParaExcel = true;
            this.ValorLiquidoTotal.HeaderText = "Total R$";
            this.ValorLiquidoTotal.Name = "ValorLiquidoTotal";
            this.ValorLiquidoTotal.ReadOnly = true;
            this.ValorLiquidoTotal.Width = 80;
            // 
            // FornecedorProduto
            // 
            this.FornecedorProduto.DataPropertyName = "FornecedorProduto";
            this.FornecedorProduto.ExportarParaExcel = true;
            this.FornecedorProduto.HeaderText = "Fornecedor";
            this.FornecedorProduto.Name = "FornecedorProduto";
            this.FornecedorProduto.ReadOnly = true;
            this.FornecedorProduto.ToolTipText = "Código - Nome Fantasia";
            this.FornecedorProduto.Width = 180;
            // 
            // cmsEntradaItens
            // 
            this.cmsEntradaItens.Items.AddRange(new ToolStripItem[] {
            this.tsmImportarArquivo,
            this.tsmPrecoItens,
            this.tsmAgruparItensEntradaPorProduto});
            this.cmsEntradaItens.Name = "cmsEntradaItens";
            this.cmsEntradaItens.Size = new Size(185, 98);
            // 
            // tsmImportarArquivo
            // 
            this.tsmImportarArquivo.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsmiImportarArquivo,
            this.tsmConfigurarSeparadorPadrao,
            this.tsmImportarContagem});
            this.tsmImportarArquivo.Name = "tsmImportarArquivo";
            this.tsmImportarArquivo.Size = new Size(184, 22);
            this.tsmImportarArquivo.Text = "Contagem &Estoque";
            // 
            // tsmiImportarArquivo
            // 
            this.tsmiImportarArquivo.Name = "tsmiImportarArquivo";
            this.tsmiImportarArquivo.Size = new Size(187, 22);
            this.tsmiImportarArquivo.Text = "&Importar Arquivo";
            this.tsmiImportarArquivo.Click += new EventHandler(this.tsmiImportarArquivo_Click);
            // 
            // tsmConfigurarSeparadorPadrao
            // 
            this.tsmConfigurarSeparadorPadrao.Name = "tsmConfigurarSeparadorPadrao";
            this.tsmConfigurarSeparadorPadrao.Size = new Size(187, 22);
            this.tsmConfigurarSeparadorPadrao.Text = "&Configurar Separador";
            this.tsmConfigurarSeparadorPadrao.Click += new EventHandler(this.tsmConfigurarArquivo_Click);
            // 
            // tsmImportarContagem
            // 
            this.tsmImportarContagem.Name = "tsmImportarContagem";
            this.tsmImportarContagem.Size = new Size(187, 22);
            this.tsmImportarContagem.Text = "I&mportar Contagem";
            this.tsmImportarContagem.Click += new EventHandler(this.tsmImportarContagem_Click);
            // 
            // tsmPrecoItens
            // 
            this.tsmPrecoItens.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsmPrecoCusto,
            this.tsmPrecoVenda});
            this.tsmPrecoItens.Name = "tsmPrecoItens";
            this.tsmPrecoItens.Size = new Size(184, 22);
            this.tsmPrecoItens.Text = "Visualizar Preço";
            // 
            // tsmPrecoCusto
            // 
            this.tsmPrecoCusto.Name = "tsmPrecoCusto";
            this.tsmPrecoCusto.Size = new Size(106, 22);
            this.tsmPrecoCusto.Text = "Custo";
            this.tsmPrecoCusto.Click += new EventHandler(this.tsmPrecoCusto_Click);
            // 
            // tsmPrecoVenda
            // 
            this.tsmPrecoVenda.Checked = true;
            this.tsmPrecoVenda.CheckState = CheckState.Checked;
            this.tsmPrecoVenda.Name = "tsmPrecoVenda";
            this.tsmPrecoVenda.Size = new Size(106, 22);
            this.tsmPrecoVenda.Text = "Venda";
            this.tsmPrecoVenda.Click += new EventHandler(this.tsmPrecoVenda_Click);
            // 
            // tsmAgruparItensEntradaPorProduto
            // 
            this.tsmAgruparItensEntradaPorProduto.CheckOnClick = true;
            this.tsmAgruparItensEntradaPorProduto.Name = "tsmAgruparItensEntradaPorProduto";
            this.tsmAgruparItensEntradaPorProduto.Size = new Size(184, 22);
            this.tsmAgruparItensEntradaPorProduto.Text = "Agrupar por produto";
            this.tsmAgruparItensEntradaPorProduto.Click += new EventHandler(this.tsmAgruparItensEntradaPorProduto_Click);
            // 
            // bdsEntradaItensEntrada
            // 
            this.bdsEntradaItensEntrada.DataMember = "ItensEntradaDisplay";
            this.bdsEntradaItensEntrada.DataSource = this.bdsEntrada;
            this.bdsEntradaItensEntrada.SupportsSorting_User = true;
            // 
            // labelDefault10
            // 
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Location = new Point(3, 3);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new Size(72, 13);
            this.labelDefault10.TabIndex = 16;
            this.labelDefault10.Text = "Itens entrada:";
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.txtUn);
            this.groupBoxDefault1.Controls.Add(this.labelDefault11);
            this.groupBoxDefault1.Controls.Add(this.dupQtdAInserir);
            this.groupBoxDefault1.Controls.Add(this.chkUsaLeitorCodigoBarras);
            this.groupBoxDefault1.Controls.Add(this.btnInserir);
            this.groupBoxDefault1.Controls.Add(this.labelDefault8);
            this.groupBoxDefault1.Controls.Add(this.txtPreco);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault7);
            this.groupBoxDefault1.Controls.Add(this.uscBuscaProduto);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new Point(5, 255);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new Size(462, 83);
            this.groupBoxDefault1.TabIndex = 2;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Adicionar item entrada:";
            // 
            // txtUn
            // 
            this.txtUn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtUn.AutoState_User = false;
            this.txtUn.BackColor = SystemColors.Control;
            this.txtUn.DataBindings.Add(new Binding("Text", this.bdsProdutoInserir, "DescricaoUnidade", true, DataSourceUpdateMode.Never));
            this.txtUn.EnabledAnteriorBusca = false;
            this.txtUn.Location = new Point(395, 21);
            this.txtUn.Name = "txtUn";
            this.txtUn.ReadOnly = true;
            this.txtUn.Size = new Size(58, 20);
            this.txtUn.TabIndex = 19;
            this.txtUn.TabStop = false;
            this.txtUn.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.txtUn.ValorPadrao_User = "0";
            // 
            // bdsProdutoInserir
            // 
            this.bdsProdutoInserir.DataSource = typeof(ClsProduto);
            this.bdsProdutoInserir.SupportsSorting_User = true;
            // 
            // labelDefault11
            // 
            this.labelDefault11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.Location = new Point(363, 24);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new Size(26, 13);
            this.labelDefault11.TabIndex = 18;
            this.labelDefault11.Text = "UN:";
            // 
            // dupQtdAInserir
            // 
            this.dupQtdAInserir.AlwaysSelectAll_User = true;
            this.dupQtdAInserir.AutoState_User = true;
            this.dupQtdAInserir.EnabledAnteriorBusca = false;
            this.dupQtdAInserir.Location = new Point(55, 50);
            this.dupQtdAInserir.Name = "dupQtdAInserir";
            this.dupQtdAInserir.ReadOnly = true;
            this.dupQtdAInserir.Size = new Size(50, 20);
            this.dupQtdAInserir.TabIndex = 1;
            this.dupQtdAInserir.Text = "1";
            this.dupQtdAInserir.TipoValor_User = DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupQtdAInserir.ValorPadrao_User = "0";
            this.dupQtdAInserir.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dupQtdAInserir.TextChanged += new EventHandler(this.dupQtdAInserir_TextChanged);
            // 
            // chkUsaLeitorCodigoBarras
            // 
            this.chkUsaLeitorCodigoBarras.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.chkUsaLeitorCodigoBarras.AutoSize = true;
            this.chkUsaLeitorCodigoBarras.AutoState_User = true;
            this.chkUsaLeitorCodigoBarras.BackColor = Color.Transparent;
            this.chkUsaLeitorCodigoBarras.EnabledAnteriorBusca = false;
            this.chkUsaLeitorCodigoBarras.Location = new Point(302, 52);
            this.chkUsaLeitorCodigoBarras.Name = "chkUsaLeitorCodigoBarras";
            this.chkUsaLeitorCodigoBarras.Size = new Size(159, 17);
            this.chkUsaLeitorCodigoBarras.TabIndex = 4;
            this.chkUsaLeitorCodigoBarras.Text = "Usar leitor de cód. de barras";
            this.toolTipDefault1.SetToolTip(this.chkUsaLeitorCodigoBarras, "Marque esta opção se você está usando um leitor para lançar os produtos");
            this.chkUsaLeitorCodigoBarras.UseVisualStyleBackColor = false;
            // 
            // btnInserir
            // 
            this.btnInserir.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnInserir.AutoState_User = true;
            this.btnInserir.EnabledAnteriorBusca = false;
            this.btnInserir.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnInserir.Location = new Point(224, 48);
            this.btnInserir.Name = "btnInserir";
            this.btnInserir.Size = new Size(66, 23);
            this.btnInserir.TabIndex = 3;
            this.btnInserir.Text = "Inserir";
            this.btnInserir.UseVisualStyleBackColor = true;
            this.btnInserir.Click += new EventHandler(this.btnInserir_Click);
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new Point(111, 53);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new Size(55, 13);
            this.labelDefault8.TabIndex = 17;
            this.labelDefault8.Text = "Preço R$:";
            // 
            // txtPreco
            // 
            this.txtPreco.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtPreco.AutoState_User = false;
            this.txtPreco.BackColor = SystemColors.Control;
            this.txtPreco.EnabledAnteriorBusca = true;
            this.txtPreco.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtPreco.Location = new Point(168, 49);
            this.txtPreco.Name = "txtPreco";
            this.txtPreco.ReadOnly = true;
            this.txtPreco.Size = new Size(50, 20);
            this.txtPreco.TabIndex = 2;
            this.txtPreco.Text = "0";
            this.txtPreco.TextAlign = HorizontalAlignment.Right;
            this.txtPreco.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtPreco.ValorPadrao_User = "0";
            this.txtPreco.KeyDown += new KeyEventHandler(this.txtPreco_KeyDown);
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new Point(6, 24);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new Size(47, 13);
            this.labelDefault2.TabIndex = 16;
            this.labelDefault2.Text = "Produto:";
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new Point(23, 54);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new Size(30, 13);
            this.labelDefault7.TabIndex = 16;
            this.labelDefault7.Text = "Qtd.:";
            // 
            // uscBuscaProduto
            // 
            this.uscBuscaProduto.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.uscBuscaProduto.AutoState_User = true;
            this.uscBuscaProduto.BackColor = Color.Transparent;
            this.uscBuscaProduto.DataBindings.Add(new Binding("Text", this.bdsProdutoInserir, "Descricao", true, DataSourceUpdateMode.Never));
            this.uscBuscaProduto.EnabledAnteriorBusca = false;
            this.uscBuscaProduto.Font_User = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaProduto.FrmModeloBusca = this.frmProdutoBusca;
            this.uscBuscaProduto.Location = new Point(55, 19);
            this.uscBuscaProduto.MostrarBotao = true;
            this.uscBuscaProduto.Name = "uscBuscaProduto";
            this.uscBuscaProduto.ReadOnly_User = true;
            this.uscBuscaProduto.Size = new Size(303, 22);
            this.uscBuscaProduto.TabIndex = 0;
            this.uscBuscaProduto.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.uscBuscaProduto.Buscando_User += new CancelEventHandler(this.uscBuscaProduto_Buscando_User);
            this.uscBuscaProduto.Visualizar_User += new EventHandler(this.uscBuscaProduto_Visualizar_User);
            this.uscBuscaProduto.Limpar_User += new EventHandler(this.uscBuscaProduto_Limpar_User);
            // 
            // frmProdutoBusca
            // 
            this.frmProdutoBusca.BackColor = Color.FromArgb(185, 209, 234);
            this.frmProdutoBusca.BackColor_User = Color.FromArgb(185, 209, 234);
            this.frmProdutoBusca.ClientSize = new Size(803, 471);
            this.frmProdutoBusca.FrmModeloBusca = null;
            this.frmProdutoBusca.FrmOwner = this;
            this.frmProdutoBusca.HelpKeyword_User = null;
            this.frmProdutoBusca.KeyPreview = true;
            this.frmProdutoBusca.Location = new Point(0, 0);
            this.frmProdutoBusca.MinimumSize = new Size(788, 507);
            this.frmProdutoBusca.Name = "frmProdutoBusca";
            this.frmProdutoBusca.ShowIcon = false;
            this.frmProdutoBusca.ShowInTaskbar = false;
            this.frmProdutoBusca.SizeGripStyle = SizeGripStyle.Hide;
            this.frmProdutoBusca.StartPosition = FormStartPosition.CenterScreen;
            this.frmProdutoBusca.Text = "Buscar Produto";
            this.frmProdutoBusca.Visible = false;
            this.frmProdutoBusca.btnInAltClick_user += new EventHandler(this.frmProdutoBusca_btnInAltClick_user);
            this.frmProdutoBusca.VisibleChanged += new EventHandler(this.frmProdutoBusca_VisibleChanged);
            // 
            // frmEntradaBusca
            // 
            this.frmEntradaBusca.BackColor = Color.FromArgb(185, 209, 234);
            this.frmEntradaBusca.BackColor_User = Color.FromArgb(185, 209, 234);
            this.frmEntradaBusca.ClientSize = new Size(593, 338);
            this.frmEntradaBusca.FrmModeloBusca = null;
            this.frmEntradaBusca.FrmOwner = this;
            this.frmEntradaBusca.HelpKeyword_User = null;
            this.frmEntradaBusca.KeyPreview = true;
            this.frmEntradaBusca.Location = new Point(-969, 283);
            this.frmEntradaBusca.MinimumSize = new Size(155, 38);
            this.frmEntradaBusca.Name = "frmEntradaBusca";
            this.frmEntradaBusca.ShowIcon = false;
            this.frmEntradaBusca.ShowInTaskbar = false;
            this.frmEntradaBusca.SizeGripStyle = SizeGripStyle.Hide;
            this.frmEntradaBusca.StartPosition = FormStartPosition.CenterScreen;
            this.frmEntradaBusca.Text = "Buscar Entrada";
            this.frmEntradaBusca.Visible = false;
            this.frmEntradaBusca.btnInAltClick_user += new EventHandler(this.frmEntradaBusca_btnInAltClick_user);
            // 
            // btnComparacao
            // 
            this.btnComparacao.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnComparacao.AutoState_User = false;
            this.btnComparacao.Enabled = false;
            this.btnComparacao.EnabledAnteriorBusca = false;
            this.btnComparacao.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnComparacao.Location = new Point(44, 435);
            this.btnComparacao.MinimumSize = new Size(105, 25);
            this.btnComparacao.Name = "btnComparacao";
            this.btnComparacao.Size = new Size(122, 25);
            this.btnComparacao.TabIndex = 22;
            this.btnComparacao.TabStop = false;
            this.btnComparacao.Text = "Compra X Entrada X NF ...";
            this.btnComparacao.UseVisualStyleBackColor = true;
            this.btnComparacao.Click += new EventHandler(this.btnComparacao_Click);
            // 
            // txtDesoneracaoICMS
            // 
            this.txtDesoneracaoICMS.AutoState_User = false;
            this.txtDesoneracaoICMS.BackColor = SystemColors.Control;
            this.txtDesoneracaoICMS.DataBindings.Add(new Binding("Text", this.bdsEntrada, "ValorTotalICMSDesonerado", true, DataSourceUpdateMode.Never, null, "N2"));
            this.txtDesoneracaoICMS.EnabledAnteriorBusca = false;
            this.txtDesoneracaoICMS.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtDesoneracaoICMS.Location = new Point(89, 61);
            this.txtDesoneracaoICMS.Name = "txtDesoneracaoICMS";
            this.txtDesoneracaoICMS.ReadOnly = true;
            this.txtDesoneracaoICMS.Size = new Size(73, 20);
            this.txtDesoneracaoICMS.TabIndex = 4;
            this.txtDesoneracaoICMS.TabStop = false;
            this.txtDesoneracaoICMS.Text = "0";
            this.txtDesoneracaoICMS.TextAlign = HorizontalAlignment.Right;
            this.txtDesoneracaoICMS.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtDesoneracaoICMS.ValorPadrao_User = "0";
            // 
            // labelDefault14
            // 
            this.labelDefault14.AutoSize = true;
            this.labelDefault14.AutoState_User = true;
            this.labelDefault14.BackColor = Color.Transparent;
            this.labelDefault14.EnabledAnteriorBusca = false;
            this.labelDefault14.Location = new Point(22, 64);
            this.labelDefault14.Name = "labelDefault14";
            this.labelDefault14.Size = new Size(61, 13);
            this.labelDefault14.TabIndex = 10;
            this.labelDefault14.Text = "Deson. R$:";
            this.toolTipDefault1.SetToolTip(this.labelDefault14, "Valor total desoneração do ICMS");
            // 
            // FrmEntrada
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(938, 463);
            this.Controls.Add(this.splitContainerDefault1);
            this.Controls.Add(this.btnComparacao);
            this.Controls.Add(this.panelDefault1);
            this.FrmModeloBusca = this.frmEntradaBusca;
            this.MinimumSize = new Size(954, 502);
            this.Name = "FrmEntrada";
            this.Text = "Entrada";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.panelDefault1, 0);
            this.Controls.SetChildIndex(this.btnComparacao, 0);
            this.Controls.SetChildIndex(this.splitContainerDefault1, 0);
            ((ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            ((ISupportInitialize)(this.bdsEntrada)).EndInit();
            ((ISupportInitialize)(this.bdsSetoresEstoque)).EndInit();
            this.panelDefault1.ResumeLayout(false);
            this.groupBoxDefault3.ResumeLayout(false);
            this.groupBoxDefault3.PerformLayout();
            this.splitContainerDefault1.Panel1.ResumeLayout(false);
            this.splitContainerDefault1.Panel1.PerformLayout();
            this.splitContainerDefault1.Panel2.ResumeLayout(false);
            this.splitContainerDefault1.Panel2.PerformLayout();
            ((ISupportInitialize)(this.splitContainerDefault1)).EndInit();
            this.splitContainerDefault1.ResumeLayout(false);
            ((ISupportInitialize)(this.dtgItensFonte)).EndInit();
            ((ISupportInitialize)(this.bdsEntradaItensFonte)).EndInit();
            ((ISupportInitialize)(this.dtgItensEntrada)).EndInit();
            this.cmsEntradaItens.ResumeLayout(false);
            ((ISupportInitialize)(this.bdsEntradaItensEntrada)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((ISupportInitialize)(this.bdsProdutoInserir)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
