using DaldeVio.Financeiro.PlanoDeContas;
using System;
using FenvoVex.Componentes;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes.Componentes.GerarOuAbrirButton;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Estoque.Compra
{
    partial class FrmCompra
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new Container();
            this.groupBoxDefault1 = new GroupBoxDefault();
            this.labelDefault3 = new LabelDefault();
            this.uscFornecedor = new UserControlBusca();
            this.txtNumeroCompra = new TextBoxDefault();
            this.labelDefault1 = new LabelDefault();
            this.labelDefault5 = new LabelDefault();
            this.dtpPrevisaoRecebimento = new DateTimePickerDefault();
            this.labelDefault4 = new LabelDefault();
            this.dtpCompra = new DateTimePickerDefault();
            this.chkRecebimentoCompleto = new CheckBoxDefault();
            this.dtgItens = new DataGridViewChange();
            this.gbxInserirNovoItem = new GroupBoxDefault();
            this.uscBuscaProduto = new UserControlBusca();
            this.labelDefault7 = new LabelDefault();
            this.labelDefault8 = new LabelDefault();
            this.txtPreco = new TextBoxDefault();
            this.bdsCompra = new BindingSourceDefault(this.components);
            this.bdsItens = new BindingSourceDefault(this.components);
            this.bdsItemAInserir = new BindingSourceDefault(this.components);
            this.btnInserir = new ButtonDefault();
            this.frmProdutoBusca = new FrmProdutoBusca();
            this.frmFornecedorBusca = new FrmFornecedorBusca();
            this.frmCompraBusca = new FrmCompraBusca();
            this.precoCompraDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            this.groupBoxDefault3 = new GroupBoxDefault();
            this.txtObs = new TextBoxDefault();
            this.groupBoxDefault4 = new GroupBoxDefault();
            this.groupBoxDefault5 = new GroupBoxDefault();
            this.labelDefault6 = new LabelDefault();
            this.tlpCompra = new TableLayoutPanelDefault();
            this.pnlItens = new PanelDefault();
            this.dupQtdAInserir = new DomainUpDownNumerico();
            this.btnGerenciaCustos = new ButtonDefault();
            this.ttpCompra = new ToolTipDefault(this.components);
            this.tabControlDefault1 = new TabControlDefault();
            this.tbpItens = new TabPageDefault();
            this.tbpFinanceiro = new TabPageDefault();
            this.gbxInsertParcela = new GroupBoxDefault();
            this.btnInserirParcela = new ButtonDefault();
            this.dtpVencimento = new DateTimePickerDefault();
            this.labelDefault11 = new LabelDefault();
            this.labelDefault10 = new LabelDefault();
            this.txtDoc = new TextBoxDefault();
            this.txtValorParcela = new TextBoxDefault();
            this.cmbFormaPg = new ComboBoxDefault();
            this.dtgFinanceiro = new DataGridViewChange();
            this.bdsCompraParcelas = new BindingSourceDefault(this.components);
            this.lblValorParcelas = new LabelDefault();
            this.lblDiferencaFinanceira = new LabelDefault();
            this.txtDesconto = new TextBoxDefault();
            this.labelDefault12 = new LabelDefault();
            this.txtAcrescimoFinanceiro = new TextBoxDefault();
            this.labelDefault13 = new LabelDefault();
            this.cmsItens = new ContextMenuStripDefault();
            this.tsmCopiarVenda = new ToolStripMenuItemDefault();
            this.valorDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            this.dataVencimentoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            this.descricaoPcDestinoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            this.statusDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            this.documentoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            this.serieDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            this.obsDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            this.uscButtonNF = new GerarOuAbrirButtonNF();
            this.uscButtonEntrada = new GerarOuAbrirButtonEntrada();
            this.txtUnidade = new TextBoxDefault();
            this.labelDefault20 = new LabelDefault();
            this.labelDefault21 = new LabelDefault();
            this.groupBoxDefault2 = new GroupBoxDefault();
            this.labelDefault22 = new LabelDefault();
            this.labelDefault19 = new LabelDefault();
            this.labelDefault18 = new LabelDefault();
            this.labelDefault17 = new LabelDefault();
            this.labelDefault15 = new LabelDefault();
            this.labelDefault14 = new LabelDefault();
            this.labelDefault2 = new LabelDefault();
            this.txtProdutos = new TextBoxDefault();
            this.txtOutrasDespesas = new TextBoxDefault();
            this.textBoxDefault5 = new TextBoxDefault();
            this.txtSeguro = new TextBoxDefault();
            this.txtFrete = new TextBoxDefault();
            this.txtIpi = new TextBoxDefault();
            this.txtIcmsSt = new TextBoxDefault();
            this.tbpObs = new TabPageDefault();
            this.txtDescontoPercentual = new TextBoxDefault();
            this.labelDefault9 = new LabelDefault();
            this.btnComparacao = new ButtonDefault();
            this.btnImprimiCompra = new ButtonDefault();
            this.tsmiUltimasCompras = new ToolStripMenuItemDefault();
            this.txtDiferencialAliquota = new TextBoxDefault();
            this.labelDefault23 = new LabelDefault();
            this.ValorDiferencialAliquota = new DataGridViewTextBoxColumnDefault();
            this.bdsPc = new BindingSourceDefault(this.components);
            this.frmPcBusca = new FrmItemPlanoDeContasBusca();
            this.uscPc = new UserControlBusca();
            this.chkInformarContaPc = new CheckBoxDefault();
            this.tsmExibirUnFornecedor = new ToolStripMenuItemDefault();
            this.descProdutoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            this.qtdDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            this.descUnidadeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            this.PrecoBrutoUnitario = new DataGridViewTextBoxColumnDefault();
            this.QtdFornecedor = new DataGridViewTextBoxColumnDefault();
            this.UNFornecedor = new DataGridViewTextBoxColumnDefault();
            this.PrecoBrutoTotalFornecedor = new DataGridViewTextBoxColumnDefault();
            this.PrecoBrutoTotal = new DataGridViewTextBoxColumnDefault();
            this.ValorIcmsSt = new DataGridViewTextBoxColumnDefault();
            this.ValorFCP = new DataGridViewTextBoxColumnDefault();
            this.ValorIpi = new DataGridViewTextBoxColumnDefault();
            this.ValorFrete = new DataGridViewTextBoxColumnDefault();
            this.ValorSeguro = new DataGridViewTextBoxColumnDefault();
            this.ValorDesconto = new DataGridViewTextBoxColumnDefault();
            this.ValorOutrasDespesas = new DataGridViewTextBoxColumnDefault();
            this.PrecoTotal = new DataGridViewTextBoxColumnDefault();
            this.CST = new DataGridViewTextBoxColumnDefault();
            this.ValorDiferencialAliquotaIcms = new DataGridViewTextBoxColumnDefault();
            this.FatorConversaoUnFornecedor = new DataGridViewTextBoxColumnDefault();
            this.txtValorTotalFCP = new TextBoxDefault();
            this.labelDefault16 = new LabelDefault();
            this.txtDesoneracaoICMS = new TextBoxDefault();
            this.labelDefault24 = new LabelDefault();
            ((ISupportInitialize)(this.bdsCompra)).BeginInit();
            ((ISupportInitialize)(this.bdsItens)).BeginInit();
            ((ISupportInitialize)(this.bdsItemAInserir)).BeginInit();
            ((ISupportInitialize)(this.bdsCompraParcelas)).BeginInit();
            ((ISupportInitialize)(this.bdsPc)).BeginInit();
            ((ISupportInitialize)(this.dtgItens)).BeginInit();
            ((ISupportInitialize)(this.dtgFinanceiro)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.tabControlDefault1.SuspendLayout();
            this.tbpItens.SuspendLayout();
            this.tlpCompra.SuspendLayout();
            this.gbxInserirNovoItem.SuspendLayout();
            this.pnlItens.SuspendLayout();
            this.tbpFinanceiro.SuspendLayout();
            this.gbxInsertParcela.SuspendLayout();
            this.groupBoxDefault4.SuspendLayout();
            this.tbpObs.SuspendLayout();
            this.groupBoxDefault3.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            this.groupBoxDefault5.SuspendLayout();
            this.cmsItens.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new Point(0, 571);
            this.pnlDefault.Size = new Size(1000, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.txtNumeroCompra);
            this.groupBoxDefault1.Controls.Add(this.labelDefault4);
            this.groupBoxDefault1.Controls.Add(this.dtpCompra);
            this.groupBoxDefault1.Controls.Add(this.labelDefault5);
            this.groupBoxDefault1.Controls.Add(this.dtpPrevisaoRecebimento);
            this.groupBoxDefault1.Controls.Add(this.chkRecebimentoCompleto);
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.Controls.Add(this.uscFornecedor);
            this.groupBoxDefault1.Controls.Add(this.uscButtonNF);
            this.groupBoxDefault1.Controls.Add(this.uscButtonEntrada);
            this.groupBoxDefault1.Controls.Add(this.btnGerenciaCustos);
            this.groupBoxDefault1.Controls.Add(this.btnComparacao);
            this.groupBoxDefault1.Controls.Add(this.btnImprimiCompra);
            this.groupBoxDefault1.Location = new Point(4, 3);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new Size(992, 72);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Compra";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = Color.Transparent;
            this.labelDefault1.Location = new Point(6, 20);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Text = "Número:";
            // 
            // txtNumeroCompra
            // 
            this.txtNumeroCompra.AutoState_User = false;
            this.txtNumeroCompra.DataBindings.Add(new Binding("Text", this.bdsCompra, "Codigo", true, DataSourceUpdateMode.Never));
            this.txtNumeroCompra.Location = new Point(70, 17);
            this.txtNumeroCompra.Name = "txtNumeroCompra";
            this.txtNumeroCompra.ReadOnly = true;
            this.txtNumeroCompra.TabStop = false;
            this.txtNumeroCompra.Size = new Size(70, 20);
            this.txtNumeroCompra.TabIndex = 0;
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = Color.Transparent;
            this.labelDefault4.Location = new Point(150, 20);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Text = "Data:";
            // 
            // dtpCompra
            // 
            this.dtpCompra.AutoState_User = true;
            this.dtpCompra.DataBindings.Add(new Binding("Value", this.bdsCompra, "DataCompra", true, DataSourceUpdateMode.OnPropertyChanged));
            this.dtpCompra.Format = DateTimePickerFormat.Short;
            this.dtpCompra.Location = new Point(186, 17);
            this.dtpCompra.Name = "dtpCompra";
            this.dtpCompra.Size = new Size(95, 20);
            this.dtpCompra.TabIndex = 1;
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = Color.Transparent;
            this.labelDefault5.Location = new Point(290, 20);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Text = "Previsão receb.:";
            // 
            // dtpPrevisaoRecebimento
            // 
            this.dtpPrevisaoRecebimento.AutoState_User = true;
            this.dtpPrevisaoRecebimento.DataBindings.Add(new Binding("Value", this.bdsCompra, "DataPrevisaoRecebimento", true, DataSourceUpdateMode.OnPropertyChanged));
            this.dtpPrevisaoRecebimento.Format = DateTimePickerFormat.Short;
            this.dtpPrevisaoRecebimento.Location = new Point(378, 17);
            this.dtpPrevisaoRecebimento.Name = "dtpPrevisaoRecebimento";
            this.dtpPrevisaoRecebimento.Size = new Size(95, 20);
            this.dtpPrevisaoRecebimento.TabIndex = 2;
            // 
            // chkRecebimentoCompleto
            // 
            this.chkRecebimentoCompleto.AutoSize = true;
            this.chkRecebimentoCompleto.AutoState_User = true;
            this.chkRecebimentoCompleto.BackColor = Color.Transparent;
            this.chkRecebimentoCompleto.DataBindings.Add(new Binding("Checked", this.bdsCompra, "Recebido", true, DataSourceUpdateMode.OnPropertyChanged));
            this.chkRecebimentoCompleto.Location = new Point(484, 19);
            this.chkRecebimentoCompleto.Name = "chkRecebimentoCompleto";
            this.chkRecebimentoCompleto.TabIndex = 3;
            this.chkRecebimentoCompleto.Text = "Recebimento completo";
            this.chkRecebimentoCompleto.UseVisualStyleBackColor = false;
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = Color.Transparent;
            this.labelDefault3.Location = new Point(6, 46);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Text = "Fornecedor:";
            // 
            // uscFornecedor
            // 
            this.uscFornecedor.AutoState_User = true;
            this.uscFornecedor.BackColor = Color.Transparent;
            this.uscFornecedor.DataBindings.Add(new Binding("Text", this.bdsCompra, "RazaoSocialFornecedor", true, DataSourceUpdateMode.Never));
            this.uscFornecedor.FrmModeloBusca = this.frmFornecedorBusca;
            this.uscFornecedor.Location = new Point(70, 42);
            this.uscFornecedor.MostrarBotao = true;
            this.uscFornecedor.Name = "uscFornecedor";
            this.uscFornecedor.ReadOnly_User = true;
            this.uscFornecedor.Size = new Size(403, 22);
            this.uscFornecedor.TabIndex = 4;
            this.uscFornecedor.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.uscFornecedor.Limpar_User += new EventHandler(this.uscFornecedor_Limpar_User);
            this.uscFornecedor.Visualizar_User += new EventHandler(this.uscFornecedor_Visualizar_User);
            // 
            // uscButtonNF
            // 
            this.uscButtonNF.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.uscButtonNF.AutoState_User = false;
            this.uscButtonNF.BackColor = Color.Transparent;
            this.uscButtonNF.Location = new Point(700, 12);
            this.uscButtonNF.Name = "uscButtonNF";
            this.uscButtonNF.Size = new Size(69, 51);
            this.uscButtonNF.TabIndex = 5;
            this.uscButtonNF.TabStop = false;
            this.uscButtonNF.Click_User += new EventHandler(this.uscButtonNF_Click_User);
            // 
            // uscButtonEntrada
            // 
            this.uscButtonEntrada.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.uscButtonEntrada.AutoState_User = false;
            this.uscButtonEntrada.BackColor = Color.Transparent;
            this.uscButtonEntrada.Location = new Point(770, 12);
            this.uscButtonEntrada.Name = "uscButtonEntrada";
            this.uscButtonEntrada.Size = new Size(69, 51);
            this.uscButtonEntrada.TabIndex = 6;
            this.uscButtonEntrada.TabStop = false;
            this.uscButtonEntrada.Click_User += new EventHandler(this.uscButtonEntrada_Click_User);
            // 
            // btnGerenciaCustos
            // 
            this.btnGerenciaCustos.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnGerenciaCustos.AutoState_User = false;
            this.btnGerenciaCustos.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnGerenciaCustos.Location = new Point(840, 12);
            this.btnGerenciaCustos.Name = "btnGerenciaCustos";
            this.btnGerenciaCustos.Size = new Size(70, 25);
            this.btnGerenciaCustos.TabIndex = 7;
            this.btnGerenciaCustos.Text = "Gerência de custos";
            this.btnGerenciaCustos.UseVisualStyleBackColor = true;
            this.btnGerenciaCustos.Click += new EventHandler(this.btnGerenciaCustos_Click);
            // 
            // btnComparacao
            // 
            this.btnComparacao.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnComparacao.AutoState_User = false;
            this.btnComparacao.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnComparacao.Location = new Point(840, 40);
            this.btnComparacao.Name = "btnComparacao";
            this.btnComparacao.Size = new Size(70, 25);
            this.btnComparacao.TabIndex = 8;
            this.btnComparacao.Text = "Comparar com NF";
            this.btnComparacao.UseVisualStyleBackColor = true;
            this.btnComparacao.Click += new EventHandler(this.btnComparacao_Click);
            // 
            // btnImprimiCompra
            // 
            this.btnImprimiCompra.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnImprimiCompra.AutoState_User = false;
            this.btnImprimiCompra.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimiCompra.Location = new Point(915, 12);
            this.btnImprimiCompra.Name = "btnImprimiCompra";
            this.btnImprimiCompra.Size = new Size(70, 25);
            this.btnImprimiCompra.TabIndex = 9;
            this.btnImprimiCompra.Text = "Imprimir";
            this.btnImprimiCompra.UseVisualStyleBackColor = true;
            this.btnImprimiCompra.Click += new EventHandler(this.btnImprimiCompra_Click);
            this.ttpCompra.SetToolTip(this.btnGerenciaCustos, "Abrir a gerência de custos dos itens da compra");
            this.ttpCompra.SetToolTip(this.btnComparacao, "Comparar a compra com a entrada e a nota fiscal");
            // 
            // tabControlDefault1
            // 
            this.tabControlDefault1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControlDefault1.Controls.Add(this.tbpItens);
            this.tabControlDefault1.Controls.Add(this.tbpFinanceiro);
            this.tabControlDefault1.Controls.Add(this.tbpObs);
            this.tabControlDefault1.Location = new Point(4, 78);
            this.tabControlDefault1.Name = "tabControlDefault1";
            this.tabControlDefault1.SelectedIndex = 0;
            this.tabControlDefault1.Size = new Size(992, 392);
            this.tabControlDefault1.TabIndex = 1;
            // 
            // tbpItens
            // 
            this.tbpItens.Controls.Add(this.tlpCompra);
            this.tbpItens.Name = "tbpItens";
            this.tbpItens.Padding = new Padding(3);
            this.tbpItens.TabIndex = 0;
            this.tbpItens.Text = "Itens";
            this.tbpItens.UseVisualStyleBackColor = true;
            // 
            // tlpCompra
            // 
            this.tlpCompra.ColumnCount = 1;
            this.tlpCompra.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpCompra.Controls.Add(this.gbxInserirNovoItem, 0, 0);
            this.tlpCompra.Controls.Add(this.pnlItens, 0, 1);
            this.tlpCompra.Dock = DockStyle.Fill;
            this.tlpCompra.Name = "tlpCompra";
            this.tlpCompra.RowCount = 2;
            this.tlpCompra.RowStyles.Add(new RowStyle(SizeType.Absolute, 52F));
            this.tlpCompra.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpCompra.TabIndex = 0;
            // 
            // gbxInserirNovoItem
            // 
            this.gbxInserirNovoItem.AutoState_User = true;
            this.gbxInserirNovoItem.Controls.Add(this.labelDefault7);
            this.gbxInserirNovoItem.Controls.Add(this.uscBuscaProduto);
            this.gbxInserirNovoItem.Controls.Add(this.labelDefault6);
            this.gbxInserirNovoItem.Controls.Add(this.dupQtdAInserir);
            this.gbxInserirNovoItem.Controls.Add(this.labelDefault20);
            this.gbxInserirNovoItem.Controls.Add(this.txtUnidade);
            this.gbxInserirNovoItem.Controls.Add(this.labelDefault8);
            this.gbxInserirNovoItem.Controls.Add(this.txtPreco);
            this.gbxInserirNovoItem.Controls.Add(this.btnInserir);
            this.gbxInserirNovoItem.Dock = DockStyle.Fill;
            this.gbxInserirNovoItem.Name = "gbxInserirNovoItem";
            this.gbxInserirNovoItem.TabIndex = 0;
            this.gbxInserirNovoItem.TabStop = false;
            this.gbxInserirNovoItem.Text = "Inserir item";
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = Color.Transparent;
            this.labelDefault7.Location = new Point(6, 21);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Text = "Produto:";
            // 
            // uscBuscaProduto
            // 
            this.uscBuscaProduto.AutoState_User = true;
            this.uscBuscaProduto.BackColor = Color.Transparent;
            this.uscBuscaProduto.DataBindings.Add(new Binding("Text", this.bdsItemAInserir, "DescProduto", true, DataSourceUpdateMode.Never));
            this.uscBuscaProduto.FrmModeloBusca = this.frmProdutoBusca;
            this.uscBuscaProduto.Location = new Point(55, 17);
            this.uscBuscaProduto.MostrarBotao = true;
            this.uscBuscaProduto.Name = "uscBuscaProduto";
            this.uscBuscaProduto.ReadOnly_User = true;
            this.uscBuscaProduto.Size = new Size(420, 22);
            this.uscBuscaProduto.TabIndex = 0;
            this.uscBuscaProduto.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.uscBuscaProduto.Limpar_User += new EventHandler(this.uscBuscaProduto_Limpar_User);
            this.uscBuscaProduto.Visualizar_User += new EventHandler(this.uscBuscaProduto_Visualizar_User);
            this.uscBuscaProduto.Buscando_User += new CancelEventHandler(this.uscBuscaProduto_Buscando_User);
            this.uscBuscaProduto.ReadOnly_User = false;
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = Color.Transparent;
            this.labelDefault6.Location = new Point(485, 21);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Text = "Qtd:";
            // 
            // dupQtdAInserir
            // 
            this.dupQtdAInserir.AlwaysSelectAll_User = true;
            this.dupQtdAInserir.AutoState_User = true;
            this.dupQtdAInserir.DataBindings.Add(new Binding("Text", this.bdsItemAInserir, "Qtd", true, DataSourceUpdateMode.OnPropertyChanged));
            this.dupQtdAInserir.Location = new Point(515, 18);
            this.dupQtdAInserir.Name = "dupQtdAInserir";
            this.dupQtdAInserir.Size = new Size(60, 20);
            this.dupQtdAInserir.TabIndex = 1;
            this.dupQtdAInserir.TipoValor_User = DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupQtdAInserir.ValorPadrao_User = "0";
            this.dupQtdAInserir.KeyDown += new KeyEventHandler(this.dupQtdAInserir_KeyDown);
            // 
            // labelDefault20
            // 
            this.labelDefault20.AutoSize = true;
            this.labelDefault20.AutoState_User = true;
            this.labelDefault20.BackColor = Color.Transparent;
            this.labelDefault20.Location = new Point(582, 21);
            this.labelDefault20.Name = "labelDefault20";
            this.labelDefault20.Text = "Un.:";
            // 
            // txtUnidade
            // 
            this.txtUnidade.AutoState_User = false;
            this.txtUnidade.DataBindings.Add(new Binding("Text", this.bdsItemAInserir, "DescUnidade", true, DataSourceUpdateMode.Never));
            this.txtUnidade.Location = new Point(610, 18);
            this.txtUnidade.Name = "txtUnidade";
            this.txtUnidade.ReadOnly = true;
            this.txtUnidade.TabStop = false;
            this.txtUnidade.Size = new Size(50, 20);
            this.txtUnidade.TabIndex = 2;
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = Color.Transparent;
            this.labelDefault8.Location = new Point(668, 21);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Text = "Preço:";
            // 
            // txtPreco
            // 
            this.txtPreco.AutoState_User = true;
            this.txtPreco.DataBindings.Add(new Binding("Text", this.bdsItemAInserir, "PrecoBrutoUnitario", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtPreco.Location = new Point(706, 18);
            this.txtPreco.Name = "txtPreco";
            this.txtPreco.Size = new Size(80, 20);
            this.txtPreco.TabIndex = 3;
            this.txtPreco.TextAlign = HorizontalAlignment.Right;
            this.txtPreco.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtPreco.ValorPadrao_User = "0";
            this.txtPreco.KeyDown += new KeyEventHandler(this.txtPreco_KeyDown);
            // 
            // btnInserir
            // 
            this.btnInserir.AutoState_User = true;
            this.btnInserir.Location = new Point(795, 16);
            this.btnInserir.Name = "btnInserir";
            this.btnInserir.Size = new Size(70, 23);
            this.btnInserir.TabIndex = 4;
            this.btnInserir.Text = "Inserir";
            this.btnInserir.UseVisualStyleBackColor = true;
            this.btnInserir.Click += new EventHandler(this.btnInserir_Click);
            // 
            // pnlItens
            // 
            this.pnlItens.Controls.Add(this.dtgItens);
            this.pnlItens.Dock = DockStyle.Fill;
            this.pnlItens.Name = "pnlItens";
            this.pnlItens.TabIndex = 1;
            // 
            // dtgItens
            // 
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.AutoGenerateColumns = false;
            this.dtgItens.AutoState_User = true;
            this.dtgItens.Columns.AddRange(new DataGridViewColumn[] {this.descProdutoDataGridViewTextBoxColumn, this.qtdDataGridViewTextBoxColumn, this.descUnidadeDataGridViewTextBoxColumn, this.QtdFornecedor, this.UNFornecedor, this.FatorConversaoUnFornecedor, this.PrecoBrutoUnitario, this.PrecoBrutoTotalFornecedor, this.PrecoBrutoTotal, this.ValorDesconto, this.ValorIcmsSt, this.ValorFCP, this.ValorIpi, this.ValorFrete, this.ValorSeguro, this.ValorOutrasDespesas, this.ValorDiferencialAliquotaIcms, this.ValorDiferencialAliquota, this.precoCompraDataGridViewTextBoxColumn, this.PrecoTotal, this.CST});
            this.dtgItens.ContextMenuStrip = this.cmsItens;
            this.dtgItens.DataSource = this.bdsItens;
            this.dtgItens.Dock = DockStyle.Fill;
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.TabIndex = 0;
            this.dtgItens.CellValueChanged += new DataGridViewCellEventHandler(this.dtgItens_CellValueChanged);
            this.dtgItens.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.dtgItens_CellBeginEdit);
            this.dtgItens.CellValidating += new DataGridViewCellValidatingEventHandler(this.dtgItens_CellValidating);
            this.dtgItens.RowRemoving_User += new DataGridViewRowCancelEventHandler(this.dtgItens_RowRemoving_User);
            this.dtgItens.AddNewItem_User += new EventHandler(this.dtgItens_AddNewItem_User);
            // 
            // descProdutoDataGridViewTextBoxColumn
            // 
            this.descProdutoDataGridViewTextBoxColumn.DataPropertyName = "DescProduto";
            this.descProdutoDataGridViewTextBoxColumn.HeaderText = "Produto";
            this.descProdutoDataGridViewTextBoxColumn.Name = "descProdutoDataGridViewTextBoxColumn";
            this.descProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descProdutoDataGridViewTextBoxColumn.Width = 220;
            // 
            // qtdDataGridViewTextBoxColumn
            // 
            this.qtdDataGridViewTextBoxColumn.DataPropertyName = "Qtd";
            this.qtdDataGridViewTextBoxColumn.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N3" };
            this.qtdDataGridViewTextBoxColumn.HeaderText = "Qtd";
            this.qtdDataGridViewTextBoxColumn.Name = "qtdDataGridViewTextBoxColumn";
            this.qtdDataGridViewTextBoxColumn.ReadOnly = false;
            this.qtdDataGridViewTextBoxColumn.Width = 60;
            // 
            // descUnidadeDataGridViewTextBoxColumn
            // 
            this.descUnidadeDataGridViewTextBoxColumn.DataPropertyName = "DescUnidade";
            this.descUnidadeDataGridViewTextBoxColumn.HeaderText = "Un.";
            this.descUnidadeDataGridViewTextBoxColumn.Name = "descUnidadeDataGridViewTextBoxColumn";
            this.descUnidadeDataGridViewTextBoxColumn.ReadOnly = true;
            this.descUnidadeDataGridViewTextBoxColumn.Width = 45;
            // 
            // QtdFornecedor
            // 
            this.QtdFornecedor.DataPropertyName = "QtdFornecedor";
            this.QtdFornecedor.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N3" };
            this.QtdFornecedor.HeaderText = "Qtd fornec.";
            this.QtdFornecedor.Name = "QtdFornecedor";
            this.QtdFornecedor.ReadOnly = true;
            this.QtdFornecedor.Visible = false;
            this.QtdFornecedor.Width = 70;
            // 
            // UNFornecedor
            // 
            this.UNFornecedor.DataPropertyName = "UNFornecedor";
            this.UNFornecedor.HeaderText = "Un. fornec.";
            this.UNFornecedor.Name = "UNFornecedor";
            this.UNFornecedor.ReadOnly = true;
            this.UNFornecedor.Visible = false;
            this.UNFornecedor.Width = 60;
            // 
            // FatorConversaoUnFornecedor
            // 
            this.FatorConversaoUnFornecedor.DataPropertyName = "FatorConversaoUnFornecedor";
            this.FatorConversaoUnFornecedor.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N3" };
            this.FatorConversaoUnFornecedor.HeaderText = "Fator conv.";
            this.FatorConversaoUnFornecedor.Name = "FatorConversaoUnFornecedor";
            this.FatorConversaoUnFornecedor.ReadOnly = true;
            this.FatorConversaoUnFornecedor.Visible = false;
            this.FatorConversaoUnFornecedor.Width = 60;
            // 
            // PrecoBrutoUnitario
            // 
            this.PrecoBrutoUnitario.DataPropertyName = "PrecoBrutoUnitario";
            this.PrecoBrutoUnitario.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.PrecoBrutoUnitario.HeaderText = "Preço unit.";
            this.PrecoBrutoUnitario.Name = "PrecoBrutoUnitario";
            this.PrecoBrutoUnitario.ReadOnly = false;
            this.PrecoBrutoUnitario.Width = 75;
            // 
            // PrecoBrutoTotalFornecedor
            // 
            this.PrecoBrutoTotalFornecedor.DataPropertyName = "PrecoBrutoTotal";
            this.PrecoBrutoTotalFornecedor.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.PrecoBrutoTotalFornecedor.HeaderText = "Total bruto fornec.";
            this.PrecoBrutoTotalFornecedor.Name = "PrecoBrutoTotalFornecedor";
            this.PrecoBrutoTotalFornecedor.ReadOnly = true;
            this.PrecoBrutoTotalFornecedor.Visible = false;
            this.PrecoBrutoTotalFornecedor.Width = 85;
            // 
            // PrecoBrutoTotal
            // 
            this.PrecoBrutoTotal.DataPropertyName = "PrecoBrutoTotal";
            this.PrecoBrutoTotal.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.PrecoBrutoTotal.HeaderText = "Total bruto";
            this.PrecoBrutoTotal.Name = "PrecoBrutoTotal";
            this.PrecoBrutoTotal.ReadOnly = true;
            this.PrecoBrutoTotal.Width = 80;
            // 
            // ValorDesconto
            // 
            this.ValorDesconto.DataPropertyName = "ValorDesconto";
            this.ValorDesconto.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.ValorDesconto.HeaderText = "Desconto";
            this.ValorDesconto.Name = "ValorDesconto";
            this.ValorDesconto.ReadOnly = false;
            this.ValorDesconto.Width = 70;
            // 
            // ValorIcmsSt
            // 
            this.ValorIcmsSt.DataPropertyName = "ValorIcmsSt";
            this.ValorIcmsSt.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.ValorIcmsSt.HeaderText = "ICMS ST";
            this.ValorIcmsSt.Name = "ValorIcmsSt";
            this.ValorIcmsSt.ReadOnly = false;
            this.ValorIcmsSt.Width = 70;
            // 
            // ValorFCP
            // 
            this.ValorFCP.DataPropertyName = "ValorFCP";
            this.ValorFCP.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.ValorFCP.HeaderText = "FCP";
            this.ValorFCP.Name = "ValorFCP";
            this.ValorFCP.ReadOnly = false;
            this.ValorFCP.Width = 60;
            // 
            // ValorIpi
            // 
            this.ValorIpi.DataPropertyName = "ValorIpi";
            this.ValorIpi.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.ValorIpi.HeaderText = "IPI";
            this.ValorIpi.Name = "ValorIpi";
            this.ValorIpi.ReadOnly = false;
            this.ValorIpi.Width = 60;
            // 
            // ValorFrete
            // 
            this.ValorFrete.DataPropertyName = "ValorFrete";
            this.ValorFrete.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.ValorFrete.HeaderText = "Frete";
            this.ValorFrete.Name = "ValorFrete";
            this.ValorFrete.ReadOnly = false;
            this.ValorFrete.Width = 60;
            // 
            // ValorSeguro
            // 
            this.ValorSeguro.DataPropertyName = "ValorSeguro";
            this.ValorSeguro.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.ValorSeguro.HeaderText = "Seguro";
            this.ValorSeguro.Name = "ValorSeguro";
            this.ValorSeguro.ReadOnly = false;
            this.ValorSeguro.Width = 60;
            // 
            // ValorOutrasDespesas
            // 
            this.ValorOutrasDespesas.DataPropertyName = "ValorOutrasDespesas";
            this.ValorOutrasDespesas.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.ValorOutrasDespesas.HeaderText = "Outras desp.";
            this.ValorOutrasDespesas.Name = "ValorOutrasDespesas";
            this.ValorOutrasDespesas.ReadOnly = false;
            this.ValorOutrasDespesas.Width = 70;
            // 
            // ValorDiferencialAliquotaIcms
            // 
            this.ValorDiferencialAliquotaIcms.DataPropertyName = "ValorDiferencialAliquotaIcms";
            this.ValorDiferencialAliquotaIcms.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.ValorDiferencialAliquotaIcms.HeaderText = "Dif. alíquota";
            this.ValorDiferencialAliquotaIcms.Name = "ValorDiferencialAliquotaIcms";
            this.ValorDiferencialAliquotaIcms.ReadOnly = false;
            this.ValorDiferencialAliquotaIcms.Width = 75;
            // 
            // ValorDiferencialAliquota
            // 
            this.ValorDiferencialAliquota.DataPropertyName = "ValorDiferencialAliquotaUnitario";
            this.ValorDiferencialAliquota.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.ValorDiferencialAliquota.HeaderText = "Dif. alíq. unit.";
            this.ValorDiferencialAliquota.Name = "ValorDiferencialAliquota";
            this.ValorDiferencialAliquota.ReadOnly = true;
            this.ValorDiferencialAliquota.Width = 75;
            // 
            // precoCompraDataGridViewTextBoxColumn
            // 
            this.precoCompraDataGridViewTextBoxColumn.DataPropertyName = "PrecoLiquidoUnitario";
            this.precoCompraDataGridViewTextBoxColumn.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.precoCompraDataGridViewTextBoxColumn.HeaderText = "Preço líq. unit.";
            this.precoCompraDataGridViewTextBoxColumn.Name = "precoCompraDataGridViewTextBoxColumn";
            this.precoCompraDataGridViewTextBoxColumn.ReadOnly = true;
            this.precoCompraDataGridViewTextBoxColumn.Width = 80;
            // 
            // PrecoTotal
            // 
            this.PrecoTotal.DataPropertyName = "PrecoLiquidoTotal";
            this.PrecoTotal.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.PrecoTotal.HeaderText = "Total";
            this.PrecoTotal.Name = "PrecoTotal";
            this.PrecoTotal.ReadOnly = true;
            this.PrecoTotal.Width = 80;
            // 
            // CST
            // 
            this.CST.DataPropertyName = "CST";
            this.CST.HeaderText = "CST";
            this.CST.Name = "CST";
            this.CST.ReadOnly = true;
            this.CST.Width = 45;
            // 
            // cmsItens
            // 
            this.cmsItens.Items.AddRange(new ToolStripItem[] { this.tsmCopiarVenda, this.tsmiUltimasCompras, this.tsmExibirUnFornecedor });
            this.cmsItens.Name = "cmsItens";
            // 
            // tsmCopiarVenda
            // 
            this.tsmCopiarVenda.Name = "tsmCopiarVenda";
            this.tsmCopiarVenda.Text = "Copiar itens de uma venda";
            this.tsmCopiarVenda.Click += new EventHandler(this.tsmCopiarVenda_Click);
            // 
            // tsmiUltimasCompras
            // 
            this.tsmiUltimasCompras.Name = "tsmiUltimasCompras";
            this.tsmiUltimasCompras.Text = "Últimas compras do produto";
            this.tsmiUltimasCompras.Click += new EventHandler(this.tsmiUltimasCompras_Click);
            // 
            // tsmExibirUnFornecedor
            // 
            this.tsmExibirUnFornecedor.CheckOnClick = true;
            this.tsmExibirUnFornecedor.Name = "tsmExibirUnFornecedor";
            this.tsmExibirUnFornecedor.Text = "Exibir unidade do fornecedor";
            this.tsmExibirUnFornecedor.Click += new EventHandler(this.tsmExibirUnFornecedor_Click);
            // 
            // tbpFinanceiro
            // 
            this.tbpFinanceiro.Controls.Add(this.gbxInsertParcela);
            this.tbpFinanceiro.Controls.Add(this.dtgFinanceiro);
            this.tbpFinanceiro.Controls.Add(this.groupBoxDefault4);
            this.tbpFinanceiro.Name = "tbpFinanceiro";
            this.tbpFinanceiro.Padding = new Padding(3);
            this.tbpFinanceiro.TabIndex = 1;
            this.tbpFinanceiro.Text = "Financeiro";
            this.tbpFinanceiro.UseVisualStyleBackColor = true;
            // 
            // gbxInsertParcela
            // 
            this.gbxInsertParcela.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gbxInsertParcela.AutoState_User = true;
            this.gbxInsertParcela.Controls.Add(this.cmbFormaPg);
            this.gbxInsertParcela.Controls.Add(this.labelDefault10);
            this.gbxInsertParcela.Controls.Add(this.txtValorParcela);
            this.gbxInsertParcela.Controls.Add(this.labelDefault11);
            this.gbxInsertParcela.Controls.Add(this.dtpVencimento);
            this.gbxInsertParcela.Controls.Add(this.labelDefault21);
            this.gbxInsertParcela.Controls.Add(this.txtDoc);
            this.gbxInsertParcela.Controls.Add(this.chkInformarContaPc);
            this.gbxInsertParcela.Controls.Add(this.uscPc);
            this.gbxInsertParcela.Controls.Add(this.btnInserirParcela);
            this.gbxInsertParcela.Location = new Point(6, 6);
            this.gbxInsertParcela.Name = "gbxInsertParcela";
            this.gbxInsertParcela.Size = new Size(972, 72);
            this.gbxInsertParcela.TabIndex = 0;
            this.gbxInsertParcela.TabStop = false;
            this.gbxInsertParcela.Text = "Inserir parcela";
            // 
            // cmbFormaPg
            // 
            this.cmbFormaPg.AutoState_User = true;
            this.cmbFormaPg.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFormaPg.Items.AddRange(new object[] { "Dinheiro", "Boleto", "Nota promissória", "Cartão", "Cheque" });
            this.cmbFormaPg.Location = new Point(6, 18);
            this.cmbFormaPg.Name = "cmbFormaPg";
            this.cmbFormaPg.Size = new Size(120, 21);
            this.cmbFormaPg.TabIndex = 0;
            this.cmbFormaPg.SelectedIndexChanged += new EventHandler(this.cmbFormaPg_SelectedIndexChanged);
            // 
            // labelDefault10
            // 
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = Color.Transparent;
            this.labelDefault10.Location = new Point(135, 21);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Text = "Valor:";
            // 
            // txtValorParcela
            // 
            this.txtValorParcela.AutoState_User = true;
            this.txtValorParcela.Location = new Point(172, 18);
            this.txtValorParcela.Name = "txtValorParcela";
            this.txtValorParcela.Size = new Size(80, 20);
            this.txtValorParcela.TabIndex = 1;
            this.txtValorParcela.TextAlign = HorizontalAlignment.Right;
            this.txtValorParcela.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtValorParcela.ValorPadrao_User = "0";
            // 
            // labelDefault11
            // 
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = Color.Transparent;
            this.labelDefault11.Location = new Point(260, 21);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Text = "Vencimento:";
            // 
            // dtpVencimento
            // 
            this.dtpVencimento.AutoState_User = true;
            this.dtpVencimento.Format = DateTimePickerFormat.Short;
            this.dtpVencimento.Location = new Point(328, 18);
            this.dtpVencimento.Name = "dtpVencimento";
            this.dtpVencimento.Size = new Size(95, 20);
            this.dtpVencimento.TabIndex = 2;
            // 
            // labelDefault21
            // 
            this.labelDefault21.AutoSize = true;
            this.labelDefault21.AutoState_User = true;
            this.labelDefault21.BackColor = Color.Transparent;
            this.labelDefault21.Location = new Point(432, 21);
            this.labelDefault21.Name = "labelDefault21";
            this.labelDefault21.Text = "Documento:";
            // 
            // txtDoc
            // 
            this.txtDoc.AutoState_User = true;
            this.txtDoc.Location = new Point(498, 18);
            this.txtDoc.Name = "txtDoc";
            this.txtDoc.Size = new Size(110, 20);
            this.txtDoc.TabIndex = 3;
            // 
            // chkInformarContaPc
            // 
            this.chkInformarContaPc.AutoSize = true;
            this.chkInformarContaPc.AutoState_User = true;
            this.chkInformarContaPc.BackColor = Color.Transparent;
            this.chkInformarContaPc.Location = new Point(6, 46);
            this.chkInformarContaPc.Name = "chkInformarContaPc";
            this.chkInformarContaPc.TabIndex = 4;
            this.chkInformarContaPc.Text = "Informar conta:";
            this.chkInformarContaPc.UseVisualStyleBackColor = false;
            this.chkInformarContaPc.CheckedChanged += new EventHandler(this.chkInformarContaPc_CheckedChanged);
            // 
            // uscPc
            // 
            this.uscPc.AutoState_User = true;
            this.uscPc.BackColor = Color.Transparent;
            this.uscPc.DataBindings.Add(new Binding("Text", this.bdsPc, "Descricao", true, DataSourceUpdateMode.Never));
            this.uscPc.FrmModeloBusca = this.frmPcBusca;
            this.uscPc.Location = new Point(110, 43);
            this.uscPc.MostrarBotao = true;
            this.uscPc.Name = "uscPc";
            this.uscPc.ReadOnly_User = true;
            this.uscPc.Size = new Size(498, 22);
            this.uscPc.TabIndex = 5;
            this.uscPc.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            this.uscPc.Limpar_User += new EventHandler(this.uscPc_Limpar_User);
            this.uscPc.Enabled = false;
            // 
            // btnInserirParcela
            // 
            this.btnInserirParcela.AutoState_User = true;
            this.btnInserirParcela.Location = new Point(620, 16);
            this.btnInserirParcela.Name = "btnInserirParcela";
            this.btnInserirParcela.Size = new Size(90, 23);
            this.btnInserirParcela.TabIndex = 6;
            this.btnInserirParcela.Text = "Inserir parcela";
            this.btnInserirParcela.UseVisualStyleBackColor = true;
            this.btnInserirParcela.Click += new EventHandler(this.btnInserirParcela_Click);
            // 
            // dtgFinanceiro
            // 
            this.dtgFinanceiro.AllowUserToAddRows = false;
            this.dtgFinanceiro.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dtgFinanceiro.AutoGenerateColumns = false;
            this.dtgFinanceiro.AutoState_User = true;
            this.dtgFinanceiro.Columns.AddRange(new DataGridViewColumn[] {this.valorDataGridViewTextBoxColumn, this.dataVencimentoDataGridViewTextBoxColumn, this.descricaoPcDestinoDataGridViewTextBoxColumn, this.statusDataGridViewTextBoxColumn, this.documentoDataGridViewTextBoxColumn, this.serieDataGridViewTextBoxColumn, this.obsDataGridViewTextBoxColumn});
            this.dtgFinanceiro.DataSource = this.bdsCompraParcelas;
            this.dtgFinanceiro.Location = new Point(6, 82);
            this.dtgFinanceiro.Name = "dtgFinanceiro";
            this.dtgFinanceiro.Size = new Size(972, 230);
            this.dtgFinanceiro.TabIndex = 1;
            this.dtgFinanceiro.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.dtgFinanceiro_RowsRemoved);
            this.dtgFinanceiro.CellValueChanged += new DataGridViewCellEventHandler(this.dtgFinanceiro_CellValueChanged);
            this.dtgFinanceiro.AddNewItem_User += new EventHandler(this.dtgFinanceiro_AddNewItem_User);
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "Valor";
            this.valorDataGridViewTextBoxColumn.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.ReadOnly = false;
            this.valorDataGridViewTextBoxColumn.Width = 90;
            // 
            // dataVencimentoDataGridViewTextBoxColumn
            // 
            this.dataVencimentoDataGridViewTextBoxColumn.DataPropertyName = "DataVencimento";
            this.dataVencimentoDataGridViewTextBoxColumn.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "d" };
            this.dataVencimentoDataGridViewTextBoxColumn.HeaderText = "Vencimento";
            this.dataVencimentoDataGridViewTextBoxColumn.Name = "dataVencimentoDataGridViewTextBoxColumn";
            this.dataVencimentoDataGridViewTextBoxColumn.ReadOnly = false;
            this.dataVencimentoDataGridViewTextBoxColumn.Width = 90;
            // 
            // descricaoPcDestinoDataGridViewTextBoxColumn
            // 
            this.descricaoPcDestinoDataGridViewTextBoxColumn.DataPropertyName = "DescricaoPcDestino";
            this.descricaoPcDestinoDataGridViewTextBoxColumn.HeaderText = "Conta";
            this.descricaoPcDestinoDataGridViewTextBoxColumn.Name = "descricaoPcDestinoDataGridViewTextBoxColumn";
            this.descricaoPcDestinoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoPcDestinoDataGridViewTextBoxColumn.Width = 220;
            // 
            // statusDataGridViewTextBoxColumn
            // 
            this.statusDataGridViewTextBoxColumn.DataPropertyName = "Status";
            this.statusDataGridViewTextBoxColumn.HeaderText = "Situação";
            this.statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
            this.statusDataGridViewTextBoxColumn.ReadOnly = true;
            this.statusDataGridViewTextBoxColumn.Width = 90;
            // 
            // documentoDataGridViewTextBoxColumn
            // 
            this.documentoDataGridViewTextBoxColumn.DataPropertyName = "Documento";
            this.documentoDataGridViewTextBoxColumn.HeaderText = "Documento";
            this.documentoDataGridViewTextBoxColumn.Name = "documentoDataGridViewTextBoxColumn";
            this.documentoDataGridViewTextBoxColumn.ReadOnly = false;
            this.documentoDataGridViewTextBoxColumn.Width = 100;
            // 
            // serieDataGridViewTextBoxColumn
            // 
            this.serieDataGridViewTextBoxColumn.DataPropertyName = "Serie";
            this.serieDataGridViewTextBoxColumn.HeaderText = "Série";
            this.serieDataGridViewTextBoxColumn.Name = "serieDataGridViewTextBoxColumn";
            this.serieDataGridViewTextBoxColumn.ReadOnly = false;
            this.serieDataGridViewTextBoxColumn.Width = 60;
            // 
            // obsDataGridViewTextBoxColumn
            // 
            this.obsDataGridViewTextBoxColumn.DataPropertyName = "Obs";
            this.obsDataGridViewTextBoxColumn.HeaderText = "Obs.";
            this.obsDataGridViewTextBoxColumn.Name = "obsDataGridViewTextBoxColumn";
            this.obsDataGridViewTextBoxColumn.ReadOnly = false;
            this.obsDataGridViewTextBoxColumn.Width = 200;
            // 
            // groupBoxDefault4
            // 
            this.groupBoxDefault4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxDefault4.AutoState_User = true;
            this.groupBoxDefault4.Controls.Add(this.lblValorParcelas);
            this.groupBoxDefault4.Controls.Add(this.lblDiferencaFinanceira);
            this.groupBoxDefault4.Controls.Add(this.labelDefault12);
            this.groupBoxDefault4.Controls.Add(this.txtDesconto);
            this.groupBoxDefault4.Controls.Add(this.labelDefault13);
            this.groupBoxDefault4.Controls.Add(this.txtAcrescimoFinanceiro);
            this.groupBoxDefault4.Location = new Point(6, 316);
            this.groupBoxDefault4.Name = "groupBoxDefault4";
            this.groupBoxDefault4.Size = new Size(972, 44);
            this.groupBoxDefault4.TabIndex = 2;
            this.groupBoxDefault4.TabStop = false;
            // 
            // lblValorParcelas
            // 
            this.lblValorParcelas.AutoSize = true;
            this.lblValorParcelas.AutoState_User = true;
            this.lblValorParcelas.BackColor = Color.Transparent;
            this.lblValorParcelas.Location = new Point(6, 18);
            this.lblValorParcelas.Name = "lblValorParcelas";
            this.lblValorParcelas.Text = "";
            // 
            // lblDiferencaFinanceira
            // 
            this.lblDiferencaFinanceira.AutoSize = true;
            this.lblDiferencaFinanceira.AutoState_User = true;
            this.lblDiferencaFinanceira.BackColor = Color.Transparent;
            this.lblDiferencaFinanceira.Location = new Point(240, 18);
            this.lblDiferencaFinanceira.Name = "lblDiferencaFinanceira";
            this.lblDiferencaFinanceira.Text = "";
            // 
            // labelDefault12
            // 
            this.labelDefault12.AutoSize = true;
            this.labelDefault12.AutoState_User = true;
            this.labelDefault12.BackColor = Color.Transparent;
            this.labelDefault12.Location = new Point(500, 18);
            this.labelDefault12.Name = "labelDefault12";
            this.labelDefault12.Text = "Desconto:";
            // 
            // txtDesconto
            // 
            this.txtDesconto.AutoState_User = true;
            this.txtDesconto.DataBindings.Add(new Binding("Text", this.bdsCompra, "DescontoFinanceiro", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtDesconto.Location = new Point(560, 15);
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.Size = new Size(80, 20);
            this.txtDesconto.TabIndex = 0;
            this.txtDesconto.TextAlign = HorizontalAlignment.Right;
            this.txtDesconto.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtDesconto.ValorPadrao_User = "0";
            this.txtDesconto.TextChanged += new EventHandler(this.txtDesconto_TextChanged);
            // 
            // labelDefault13
            // 
            this.labelDefault13.AutoSize = true;
            this.labelDefault13.AutoState_User = true;
            this.labelDefault13.BackColor = Color.Transparent;
            this.labelDefault13.Location = new Point(650, 18);
            this.labelDefault13.Name = "labelDefault13";
            this.labelDefault13.Text = "Acréscimo:";
            // 
            // txtAcrescimoFinanceiro
            // 
            this.txtAcrescimoFinanceiro.AutoState_User = true;
            this.txtAcrescimoFinanceiro.DataBindings.Add(new Binding("Text", this.bdsCompra, "AcrescimoFinanceiro", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAcrescimoFinanceiro.Location = new Point(714, 15);
            this.txtAcrescimoFinanceiro.Name = "txtAcrescimoFinanceiro";
            this.txtAcrescimoFinanceiro.Size = new Size(80, 20);
            this.txtAcrescimoFinanceiro.TabIndex = 1;
            this.txtAcrescimoFinanceiro.TextAlign = HorizontalAlignment.Right;
            this.txtAcrescimoFinanceiro.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtAcrescimoFinanceiro.ValorPadrao_User = "0";
            // 
            // tbpObs
            // 
            this.tbpObs.Controls.Add(this.groupBoxDefault3);
            this.tbpObs.Name = "tbpObs";
            this.tbpObs.Padding = new Padding(3);
            this.tbpObs.TabIndex = 2;
            this.tbpObs.Text = "Observações";
            this.tbpObs.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefault3
            // 
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.Controls.Add(this.txtObs);
            this.groupBoxDefault3.Dock = DockStyle.Fill;
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.TabIndex = 0;
            this.groupBoxDefault3.TabStop = false;
            this.groupBoxDefault3.Text = "Obs.";
            // 
            // txtObs
            // 
            this.txtObs.AutoState_User = true;
            this.txtObs.DataBindings.Add(new Binding("Text", this.bdsCompra, "Obs", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtObs.Dock = DockStyle.Fill;
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.TabIndex = 0;
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.labelDefault2);
            this.groupBoxDefault2.Controls.Add(this.txtProdutos);
            this.groupBoxDefault2.Controls.Add(this.labelDefault14);
            this.groupBoxDefault2.Controls.Add(this.txtIcmsSt);
            this.groupBoxDefault2.Controls.Add(this.labelDefault15);
            this.groupBoxDefault2.Controls.Add(this.txtIpi);
            this.groupBoxDefault2.Controls.Add(this.labelDefault17);
            this.groupBoxDefault2.Controls.Add(this.txtFrete);
            this.groupBoxDefault2.Controls.Add(this.labelDefault18);
            this.groupBoxDefault2.Controls.Add(this.txtSeguro);
            this.groupBoxDefault2.Controls.Add(this.labelDefault19);
            this.groupBoxDefault2.Controls.Add(this.txtOutrasDespesas);
            this.groupBoxDefault2.Controls.Add(this.labelDefault22);
            this.groupBoxDefault2.Controls.Add(this.textBoxDefault5);
            this.groupBoxDefault2.Controls.Add(this.labelDefault9);
            this.groupBoxDefault2.Controls.Add(this.txtDescontoPercentual);
            this.groupBoxDefault2.Controls.Add(this.labelDefault23);
            this.groupBoxDefault2.Controls.Add(this.txtDiferencialAliquota);
            this.groupBoxDefault2.Controls.Add(this.labelDefault16);
            this.groupBoxDefault2.Controls.Add(this.txtValorTotalFCP);
            this.groupBoxDefault2.Controls.Add(this.labelDefault24);
            this.groupBoxDefault2.Controls.Add(this.txtDesoneracaoICMS);
            this.groupBoxDefault2.Location = new Point(4, 472);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new Size(992, 70);
            this.groupBoxDefault2.TabIndex = 2;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Totais";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = Color.Transparent;
            this.labelDefault2.Location = new Point(6, 19);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Text = "Produtos:";
            // 
            // txtProdutos
            // 
            this.txtProdutos.AutoState_User = false;
            this.txtProdutos.DataBindings.Add(new Binding("Text", this.bdsCompra, "ValorBruto", true, DataSourceUpdateMode.Never, null, "N2"));
            this.txtProdutos.Location = new Point(74, 16);
            this.txtProdutos.Name = "txtProdutos";
            this.txtProdutos.ReadOnly = true;
            this.txtProdutos.TabStop = false;
            this.txtProdutos.Size = new Size(68, 20);
            this.txtProdutos.TabIndex = 0;
            this.txtProdutos.TextAlign = HorizontalAlignment.Right;
            this.txtProdutos.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtProdutos.ValorPadrao_User = "0";
            // 
            // labelDefault14
            // 
            this.labelDefault14.AutoSize = true;
            this.labelDefault14.AutoState_User = true;
            this.labelDefault14.BackColor = Color.Transparent;
            this.labelDefault14.Location = new Point(146, 19);
            this.labelDefault14.Name = "labelDefault14";
            this.labelDefault14.Text = "ICMS ST:";
            // 
            // txtIcmsSt
            // 
            this.txtIcmsSt.AutoState_User = false;
            this.txtIcmsSt.DataBindings.Add(new Binding("Text", this.bdsCompra, "ValorIcmsSt", true, DataSourceUpdateMode.Never, null, "N2"));
            this.txtIcmsSt.Location = new Point(214, 16);
            this.txtIcmsSt.Name = "txtIcmsSt";
            this.txtIcmsSt.ReadOnly = true;
            this.txtIcmsSt.TabStop = false;
            this.txtIcmsSt.Size = new Size(68, 20);
            this.txtIcmsSt.TabIndex = 1;
            this.txtIcmsSt.TextAlign = HorizontalAlignment.Right;
            this.txtIcmsSt.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtIcmsSt.ValorPadrao_User = "0";
            // 
            // labelDefault15
            // 
            this.labelDefault15.AutoSize = true;
            this.labelDefault15.AutoState_User = true;
            this.labelDefault15.BackColor = Color.Transparent;
            this.labelDefault15.Location = new Point(286, 19);
            this.labelDefault15.Name = "labelDefault15";
            this.labelDefault15.Text = "IPI:";
            // 
            // txtIpi
            // 
            this.txtIpi.AutoState_User = false;
            this.txtIpi.DataBindings.Add(new Binding("Text", this.bdsCompra, "ValorIpi", true, DataSourceUpdateMode.Never, null, "N2"));
            this.txtIpi.Location = new Point(354, 16);
            this.txtIpi.Name = "txtIpi";
            this.txtIpi.ReadOnly = true;
            this.txtIpi.TabStop = false;
            this.txtIpi.Size = new Size(68, 20);
            this.txtIpi.TabIndex = 2;
            this.txtIpi.TextAlign = HorizontalAlignment.Right;
            this.txtIpi.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtIpi.ValorPadrao_User = "0";
            // 
            // labelDefault17
            // 
            this.labelDefault17.AutoSize = true;
            this.labelDefault17.AutoState_User = true;
            this.labelDefault17.BackColor = Color.Transparent;
            this.labelDefault17.Location = new Point(426, 19);
            this.labelDefault17.Name = "labelDefault17";
            this.labelDefault17.Text = "Frete:";
            // 
            // txtFrete
            // 
            this.txtFrete.AutoState_User = false;
            this.txtFrete.DataBindings.Add(new Binding("Text", this.bdsCompra, "ValorFrete", true, DataSourceUpdateMode.Never, null, "N2"));
            this.txtFrete.Location = new Point(494, 16);
            this.txtFrete.Name = "txtFrete";
            this.txtFrete.ReadOnly = true;
            this.txtFrete.TabStop = false;
            this.txtFrete.Size = new Size(68, 20);
            this.txtFrete.TabIndex = 3;
            this.txtFrete.TextAlign = HorizontalAlignment.Right;
            this.txtFrete.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtFrete.ValorPadrao_User = "0";
            // 
            // labelDefault18
            // 
            this.labelDefault18.AutoSize = true;
            this.labelDefault18.AutoState_User = true;
            this.labelDefault18.BackColor = Color.Transparent;
            this.labelDefault18.Location = new Point(566, 19);
            this.labelDefault18.Name = "labelDefault18";
            this.labelDefault18.Text = "Seguro:";
            // 
            // txtSeguro
            // 
            this.txtSeguro.AutoState_User = false;
            this.txtSeguro.DataBindings.Add(new Binding("Text", this.bdsCompra, "ValorSeguro", true, DataSourceUpdateMode.Never, null, "N2"));
            this.txtSeguro.Location = new Point(634, 16);
            this.txtSeguro.Name = "txtSeguro";
            this.txtSeguro.ReadOnly = true;
            this.txtSeguro.TabStop = false;
            this.txtSeguro.Size = new Size(68, 20);
            this.txtSeguro.TabIndex = 4;
            this.txtSeguro.TextAlign = HorizontalAlignment.Right;
            this.txtSeguro.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtSeguro.ValorPadrao_User = "0";
            // 
            // labelDefault19
            // 
            this.labelDefault19.AutoSize = true;
            this.labelDefault19.AutoState_User = true;
            this.labelDefault19.BackColor = Color.Transparent;
            this.labelDefault19.Location = new Point(706, 19);
            this.labelDefault19.Name = "labelDefault19";
            this.labelDefault19.Text = "Outras desp.:";
            // 
            // txtOutrasDespesas
            // 
            this.txtOutrasDespesas.AutoState_User = false;
            this.txtOutrasDespesas.DataBindings.Add(new Binding("Text", this.bdsCompra, "ValorOutrasDespesas", true, DataSourceUpdateMode.Never, null, "N2"));
            this.txtOutrasDespesas.Location = new Point(774, 16);
            this.txtOutrasDespesas.Name = "txtOutrasDespesas";
            this.txtOutrasDespesas.ReadOnly = true;
            this.txtOutrasDespesas.TabStop = false;
            this.txtOutrasDespesas.Size = new Size(68, 20);
            this.txtOutrasDespesas.TabIndex = 5;
            this.txtOutrasDespesas.TextAlign = HorizontalAlignment.Right;
            this.txtOutrasDespesas.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtOutrasDespesas.ValorPadrao_User = "0";
            // 
            // labelDefault22
            // 
            this.labelDefault22.AutoSize = true;
            this.labelDefault22.AutoState_User = true;
            this.labelDefault22.BackColor = Color.Transparent;
            this.labelDefault22.Location = new Point(846, 19);
            this.labelDefault22.Name = "labelDefault22";
            this.labelDefault22.Text = "Total:";
            // 
            // textBoxDefault5
            // 
            this.textBoxDefault5.AutoState_User = false;
            this.textBoxDefault5.DataBindings.Add(new Binding("Text", this.bdsCompra, "ValorTotalCompra", true, DataSourceUpdateMode.Never, null, "N2"));
            this.textBoxDefault5.Location = new Point(914, 16);
            this.textBoxDefault5.Name = "textBoxDefault5";
            this.textBoxDefault5.ReadOnly = true;
            this.textBoxDefault5.TabStop = false;
            this.textBoxDefault5.Size = new Size(68, 20);
            this.textBoxDefault5.TabIndex = 6;
            this.textBoxDefault5.TextAlign = HorizontalAlignment.Right;
            this.textBoxDefault5.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.textBoxDefault5.ValorPadrao_User = "0";
            // 
            // labelDefault9
            // 
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = Color.Transparent;
            this.labelDefault9.Location = new Point(6, 45);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Text = "Desconto %:";
            // 
            // txtDescontoPercentual
            // 
            this.txtDescontoPercentual.AutoState_User = true;
            this.txtDescontoPercentual.DataBindings.Add(new Binding("Text", this.bdsCompra, "DescontoPercentual", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtDescontoPercentual.Location = new Point(86, 42);
            this.txtDescontoPercentual.Name = "txtDescontoPercentual";
            this.txtDescontoPercentual.Size = new Size(68, 20);
            this.txtDescontoPercentual.TabIndex = 7;
            this.txtDescontoPercentual.TextAlign = HorizontalAlignment.Right;
            this.txtDescontoPercentual.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtDescontoPercentual.ValorPadrao_User = "0";
            // 
            // labelDefault23
            // 
            this.labelDefault23.AutoSize = true;
            this.labelDefault23.AutoState_User = true;
            this.labelDefault23.BackColor = Color.Transparent;
            this.labelDefault23.Location = new Point(186, 45);
            this.labelDefault23.Name = "labelDefault23";
            this.labelDefault23.Text = "Dif. alíquota:";
            // 
            // txtDiferencialAliquota
            // 
            this.txtDiferencialAliquota.AutoState_User = false;
            this.txtDiferencialAliquota.DataBindings.Add(new Binding("Text", this.bdsCompra, "ValorDiferencialAliquota", true, DataSourceUpdateMode.Never, null, "N2"));
            this.txtDiferencialAliquota.Location = new Point(266, 42);
            this.txtDiferencialAliquota.Name = "txtDiferencialAliquota";
            this.txtDiferencialAliquota.ReadOnly = true;
            this.txtDiferencialAliquota.TabStop = false;
            this.txtDiferencialAliquota.Size = new Size(68, 20);
            this.txtDiferencialAliquota.TabIndex = 8;
            this.txtDiferencialAliquota.TextAlign = HorizontalAlignment.Right;
            this.txtDiferencialAliquota.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtDiferencialAliquota.ValorPadrao_User = "0";
            // 
            // labelDefault16
            // 
            this.labelDefault16.AutoSize = true;
            this.labelDefault16.AutoState_User = true;
            this.labelDefault16.BackColor = Color.Transparent;
            this.labelDefault16.Location = new Point(366, 45);
            this.labelDefault16.Name = "labelDefault16";
            this.labelDefault16.Text = "FCP:";
            // 
            // txtValorTotalFCP
            // 
            this.txtValorTotalFCP.AutoState_User = false;
            this.txtValorTotalFCP.DataBindings.Add(new Binding("Text", this.bdsCompra, "ValorTotalFcp", true, DataSourceUpdateMode.Never, null, "N2"));
            this.txtValorTotalFCP.Location = new Point(446, 42);
            this.txtValorTotalFCP.Name = "txtValorTotalFCP";
            this.txtValorTotalFCP.ReadOnly = true;
            this.txtValorTotalFCP.TabStop = false;
            this.txtValorTotalFCP.Size = new Size(68, 20);
            this.txtValorTotalFCP.TabIndex = 9;
            this.txtValorTotalFCP.TextAlign = HorizontalAlignment.Right;
            this.txtValorTotalFCP.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtValorTotalFCP.ValorPadrao_User = "0";
            // 
            // labelDefault24
            // 
            this.labelDefault24.AutoSize = true;
            this.labelDefault24.AutoState_User = true;
            this.labelDefault24.BackColor = Color.Transparent;
            this.labelDefault24.Location = new Point(546, 45);
            this.labelDefault24.Name = "labelDefault24";
            this.labelDefault24.Text = "Deson. R$:";
            // 
            // txtDesoneracaoICMS
            // 
            this.txtDesoneracaoICMS.AutoState_User = false;
            this.txtDesoneracaoICMS.DataBindings.Add(new Binding("Text", this.bdsCompra, "ValorTotalICMSDesonerado", true, DataSourceUpdateMode.Never, null, "N2"));
            this.txtDesoneracaoICMS.Location = new Point(626, 42);
            this.txtDesoneracaoICMS.Name = "txtDesoneracaoICMS";
            this.txtDesoneracaoICMS.ReadOnly = true;
            this.txtDesoneracaoICMS.TabStop = false;
            this.txtDesoneracaoICMS.Size = new Size(68, 20);
            this.txtDesoneracaoICMS.TabIndex = 10;
            this.txtDesoneracaoICMS.TextAlign = HorizontalAlignment.Right;
            this.txtDesoneracaoICMS.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtDesoneracaoICMS.ValorPadrao_User = "0";
            this.ttpCompra.SetToolTip(this.labelDefault24, "Valor total desoneração do ICMS");
            // 
            // groupBoxDefault5
            // 
            this.groupBoxDefault5.AutoState_User = true;
            this.groupBoxDefault5.Name = "groupBoxDefault5";
            this.groupBoxDefault5.TabStop = false;
            this.groupBoxDefault5.Visible = false;
            // 
            // bdsCompra
            // 
            this.bdsCompra.DataSource = typeof(JalneRo.Estoque.Compra.ClsCompraFull);
            // 
            // bdsItens
            // 
            this.bdsItens.DataMember = "Itens";
            this.bdsItens.DataSource = this.bdsCompra;
            // 
            // bdsCompraParcelas
            // 
            this.bdsCompraParcelas.DataMember = "ParcelasFinanceiro";
            this.bdsCompraParcelas.DataSource = this.bdsCompra;
            // 
            // bdsItemAInserir
            // 
            this.bdsItemAInserir.DataSource = typeof(JalneRo.Estoque.Compra.ClsCompraItem);
            // 
            // bdsPc
            // 
            this.bdsPc.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            // 
            // frmProdutoBusca
            // 
            this.frmProdutoBusca.BackColor = Color.FromArgb(185, 209, 234);
            this.frmProdutoBusca.BackColor_User = Color.FromArgb(185, 209, 234);
            this.frmProdutoBusca.FrmOwner = this;
            this.frmProdutoBusca.KeyPreview = true;
            this.frmProdutoBusca.Name = "frmProdutoBusca";
            this.frmProdutoBusca.ShowIcon = false;
            this.frmProdutoBusca.ShowInTaskbar = false;
            this.frmProdutoBusca.StartPosition = FormStartPosition.CenterScreen;
            this.frmProdutoBusca.Text = "Buscar Produto";
            this.frmProdutoBusca.Visible = false;
            this.frmProdutoBusca.btnInAltClick_user += new EventHandler(this.frmProdutoBusca_btnInAltClick_user);
            this.frmProdutoBusca.VisibleChanged += new EventHandler(this.frmProdutoBusca_VisibleChanged);
            // 
            // frmFornecedorBusca
            // 
            this.frmFornecedorBusca.BackColor = Color.FromArgb(185, 209, 234);
            this.frmFornecedorBusca.BackColor_User = Color.FromArgb(185, 209, 234);
            this.frmFornecedorBusca.KeyPreview = true;
            this.frmFornecedorBusca.Name = "frmFornecedorBusca";
            this.frmFornecedorBusca.ShowIcon = false;
            this.frmFornecedorBusca.ShowInTaskbar = false;
            this.frmFornecedorBusca.StartPosition = FormStartPosition.CenterScreen;
            this.frmFornecedorBusca.Text = "Buscar Fornecedor";
            this.frmFornecedorBusca.Visible = false;
            this.frmFornecedorBusca.btnInAltClick_user += new EventHandler(this.frmFornecedorBusca_btnInAltClick_user);
            // 
            // frmCompraBusca
            // 
            this.frmCompraBusca.BackColor = Color.FromArgb(185, 209, 234);
            this.frmCompraBusca.BackColor_User = Color.FromArgb(185, 209, 234);
            this.frmCompraBusca.KeyPreview = true;
            this.frmCompraBusca.Name = "frmCompraBusca";
            this.frmCompraBusca.ShowIcon = false;
            this.frmCompraBusca.ShowInTaskbar = false;
            this.frmCompraBusca.StartPosition = FormStartPosition.CenterScreen;
            this.frmCompraBusca.Text = "Buscar Compra";
            this.frmCompraBusca.Visible = false;
            this.frmCompraBusca.btnInAltClick_user += new EventHandler(this.frmCompraBusca_btnInAltClick_user);
            // 
            // frmPcBusca
            // 
            this.frmPcBusca.BackColor = Color.FromArgb(185, 209, 234);
            this.frmPcBusca.BackColor_User = Color.FromArgb(185, 209, 234);
            this.frmPcBusca.KeyPreview = true;
            this.frmPcBusca.Name = "frmPcBusca";
            this.frmPcBusca.ShowIcon = false;
            this.frmPcBusca.ShowInTaskbar = false;
            this.frmPcBusca.StartPosition = FormStartPosition.CenterScreen;
            this.frmPcBusca.Text = "Buscar Conta";
            this.frmPcBusca.Visible = false;
            this.frmPcBusca.btnInAltClick_user += new EventHandler(this.frmPcBusca_btnInAltClick_user);
            // 
            // FrmCompra
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 601);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.tabControlDefault1);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.groupBoxDefault5);
            this.FrmModeloBusca = this.frmCompraBusca;
            this.MinimumSize = new Size(1016, 640);
            this.Name = "FrmCompra";
            this.Text = "Compra";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            ((ISupportInitialize)(this.bdsCompra)).EndInit();
            ((ISupportInitialize)(this.bdsItens)).EndInit();
            ((ISupportInitialize)(this.bdsItemAInserir)).EndInit();
            ((ISupportInitialize)(this.bdsCompraParcelas)).EndInit();
            ((ISupportInitialize)(this.bdsPc)).EndInit();
            ((ISupportInitialize)(this.dtgItens)).EndInit();
            ((ISupportInitialize)(this.dtgFinanceiro)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.gbxInserirNovoItem.ResumeLayout(false);
            this.gbxInserirNovoItem.PerformLayout();
            this.groupBoxDefault4.ResumeLayout(false);
            this.groupBoxDefault4.PerformLayout();
            this.groupBoxDefault3.ResumeLayout(false);
            this.groupBoxDefault3.PerformLayout();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.gbxInsertParcela.ResumeLayout(false);
            this.gbxInsertParcela.PerformLayout();
            this.pnlItens.ResumeLayout(false);
            this.tlpCompra.ResumeLayout(false);
            this.tbpItens.ResumeLayout(false);
            this.tbpFinanceiro.ResumeLayout(false);
            this.tbpObs.ResumeLayout(false);
            this.tabControlDefault1.ResumeLayout(false);
            this.groupBoxDefault5.ResumeLayout(false);
            this.cmsItens.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
