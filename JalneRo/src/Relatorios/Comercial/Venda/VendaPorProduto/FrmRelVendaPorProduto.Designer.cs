using JalneRo.Padroes;

namespace JalneRo.Relatorios.Comercial.Venda.VendaPorProduto
{
    partial class FrmRelVendaPorProduto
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
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRelVendaPorProduto));
            this.bdsModeloCabecalho = new System.Windows.Forms.BindingSource(this.components);
            this.bdsVendaPorProduto = new System.Windows.Forms.BindingSource(this.components);
            this.chkVerInativos = new FenvoVex.Componentes.CheckBoxDefault();
            this.udnQtdRegistro = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.cmbOrdenacaoTipo = new FenvoVex.Componentes.ComboBoxDefault();
            this.cmbOrdenacaoCampo = new FenvoVex.Componentes.ComboBoxDefault();
            this.lblOrdenacao = new FenvoVex.Componentes.LabelDefault();
            this.chkQtdRegistro = new FenvoVex.Componentes.CheckBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.bdsProdutoGrupo = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.cmbOpcaoFinalizacao = new JalneRo.Padroes.Componentes.ComboBoxOpcaoFinalizacao();
            this.uscVendedorBusca = new FenvoVex.Componentes.UserControlBusca();
            this.bdsVendedor = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmUsuarioBusca = new JalneRo.Administrativo.Usuario.FrmUsuarioBusca();
            this.cmbOpcaoTributacao = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsCliente = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmClienteBusca = new JalneRo.Cadastros.Cliente.FrmClienteBusca();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.cmbAgrupamento = new FenvoVex.Componentes.ComboBoxDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkMarcador = new FenvoVex.Componentes.CheckBoxDefault();
            this.uscProdutosSelecionados = new JalneRo.Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados();
            this.uscVendasSelecionadas = new JalneRo.Padroes.Componentes.BuscaVendas.UserControlButtonVendasSelecionadas();
            this.lblLayout = new FenvoVex.Componentes.LabelDefault();
            this.rdbLayout01 = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbLayout02 = new FenvoVex.Componentes.RadioButtonDefault();
            this.uscClientesSelecionados = new JalneRo.Padroes.Componentes.BuscaClientes.UserControlButtonClientesSelecionados();
            this.uscFornecedoresSelecionados = new JalneRo.Padroes.Componentes.BuscaFornecedores.UserControlButtonFornecedoresSelecionados();
            this.IModeloCabecalhoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ClsFornecedorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.IRelVendaPorProdutoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.uscGrupo = new JalneRo.Cadastros.Produto.GrupoSubGrupo.UscGrupo();
            this.uscSubgrupo = new JalneRo.Cadastros.Produto.GrupoSubGrupo.UscSubgrupo();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendaPorProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoGrupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IModeloCabecalhoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClsFornecedorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IRelVendaPorProdutoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.uscSubgrupo);
            this.gbxFiltros.Controls.Add(this.uscGrupo);
            this.gbxFiltros.Controls.Add(this.uscFornecedoresSelecionados);
            this.gbxFiltros.Controls.Add(this.uscClientesSelecionados);
            this.gbxFiltros.Controls.Add(this.uscVendasSelecionadas);
            this.gbxFiltros.Controls.Add(this.uscProdutosSelecionados);
            this.gbxFiltros.Controls.Add(this.chkMarcador);
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.Controls.Add(this.cmbOpcaoFinalizacao);
            this.gbxFiltros.Controls.Add(this.labelDefault6);
            this.gbxFiltros.Controls.Add(this.cmbOpcaoTributacao);
            this.gbxFiltros.Controls.Add(this.labelDefault8);
            this.gbxFiltros.Controls.Add(this.groupBoxDefault1);
            this.gbxFiltros.Controls.Add(this.labelDefault5);
            this.gbxFiltros.Controls.Add(this.cmbAgrupamento);
            this.gbxFiltros.Controls.Add(this.udnQtdRegistro);
            this.gbxFiltros.Controls.Add(this.chkVerInativos);
            this.gbxFiltros.Controls.Add(this.cmbOrdenacaoTipo);
            this.gbxFiltros.Controls.Add(this.cmbOrdenacaoCampo);
            this.gbxFiltros.Controls.Add(this.chkQtdRegistro);
            this.gbxFiltros.Controls.Add(this.lblOrdenacao);
            this.gbxFiltros.Controls.Add(this.labelDefault3);
            this.gbxFiltros.Controls.Add(this.labelDefault2);
            this.gbxFiltros.Size = new System.Drawing.Size(969, 129);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault2, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault3, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.lblOrdenacao, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkQtdRegistro, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbOrdenacaoCampo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbOrdenacaoTipo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkVerInativos, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.udnQtdRegistro, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbAgrupamento, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault5, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault8, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbOpcaoTributacao, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault6, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbOpcaoFinalizacao, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkMarcador, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscProdutosSelecionados, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscVendasSelecionadas, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscClientesSelecionados, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscFornecedoresSelecionados, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscGrupo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscSubgrupo, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Location = new System.Drawing.Point(888, 99);
            this.btnFiltrar.TabIndex = 23;
            // 
            // btnShowFiltros
            // 
            this.btnShowFiltros.Location = new System.Drawing.Point(887, 4);
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "dsCabecalho";
            reportDataSource1.Value = this.bdsModeloCabecalho;
            reportDataSource2.Name = "JalneRo_Relatorios_Comercial_Venda_VendaPorProduto_IRelVendaPorProduto";
            reportDataSource2.Value = this.bdsVendaPorProduto;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "JalneRo.Relatorios.Comercial.Venda.VendaPorProduto.RptComVendaPorProduto.rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(2, 2);
            this.rptDeveloper.Size = new System.Drawing.Size(969, 427);
            this.rptDeveloper.TabIndex = 1;
            this.rptDeveloper.TabStop = false;
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 435);
            this.pnlDefault.Size = new System.Drawing.Size(973, 30);
            // 
            // bdsModeloCabecalho
            // 
            this.bdsModeloCabecalho.DataMember = "IModeloCabecalho";
            // 
            // bdsVendaPorProduto
            // 
            this.bdsVendaPorProduto.DataMember = "IRelVendaPorProduto";
            // 
            // chkVerInativos
            // 
            this.chkVerInativos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkVerInativos.AutoSize = true;
            this.chkVerInativos.AutoState_User = true;
            this.chkVerInativos.BackColor = System.Drawing.Color.Transparent;
            this.chkVerInativos.EnabledAnteriorBusca = false;
            this.chkVerInativos.Location = new System.Drawing.Point(802, 51);
            this.chkVerInativos.Name = "chkVerInativos";
            this.chkVerInativos.Size = new System.Drawing.Size(81, 17);
            this.chkVerInativos.TabIndex = 19;
            this.chkVerInativos.Text = "Ver inativos";
            this.chkVerInativos.UseVisualStyleBackColor = true;
            // 
            // udnQtdRegistro
            // 
            this.udnQtdRegistro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.udnQtdRegistro.AutoState_User = true;
            this.udnQtdRegistro.EnabledAnteriorBusca = false;
            this.udnQtdRegistro.Location = new System.Drawing.Point(899, 73);
            this.udnQtdRegistro.Name = "udnQtdRegistro";
            this.udnQtdRegistro.Size = new System.Drawing.Size(61, 20);
            this.udnQtdRegistro.TabIndex = 22;
            this.udnQtdRegistro.ValorPadrao_User = "0";
            this.udnQtdRegistro.ValorUpDown_User = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // cmbOrdenacaoTipo
            // 
            this.cmbOrdenacaoTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOrdenacaoTipo.AutoState_User = true;
            this.cmbOrdenacaoTipo.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOrdenacaoTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrdenacaoTipo.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrdenacaoTipo.EnabledAnteriorBusca = false;
            this.cmbOrdenacaoTipo.FormattingEnabled = true;
            this.cmbOrdenacaoTipo.Items.AddRange(new object[] {
            "A a Z",
            "Z a A"});
            this.cmbOrdenacaoTipo.Location = new System.Drawing.Point(706, 98);
            this.cmbOrdenacaoTipo.Name = "cmbOrdenacaoTipo";
            this.cmbOrdenacaoTipo.ReadOnly_User = false;
            this.cmbOrdenacaoTipo.Size = new System.Drawing.Size(52, 21);
            this.cmbOrdenacaoTipo.TabIndex = 16;
            // 
            // cmbOrdenacaoCampo
            // 
            this.cmbOrdenacaoCampo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOrdenacaoCampo.AutoState_User = true;
            this.cmbOrdenacaoCampo.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOrdenacaoCampo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrdenacaoCampo.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrdenacaoCampo.EnabledAnteriorBusca = false;
            this.cmbOrdenacaoCampo.FormattingEnabled = true;
            this.cmbOrdenacaoCampo.Items.AddRange(new object[] {
            "Código",
            "Descrição",
            "Qtd. Ven.",
            "Qtd. Dev.",
            "Total Ven. R$",
            "Total Dev. R$"});
            this.cmbOrdenacaoCampo.Location = new System.Drawing.Point(569, 98);
            this.cmbOrdenacaoCampo.Name = "cmbOrdenacaoCampo";
            this.cmbOrdenacaoCampo.ReadOnly_User = false;
            this.cmbOrdenacaoCampo.Size = new System.Drawing.Size(130, 21);
            this.cmbOrdenacaoCampo.TabIndex = 15;
            // 
            // lblOrdenacao
            // 
            this.lblOrdenacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOrdenacao.AutoSize = true;
            this.lblOrdenacao.AutoState_User = true;
            this.lblOrdenacao.BackColor = System.Drawing.Color.Transparent;
            this.lblOrdenacao.EnabledAnteriorBusca = false;
            this.lblOrdenacao.Location = new System.Drawing.Point(566, 80);
            this.lblOrdenacao.Name = "lblOrdenacao";
            this.lblOrdenacao.Size = new System.Drawing.Size(108, 13);
            this.lblOrdenacao.TabIndex = 14;
            this.lblOrdenacao.Text = "Ordenação dos itens:";
            // 
            // chkQtdRegistro
            // 
            this.chkQtdRegistro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkQtdRegistro.AutoSize = true;
            this.chkQtdRegistro.AutoState_User = true;
            this.chkQtdRegistro.BackColor = System.Drawing.Color.Transparent;
            this.chkQtdRegistro.EnabledAnteriorBusca = false;
            this.chkQtdRegistro.Location = new System.Drawing.Point(802, 76);
            this.chkQtdRegistro.Name = "chkQtdRegistro";
            this.chkQtdRegistro.Size = new System.Drawing.Size(91, 17);
            this.chkQtdRegistro.TabIndex = 20;
            this.chkQtdRegistro.Text = "Qtd. registros:";
            this.chkQtdRegistro.UseVisualStyleBackColor = true;
            this.chkQtdRegistro.CheckedChanged += new System.EventHandler(this.chkQtdRegistro_CheckedChanged);
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(307, 102);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(52, 13);
            this.labelDefault3.TabIndex = 8;
            this.labelDefault3.Text = "S. Grupo:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(320, 68);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(39, 13);
            this.labelDefault2.TabIndex = 6;
            this.labelDefault2.Text = "Grupo:";
            // 
            // bdsProdutoGrupo
            // 
            this.bdsProdutoGrupo.DataSource = typeof(JalneRo.Cadastros.Produto.GrupoSubGrupo.ClsGrupoFull);
            this.bdsProdutoGrupo.SupportsSorting_User = true;
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.AutoState_User = true;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = "dd/MM/yyyy HH:mm";
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Format_User = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.uscPeriodo.Location = new System.Drawing.Point(6, 12);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.Size = new System.Drawing.Size(277, 42);
            this.uscPeriodo.TabIndex = 0;
            this.uscPeriodo.chkUsarPeriodoCheckedChanged_User += new System.EventHandler(this.uscPeriodo_chkUsarPeriodoCheckedChanged_User);
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(771, 23);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(63, 13);
            this.labelDefault6.TabIndex = 17;
            this.labelDefault6.Text = "Finalização:";
            this.toolTipDefault1.SetToolTip(this.labelDefault6, "Opção de finalização");
            // 
            // labelDefault8
            // 
            this.labelDefault8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(566, 52);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(61, 13);
            this.labelDefault8.TabIndex = 12;
            this.labelDefault8.Text = "Tributação:";
            this.toolTipDefault1.SetToolTip(this.labelDefault8, "Opção de tributação");
            // 
            // cmbOpcaoFinalizacao
            // 
            this.cmbOpcaoFinalizacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOpcaoFinalizacao.AutoState_User = true;
            this.cmbOpcaoFinalizacao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOpcaoFinalizacao.DataSource = resources.GetObject("cmbOpcaoFinalizacao.DataSource");
            this.cmbOpcaoFinalizacao.DisplayMember = "Value";
            this.cmbOpcaoFinalizacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFinalizacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFinalizacao.EnabledAnteriorBusca = false;
            this.cmbOpcaoFinalizacao.FormattingEnabled = true;
            this.cmbOpcaoFinalizacao.Location = new System.Drawing.Point(835, 19);
            this.cmbOpcaoFinalizacao.Name = "cmbOpcaoFinalizacao";
            this.cmbOpcaoFinalizacao.OpcaoFinalizacao_User = JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro.QualquerOpcao;
            this.cmbOpcaoFinalizacao.ReadOnly_User = false;
            this.cmbOpcaoFinalizacao.Size = new System.Drawing.Size(125, 21);
            this.cmbOpcaoFinalizacao.TabIndex = 18;
            this.cmbOpcaoFinalizacao.ValueMember = "Key";
            // 
            // uscVendedorBusca
            // 
            this.uscVendedorBusca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscVendedorBusca.AutoState_User = true;
            this.uscVendedorBusca.BackColor = System.Drawing.Color.Transparent;
            this.uscVendedorBusca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVendedor, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscVendedorBusca.EnabledAnteriorBusca = false;
            this.uscVendedorBusca.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscVendedorBusca.FrmModeloBusca = this.frmUsuarioBusca;
            this.uscVendedorBusca.Location = new System.Drawing.Point(5, 16);
            this.uscVendedorBusca.MostrarBotao = true;
            this.uscVendedorBusca.Name = "uscVendedorBusca";
            this.uscVendedorBusca.ReadOnly_User = false;
            this.uscVendedorBusca.Size = new System.Drawing.Size(237, 22);
            this.uscVendedorBusca.TabIndex = 0;
            this.uscVendedorBusca.TipoValor_User = ((FenvoVex.Componentes.TextBoxDefault.TiposValor)(5));
            this.uscVendedorBusca.Limpar_User += new System.EventHandler(this.uscVendedorBusca_Limpar_User);
            // 
            // bdsVendedor
            // 
            this.bdsVendedor.DataSource = typeof(JalneRo.Administrativo.Usuario.ClsUsuario);
            this.bdsVendedor.SupportsSorting_User = true;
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
            this.frmUsuarioBusca.Location = new System.Drawing.Point(616, 371);
            this.frmUsuarioBusca.MinimumSize = new System.Drawing.Size(448, 352);
            this.frmUsuarioBusca.Name = "frmUsuarioBusca";
            this.frmUsuarioBusca.ShowIcon = false;
            this.frmUsuarioBusca.ShowInTaskbar = false;
            this.frmUsuarioBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmUsuarioBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmUsuarioBusca.Text = "Buscar vendedor";
            this.frmUsuarioBusca.Visible = false;
            this.frmUsuarioBusca.btnInAltClick_user += new System.EventHandler(this.frmUsuarioBusca_btnInAltClick_user);
            // 
            // cmbOpcaoTributacao
            // 
            this.cmbOpcaoTributacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOpcaoTributacao.AutoState_User = true;
            this.cmbOpcaoTributacao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOpcaoTributacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoTributacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoTributacao.EnabledAnteriorBusca = false;
            this.cmbOpcaoTributacao.FormattingEnabled = true;
            this.cmbOpcaoTributacao.Location = new System.Drawing.Point(633, 49);
            this.cmbOpcaoTributacao.Name = "cmbOpcaoTributacao";
            this.cmbOpcaoTributacao.ReadOnly_User = false;
            this.cmbOpcaoTributacao.Size = new System.Drawing.Size(125, 21);
            this.cmbOpcaoTributacao.TabIndex = 13;
            // 
            // bdsCliente
            // 
            this.bdsCliente.DataSource = typeof(JalneRo.Cadastros.Cliente.ClsClienteFull);
            this.bdsCliente.SupportsSorting_User = true;
            // 
            // frmClienteBusca
            // 
            this.frmClienteBusca.AbreFiltrado_User = true;
            this.frmClienteBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmClienteBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmClienteBusca.ClientSize = new System.Drawing.Size(779, 472);
            this.frmClienteBusca.FrmModeloBusca = null;
            this.frmClienteBusca.FrmOwner = null;
            this.frmClienteBusca.HelpKeyword_User = null;
            this.frmClienteBusca.KeyPreview = true;
            this.frmClienteBusca.Location = new System.Drawing.Point(442, 323);
            this.frmClienteBusca.MinimumSize = new System.Drawing.Size(795, 511);
            this.frmClienteBusca.Name = "frmClienteBusca";
            this.frmClienteBusca.ShowIcon = false;
            this.frmClienteBusca.ShowInTaskbar = false;
            this.frmClienteBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmClienteBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmClienteBusca.Text = "Buscar cliente";
            this.frmClienteBusca.Visible = false;
            this.frmClienteBusca.btnInAltClick_user += new System.EventHandler(this.frmClienteBusca_btnInAltClick_user);
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(562, 22);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(65, 13);
            this.labelDefault5.TabIndex = 10;
            this.labelDefault5.Text = "Agrupar por:";
            // 
            // cmbAgrupamento
            // 
            this.cmbAgrupamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAgrupamento.AutoState_User = true;
            this.cmbAgrupamento.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbAgrupamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgrupamento.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgrupamento.EnabledAnteriorBusca = false;
            this.cmbAgrupamento.FormattingEnabled = true;
            this.cmbAgrupamento.Location = new System.Drawing.Point(633, 19);
            this.cmbAgrupamento.Name = "cmbAgrupamento";
            this.cmbAgrupamento.ReadOnly_User = false;
            this.cmbAgrupamento.Size = new System.Drawing.Size(125, 21);
            this.cmbAgrupamento.TabIndex = 11;
            this.cmbAgrupamento.SelectedValueChanged += new System.EventHandler(this.cmbAgrupamento_SelectedValueChanged);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.uscVendedorBusca);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(310, 12);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(248, 42);
            this.groupBoxDefault1.TabIndex = 5;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Vendedor";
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
            this.chkMarcador.Location = new System.Drawing.Point(889, 52);
            this.chkMarcador.Name = "chkMarcador";
            this.chkMarcador.Size = new System.Drawing.Size(71, 17);
            this.chkMarcador.TabIndex = 21;
            this.chkMarcador.Text = "Marcador";
            this.chkMarcador.ThreeState = true;
            this.chkMarcador.UseVisualStyleBackColor = true;
            // 
            // uscProdutosSelecionados
            // 
            this.uscProdutosSelecionados.AutoState_User = true;
            this.uscProdutosSelecionados.BackColor = System.Drawing.Color.Transparent;
            this.uscProdutosSelecionados.EnabledAnteriorBusca = false;
            this.uscProdutosSelecionados.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.uscProdutosSelecionados.Location = new System.Drawing.Point(6, 57);
            this.uscProdutosSelecionados.MinimumSize = new System.Drawing.Size(145, 30);
            this.uscProdutosSelecionados.Name = "uscProdutosSelecionados";
            this.uscProdutosSelecionados.Size = new System.Drawing.Size(149, 32);
            this.uscProdutosSelecionados.TabIndex = 1;
            // 
            // uscVendasSelecionadas
            // 
            this.uscVendasSelecionadas.AutoState_User = true;
            this.uscVendasSelecionadas.BackColor = System.Drawing.Color.Transparent;
            this.uscVendasSelecionadas.EnabledAnteriorBusca = false;
            this.uscVendasSelecionadas.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.uscVendasSelecionadas.Location = new System.Drawing.Point(155, 57);
            this.uscVendasSelecionadas.MinimumSize = new System.Drawing.Size(145, 32);
            this.uscVendasSelecionadas.Name = "uscVendasSelecionadas";
            this.uscVendasSelecionadas.Size = new System.Drawing.Size(149, 32);
            this.uscVendasSelecionadas.TabIndex = 2;
            this.uscVendasSelecionadas.VendasSelecionadasChanged += new EventVoid(this.uscVendasSelecionadas_VendasSelecionadasChanged);
            // 
            // lblLayout
            // 
            this.lblLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLayout.AutoSize = true;
            this.lblLayout.AutoState_User = true;
            this.lblLayout.BackColor = System.Drawing.Color.Transparent;
            this.lblLayout.EnabledAnteriorBusca = false;
            this.lblLayout.Location = new System.Drawing.Point(2, 443);
            this.lblLayout.Name = "lblLayout";
            this.lblLayout.Size = new System.Drawing.Size(42, 13);
            this.lblLayout.TabIndex = 11;
            this.lblLayout.Text = "Layout:";
            // 
            // rdbLayout01
            // 
            this.rdbLayout01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rdbLayout01.AutoSize = true;
            this.rdbLayout01.AutoState_User = true;
            this.rdbLayout01.BackColor = System.Drawing.Color.Transparent;
            this.rdbLayout01.Checked = true;
            this.rdbLayout01.EnabledAnteriorBusca = false;
            this.rdbLayout01.Location = new System.Drawing.Point(47, 442);
            this.rdbLayout01.Name = "rdbLayout01";
            this.rdbLayout01.Size = new System.Drawing.Size(37, 17);
            this.rdbLayout01.TabIndex = 1;
            this.rdbLayout01.TabStop = true;
            this.rdbLayout01.Text = "01";
            this.rdbLayout01.UseVisualStyleBackColor = false;
            // 
            // rdbLayout02
            // 
            this.rdbLayout02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rdbLayout02.AutoSize = true;
            this.rdbLayout02.AutoState_User = true;
            this.rdbLayout02.BackColor = System.Drawing.Color.Transparent;
            this.rdbLayout02.EnabledAnteriorBusca = false;
            this.rdbLayout02.Location = new System.Drawing.Point(90, 442);
            this.rdbLayout02.Name = "rdbLayout02";
            this.rdbLayout02.Size = new System.Drawing.Size(37, 17);
            this.rdbLayout02.TabIndex = 1;
            this.rdbLayout02.Text = "02";
            this.rdbLayout02.UseVisualStyleBackColor = false;
            this.rdbLayout02.CheckedChanged += new System.EventHandler(this.rdbLayout02_CheckedChanged);
            // 
            // uscClientesSelecionados
            // 
            this.uscClientesSelecionados.AutoState_User = true;
            this.uscClientesSelecionados.BackColor = System.Drawing.Color.Transparent;
            this.uscClientesSelecionados.EnabledAnteriorBusca = false;
            this.uscClientesSelecionados.Location = new System.Drawing.Point(6, 89);
            this.uscClientesSelecionados.Name = "uscClientesSelecionados";
            this.uscClientesSelecionados.Size = new System.Drawing.Size(149, 32);
            this.uscClientesSelecionados.TabIndex = 3;
            // 
            // uscFornecedoresSelecionados
            // 
            this.uscFornecedoresSelecionados.AutoState_User = true;
            this.uscFornecedoresSelecionados.BackColor = System.Drawing.Color.Transparent;
            this.uscFornecedoresSelecionados.EnabledAnteriorBusca = false;
            this.uscFornecedoresSelecionados.Location = new System.Drawing.Point(155, 89);
            this.uscFornecedoresSelecionados.Name = "uscFornecedoresSelecionados";
            this.uscFornecedoresSelecionados.Size = new System.Drawing.Size(149, 32);
            this.uscFornecedoresSelecionados.TabIndex = 4;
            // 
            // IModeloCabecalhoBindingSource
            // 
            this.IModeloCabecalhoBindingSource.DataMember = "IModeloCabecalho";
            // 
            // ClsFornecedorBindingSource
            // 
            this.ClsFornecedorBindingSource.DataMember = "ClsFornecedor";
            // 
            // IRelVendaPorProdutoBindingSource
            // 
            this.IRelVendaPorProdutoBindingSource.DataMember = "IRelVendaPorProduto";
            // 
            // uscGrupo
            // 
            this.uscGrupo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscGrupo.AutoState_User = true;
            this.uscGrupo.BackColor = System.Drawing.Color.Transparent;
            this.uscGrupo.EnabledAnteriorBusca = false;
            this.uscGrupo.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscGrupo.Location = new System.Drawing.Point(363, 63);
            this.uscGrupo.MinimumSize = new System.Drawing.Size(0, 22);
            this.uscGrupo.MostrarBotao = true;
            this.uscGrupo.Name = "uscGrupo";
            this.uscGrupo.ReadOnly_User = false;
            this.uscGrupo.Size = new System.Drawing.Size(194, 22);
            this.uscGrupo.TabIndex = 7;
            this.uscGrupo.TipoValor_User = ((FenvoVex.Componentes.TextBoxDefault.TiposValor)(5));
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
            this.uscSubgrupo.Location = new System.Drawing.Point(363, 97);
            this.uscSubgrupo.MinimumSize = new System.Drawing.Size(0, 22);
            this.uscSubgrupo.MostrarBotao = true;
            this.uscSubgrupo.Name = "uscSubgrupo";
            this.uscSubgrupo.ReadOnly_User = false;
            this.uscSubgrupo.Size = new System.Drawing.Size(194, 22);
            this.uscSubgrupo.TabIndex = 9;
            this.uscSubgrupo.TipoValor_User = ((FenvoVex.Componentes.TextBoxDefault.TiposValor)(5));
            this.uscSubgrupo.UscGrupo_User = this.uscGrupo;
            // 
            // FrmRelVendaPorProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(973, 465);
            this.Controls.Add(this.lblLayout);
            this.Controls.Add(this.rdbLayout02);
            this.Controls.Add(this.rdbLayout01);
            this.MinimumSize = new System.Drawing.Size(989, 504);
            this.Name = "FrmRelVendaPorProduto";
            this.Text = "Relatório de Vendas por Produto";
            this.Controls.SetChildIndex(this.rptDeveloper, 0);
            this.Controls.SetChildIndex(this.btnShowFiltros, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.rdbLayout01, 0);
            this.Controls.SetChildIndex(this.rdbLayout02, 0);
            this.Controls.SetChildIndex(this.lblLayout, 0);
            this.Controls.SetChildIndex(this.gbxFiltros, 0);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendaPorProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoGrupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IModeloCabecalhoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClsFornecedorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IRelVendaPorProdutoBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.BindingSourceDefault bdsProdutoGrupo;
        private FenvoVex.Componentes.DomainUpDownNumerico udnQtdRegistro;
        private FenvoVex.Componentes.CheckBoxDefault chkQtdRegistro;
        private FenvoVex.Componentes.LabelDefault lblOrdenacao;
        private FenvoVex.Componentes.ComboBoxDefault cmbOrdenacaoTipo;
        private FenvoVex.Componentes.ComboBoxDefault cmbOrdenacaoCampo;
        private FenvoVex.Componentes.CheckBoxDefault chkVerInativos;
        private FenvoVex.Componentes.ToolTipDefault toolTipDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private JalneRo.Padroes.Componentes.ComboBoxOpcaoFinalizacao cmbOpcaoFinalizacao;
        private FenvoVex.Componentes.UserControlBusca uscVendedorBusca;
        private JalneRo.Administrativo.Usuario.FrmUsuarioBusca frmUsuarioBusca;
        private FenvoVex.Componentes.BindingSourceDefault bdsVendedor;
        private FenvoVex.Componentes.LabelDefault labelDefault8;
        private FenvoVex.Componentes.ComboBoxDefault cmbOpcaoTributacao;
        private JalneRo.Cadastros.Cliente.FrmClienteBusca frmClienteBusca;
        private FenvoVex.Componentes.BindingSourceDefault bdsCliente;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.ComboBoxDefault cmbAgrupamento;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.CheckBoxDefault chkMarcador;
        private JalneRo.Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados uscProdutosSelecionados;
        private JalneRo.Padroes.Componentes.BuscaVendas.UserControlButtonVendasSelecionadas uscVendasSelecionadas;
        private FenvoVex.Componentes.LabelDefault lblLayout;
        private FenvoVex.Componentes.RadioButtonDefault rdbLayout02;
        private FenvoVex.Componentes.RadioButtonDefault rdbLayout01;
        private System.Windows.Forms.BindingSource bdsModeloCabecalho;
        private System.Windows.Forms.BindingSource bdsVendaPorProduto;
        private JalneRo.Padroes.Componentes.BuscaClientes.UserControlButtonClientesSelecionados uscClientesSelecionados;
        private JalneRo.Padroes.Componentes.BuscaFornecedores.UserControlButtonFornecedoresSelecionados uscFornecedoresSelecionados;
        private System.Windows.Forms.BindingSource IModeloCabecalhoBindingSource;
        private System.Windows.Forms.BindingSource ClsFornecedorBindingSource;
        private System.Windows.Forms.BindingSource IRelVendaPorProdutoBindingSource;
        private JalneRo.Cadastros.Produto.GrupoSubGrupo.UscSubgrupo uscSubgrupo;
        private JalneRo.Cadastros.Produto.GrupoSubGrupo.UscGrupo uscGrupo;
    }
}
