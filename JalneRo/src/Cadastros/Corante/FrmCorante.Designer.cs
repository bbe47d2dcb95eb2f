namespace JalneRo.Cadastros.Corante
{
    partial class FrmCorante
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
            this.gbxIdentificadores = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsCorante = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtCodigo = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.chkInativo = new FenvoVex.Componentes.CheckBoxDefault();
            this.cmbUN = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsUN = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtQtdEstoque = new FenvoVex.Componentes.TextBoxDefault();
            this.uscBuscaFornecedor = new FenvoVex.Componentes.UserControlBusca();
            this.frmFornecedorBusca = new JalneRo.Cadastros.Fornecedor.FrmFornecedorBusca();
            this.cmbSubgrupo = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsSubgrupo = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsGrupo = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.cmbGrupo = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.txtObs = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxObs = new FenvoVex.Componentes.GroupBoxDefault();
            this.frmCoranteBusca = new JalneRo.Cadastros.Corante.FrmCoranteBusca();
            this.ttpCorante = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.gbxFinanceiro = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtPrecoCusto = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault15 = new FenvoVex.Componentes.LabelDefault();
            this.txtOutrosCustos = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault14 = new FenvoVex.Componentes.LabelDefault();
            this.txtMargem = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault13 = new FenvoVex.Componentes.LabelDefault();
            this.txtPrecoVenda = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.ttpCodigoCorante = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.gbxIdentificadores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCorante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUN)).BeginInit();
            this.gbxGeral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSubgrupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsGrupo)).BeginInit();
            this.gbxObs.SuspendLayout();
            this.gbxFinanceiro.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 334);
            this.pnlDefault.Size = new System.Drawing.Size(592, 30);
            // 
            // gbxIdentificadores
            // 
            this.gbxIdentificadores.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxIdentificadores.AutoState_User = true;
            this.gbxIdentificadores.BackColor = System.Drawing.Color.Transparent;
            this.gbxIdentificadores.Controls.Add(this.txtDescricao);
            this.gbxIdentificadores.Controls.Add(this.txtCodigo);
            this.gbxIdentificadores.Controls.Add(this.labelDefault2);
            this.gbxIdentificadores.Controls.Add(this.labelDefault1);
            this.gbxIdentificadores.Controls.Add(this.chkInativo);
            this.gbxIdentificadores.Controls.Add(this.cmbUN);
            this.gbxIdentificadores.Controls.Add(this.labelDefault5);
            this.gbxIdentificadores.EnabledAnteriorBusca = false;
            this.gbxIdentificadores.Location = new System.Drawing.Point(6, -1);
            this.gbxIdentificadores.Name = "gbxIdentificadores";
            this.gbxIdentificadores.Size = new System.Drawing.Size(580, 47);
            this.gbxIdentificadores.TabIndex = 0;
            this.gbxIdentificadores.TabStop = false;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.AutoState_User = true;
            this.txtDescricao.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCorante, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricao.EnabledAnteriorBusca = false;
            this.txtDescricao.Location = new System.Drawing.Point(188, 17);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ReadOnly = true;
            this.txtDescricao.Size = new System.Drawing.Size(230, 20);
            this.txtDescricao.TabIndex = 1;
            this.txtDescricao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtDescricao.ValorPadrao_User = "0";
            // 
            // bdsCorante
            // 
            this.bdsCorante.DataSource = typeof(JalneRo.Cadastros.Corante.ClsCoranteFull);
            this.bdsCorante.SupportsSorting_User = true;
            // 
            // txtCodigo
            // 
            this.txtCodigo.AutoState_User = true;
            this.txtCodigo.BackColor = System.Drawing.SystemColors.Control;
            this.txtCodigo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCorante, "Codigo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigo.EnabledAnteriorBusca = false;
            this.txtCodigo.Location = new System.Drawing.Point(55, 17);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(63, 20);
            this.txtCodigo.TabIndex = 0;
            this.txtCodigo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtCodigo.ValorPadrao_User = "0";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(124, 20);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(58, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "Descrição:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(6, 20);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(43, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Código:";
            // 
            // chkInativo
            // 
            this.chkInativo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkInativo.AutoSize = true;
            this.chkInativo.AutoState_User = true;
            this.chkInativo.BackColor = System.Drawing.Color.Transparent;
            this.chkInativo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsCorante, "Inativo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkInativo.EnabledAnteriorBusca = false;
            this.chkInativo.Location = new System.Drawing.Point(520, 19);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Size = new System.Drawing.Size(58, 17);
            this.chkInativo.TabIndex = 3;
            this.chkInativo.Text = "Inativo";
            this.chkInativo.UseVisualStyleBackColor = true;
            // 
            // cmbUN
            // 
            this.cmbUN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUN.AutoState_User = true;
            this.cmbUN.BackColor = System.Drawing.SystemColors.Control;
            this.cmbUN.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsCorante, "Unidade", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbUN.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCorante, "DescricaoUnidade", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cmbUN.DataSource = this.bdsUN;
            this.cmbUN.DisplayMember = "Descricao";
            this.cmbUN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbUN.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbUN.EnabledAnteriorBusca = false;
            this.cmbUN.FormattingEnabled = true;
            this.cmbUN.Location = new System.Drawing.Point(456, 17);
            this.cmbUN.Name = "cmbUN";
            this.cmbUN.ReadOnly_User = true;
            this.cmbUN.Size = new System.Drawing.Size(55, 21);
            this.cmbUN.TabIndex = 2;
            this.cmbUN.ValueMember = "Descricao";
            this.cmbUN.AddNewItem_User += new System.EventHandler(this.cmbUN_AddNewItem_User);
            this.cmbUN.UpdateItem_User += new System.EventHandler(this.cmbUN_UpdateItem_User);
            this.cmbUN.DeleteItem_User += new System.EventHandler(this.cmbUN_DeleteItem_User);
            // 
            // bdsUN
            // 
            this.bdsUN.DataSource = typeof(JalneRo.Cadastros.Produto.Unidade.ClsUnidade);
            this.bdsUN.SupportsSorting_User = true;
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(424, 20);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(26, 13);
            this.labelDefault5.TabIndex = 2;
            this.labelDefault5.Text = "UN:";
            this.ttpCorante.SetToolTip(this.labelDefault5, "Unidade");
            // 
            // gbxGeral
            // 
            this.gbxGeral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxGeral.AutoState_User = true;
            this.gbxGeral.BackColor = System.Drawing.Color.Transparent;
            this.gbxGeral.Controls.Add(this.txtQtdEstoque);
            this.gbxGeral.Controls.Add(this.uscBuscaFornecedor);
            this.gbxGeral.Controls.Add(this.cmbSubgrupo);
            this.gbxGeral.Controls.Add(this.cmbGrupo);
            this.gbxGeral.Controls.Add(this.labelDefault6);
            this.gbxGeral.Controls.Add(this.labelDefault8);
            this.gbxGeral.Controls.Add(this.labelDefault4);
            this.gbxGeral.Controls.Add(this.labelDefault3);
            this.gbxGeral.EnabledAnteriorBusca = false;
            this.gbxGeral.Location = new System.Drawing.Point(6, 52);
            this.gbxGeral.Name = "gbxGeral";
            this.gbxGeral.Size = new System.Drawing.Size(386, 129);
            this.gbxGeral.TabIndex = 1;
            this.gbxGeral.TabStop = false;
            // 
            // txtQtdEstoque
            // 
            this.txtQtdEstoque.AutoState_User = true;
            this.txtQtdEstoque.BackColor = System.Drawing.SystemColors.Control;
            this.txtQtdEstoque.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCorante, "QtdEstoque", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtQtdEstoque.EnabledAnteriorBusca = false;
            this.txtQtdEstoque.FormatarDeAcordoComTipoValor_User = false;
            this.txtQtdEstoque.Location = new System.Drawing.Point(79, 97);
            this.txtQtdEstoque.MaxLength = 18;
            this.txtQtdEstoque.Name = "txtQtdEstoque";
            this.txtQtdEstoque.ReadOnly = true;
            this.txtQtdEstoque.Size = new System.Drawing.Size(65, 20);
            this.txtQtdEstoque.TabIndex = 3;
            this.txtQtdEstoque.Text = "0";
            this.txtQtdEstoque.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtQtdEstoque.ValorPadrao_User = "0";
            // 
            // uscBuscaFornecedor
            // 
            this.uscBuscaFornecedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaFornecedor.AutoState_User = true;
            this.uscBuscaFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaFornecedor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCorante, "NomeFornecedor", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaFornecedor.EnabledAnteriorBusca = false;
            this.uscBuscaFornecedor.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaFornecedor.FrmModeloBusca = this.frmFornecedorBusca;
            this.uscBuscaFornecedor.Location = new System.Drawing.Point(78, 17);
            this.uscBuscaFornecedor.MostrarBotao = true;
            this.uscBuscaFornecedor.Name = "uscBuscaFornecedor";
            this.uscBuscaFornecedor.ReadOnly_User = true;
            this.uscBuscaFornecedor.Size = new System.Drawing.Size(299, 22);
            this.uscBuscaFornecedor.TabIndex = 0;
            this.uscBuscaFornecedor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaFornecedor.Visualizar_User += new System.EventHandler(this.uscBuscaFornecedor_Visualizar_User);
            this.uscBuscaFornecedor.Limpar_User += new System.EventHandler(this.uscBuscaFornecedor_Limpar_User);
            // 
            // frmFornecedorBusca
            // 
            this.frmFornecedorBusca.AbreFiltrado_User = true;
            this.frmFornecedorBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmFornecedorBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmFornecedorBusca.FrmModeloBusca = null;
            this.frmFornecedorBusca.FrmOwner = null;
            this.frmFornecedorBusca.HelpKeyword_User = null;
            this.frmFornecedorBusca.KeyPreview = true;
            this.frmFornecedorBusca.Location = new System.Drawing.Point(437, 299);
            this.frmFornecedorBusca.Name = "frmFornecedorBusca";
            this.frmFornecedorBusca.ShowIcon = false;
            this.frmFornecedorBusca.ShowInTaskbar = false;
            this.frmFornecedorBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmFornecedorBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmFornecedorBusca.Text = "Buscar Fornecedor";
            this.frmFornecedorBusca.Visible = false;
            this.frmFornecedorBusca.btnInAltClick_user += new System.EventHandler(this.frmFornecedorBusca_btnInAltClick_user);
            // 
            // cmbSubgrupo
            // 
            this.cmbSubgrupo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSubgrupo.AutoState_User = true;
            this.cmbSubgrupo.BackColor = System.Drawing.SystemColors.Control;
            this.cmbSubgrupo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsCorante, "Subgrupo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbSubgrupo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCorante, "SubgrupoDescricao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cmbSubgrupo.DataSource = this.bdsSubgrupo;
            this.cmbSubgrupo.DisplayMember = "Descricao";
            this.cmbSubgrupo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSubgrupo.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbSubgrupo.EnabledAnteriorBusca = false;
            this.cmbSubgrupo.FormattingEnabled = true;
            this.cmbSubgrupo.Location = new System.Drawing.Point(79, 70);
            this.cmbSubgrupo.Name = "cmbSubgrupo";
            this.cmbSubgrupo.ReadOnly_User = true;
            this.cmbSubgrupo.Size = new System.Drawing.Size(298, 21);
            this.cmbSubgrupo.TabIndex = 2;
            this.cmbSubgrupo.ValueMember = "Descricao";
            this.cmbSubgrupo.AddNewItem_User += new System.EventHandler(this.cmbSubgrupo_AddNewItem_User);
            this.cmbSubgrupo.UpdateItem_User += new System.EventHandler(this.cmbSubgrupo_UpdateItem_User);
            this.cmbSubgrupo.DeleteItem_User += new System.EventHandler(this.cmbSubgrupo_DeleteItem_User);
            // 
            // bdsSubgrupo
            // 
            this.bdsSubgrupo.DataMember = "SubGrupos";
            this.bdsSubgrupo.DataSource = this.bdsGrupo;
            this.bdsSubgrupo.SupportsSorting_User = true;
            // 
            // bdsGrupo
            // 
            this.bdsGrupo.DataSource = typeof(JalneRo.Cadastros.Produto.GrupoSubGrupo.ClsGrupoFull);
            this.bdsGrupo.SupportsSorting_User = true;
            // 
            // cmbGrupo
            // 
            this.cmbGrupo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbGrupo.AutoState_User = true;
            this.cmbGrupo.BackColor = System.Drawing.SystemColors.Control;
            this.cmbGrupo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsCorante, "Grupo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cmbGrupo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCorante, "GrupoDescricao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cmbGrupo.DataSource = this.bdsGrupo;
            this.cmbGrupo.DisplayMember = "Descricao";
            this.cmbGrupo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbGrupo.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbGrupo.EnabledAnteriorBusca = false;
            this.cmbGrupo.FormattingEnabled = true;
            this.cmbGrupo.Location = new System.Drawing.Point(79, 43);
            this.cmbGrupo.Name = "cmbGrupo";
            this.cmbGrupo.ReadOnly_User = true;
            this.cmbGrupo.Size = new System.Drawing.Size(298, 21);
            this.cmbGrupo.TabIndex = 1;
            this.cmbGrupo.ValueMember = "Descricao";
            this.cmbGrupo.AddNewItem_User += new System.EventHandler(this.cmbGrupo_AddNewItem_User);
            this.cmbGrupo.UpdateItem_User += new System.EventHandler(this.cmbGrupo_UpdateItem_User);
            this.cmbGrupo.DeleteItem_User += new System.EventHandler(this.cmbGrupo_DeleteItem_User);
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(9, 21);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(64, 13);
            this.labelDefault6.TabIndex = 3;
            this.labelDefault6.Text = "Fornecedor:";
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(24, 99);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(49, 13);
            this.labelDefault8.TabIndex = 1;
            this.labelDefault8.Text = "Estoque:";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(17, 73);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(56, 13);
            this.labelDefault4.TabIndex = 1;
            this.labelDefault4.Text = "Subgrupo:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(34, 46);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(39, 13);
            this.labelDefault3.TabIndex = 0;
            this.labelDefault3.Text = "Grupo:";
            // 
            // txtObs
            // 
            this.txtObs.AutoState_User = true;
            this.txtObs.BackColor = System.Drawing.SystemColors.Control;
            this.txtObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCorante, "Obs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtObs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtObs.EnabledAnteriorBusca = false;
            this.txtObs.Location = new System.Drawing.Point(8, 16);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.ReadOnly = true;
            this.txtObs.Size = new System.Drawing.Size(564, 119);
            this.txtObs.TabIndex = 0;
            this.txtObs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtObs.ValorPadrao_User = "0";
            // 
            // gbxObs
            // 
            this.gbxObs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxObs.AutoState_User = true;
            this.gbxObs.BackColor = System.Drawing.Color.Transparent;
            this.gbxObs.Controls.Add(this.txtObs);
            this.gbxObs.EnabledAnteriorBusca = false;
            this.gbxObs.Location = new System.Drawing.Point(6, 187);
            this.gbxObs.Name = "gbxObs";
            this.gbxObs.Padding = new System.Windows.Forms.Padding(8, 3, 8, 8);
            this.gbxObs.Size = new System.Drawing.Size(580, 143);
            this.gbxObs.TabIndex = 3;
            this.gbxObs.TabStop = false;
            this.gbxObs.Text = "Obs.:";
            // 
            // frmCoranteBusca
            // 
            this.frmCoranteBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCoranteBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCoranteBusca.ClientSize = new System.Drawing.Size(570, 414);
            this.frmCoranteBusca.FrmModeloBusca = null;
            this.frmCoranteBusca.FrmOwner = this;
            this.frmCoranteBusca.HelpKeyword_User = null;
            this.frmCoranteBusca.KeyPreview = true;
            this.frmCoranteBusca.Location = new System.Drawing.Point(415, 265);
            this.frmCoranteBusca.MinimumSize = new System.Drawing.Size(586, 450);
            this.frmCoranteBusca.Name = "frmCoranteBusca";
            this.frmCoranteBusca.ShowIcon = false;
            this.frmCoranteBusca.ShowInTaskbar = false;
            this.frmCoranteBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmCoranteBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmCoranteBusca.Text = "Buscar Corante";
            this.frmCoranteBusca.Visible = false;
            this.frmCoranteBusca.btnInAltClick_user += new System.EventHandler(this.frmCoranteBusca_btnInAltClick_user);
            // 
            // gbxFinanceiro
            // 
            this.gbxFinanceiro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxFinanceiro.AutoState_User = true;
            this.gbxFinanceiro.BackColor = System.Drawing.Color.Transparent;
            this.gbxFinanceiro.Controls.Add(this.txtPrecoCusto);
            this.gbxFinanceiro.Controls.Add(this.labelDefault15);
            this.gbxFinanceiro.Controls.Add(this.txtOutrosCustos);
            this.gbxFinanceiro.Controls.Add(this.labelDefault14);
            this.gbxFinanceiro.Controls.Add(this.txtMargem);
            this.gbxFinanceiro.Controls.Add(this.labelDefault13);
            this.gbxFinanceiro.Controls.Add(this.txtPrecoVenda);
            this.gbxFinanceiro.Controls.Add(this.labelDefault7);
            this.gbxFinanceiro.EnabledAnteriorBusca = false;
            this.gbxFinanceiro.Location = new System.Drawing.Point(398, 52);
            this.gbxFinanceiro.Name = "gbxFinanceiro";
            this.gbxFinanceiro.Size = new System.Drawing.Size(188, 129);
            this.gbxFinanceiro.TabIndex = 2;
            this.gbxFinanceiro.TabStop = false;
            this.gbxFinanceiro.Text = "Cálculo do preço de venda:";
            // 
            // txtPrecoCusto
            // 
            this.txtPrecoCusto.AlwaysSelectAll_User = true;
            this.txtPrecoCusto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrecoCusto.AutoState_User = true;
            this.txtPrecoCusto.BackColor = System.Drawing.SystemColors.Control;
            this.txtPrecoCusto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCorante, "PrecoCusto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtPrecoCusto.EnabledAnteriorBusca = false;
            this.txtPrecoCusto.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPrecoCusto.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtPrecoCusto.Location = new System.Drawing.Point(108, 18);
            this.txtPrecoCusto.Name = "txtPrecoCusto";
            this.txtPrecoCusto.ReadOnly = true;
            this.txtPrecoCusto.Size = new System.Drawing.Size(70, 20);
            this.txtPrecoCusto.TabIndex = 0;
            this.txtPrecoCusto.Text = "0";
            this.txtPrecoCusto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecoCusto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtPrecoCusto.ValorPadrao_User = "0";
            // 
            // labelDefault15
            // 
            this.labelDefault15.AutoSize = true;
            this.labelDefault15.AutoState_User = true;
            this.labelDefault15.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault15.EnabledAnteriorBusca = false;
            this.labelDefault15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDefault15.Location = new System.Drawing.Point(18, 21);
            this.labelDefault15.Name = "labelDefault15";
            this.labelDefault15.Size = new System.Drawing.Size(84, 13);
            this.labelDefault15.TabIndex = 5;
            this.labelDefault15.Text = "Preço custo R$:";
            // 
            // txtOutrosCustos
            // 
            this.txtOutrosCustos.AlwaysSelectAll_User = true;
            this.txtOutrosCustos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOutrosCustos.AutoState_User = true;
            this.txtOutrosCustos.BackColor = System.Drawing.SystemColors.Control;
            this.txtOutrosCustos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCorante, "OutrosCustos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtOutrosCustos.EnabledAnteriorBusca = false;
            this.txtOutrosCustos.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOutrosCustos.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtOutrosCustos.Location = new System.Drawing.Point(108, 44);
            this.txtOutrosCustos.Name = "txtOutrosCustos";
            this.txtOutrosCustos.ReadOnly = true;
            this.txtOutrosCustos.Size = new System.Drawing.Size(70, 20);
            this.txtOutrosCustos.TabIndex = 1;
            this.txtOutrosCustos.Text = "0";
            this.txtOutrosCustos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutrosCustos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtOutrosCustos.ValorPadrao_User = "0";
            // 
            // labelDefault14
            // 
            this.labelDefault14.AutoSize = true;
            this.labelDefault14.AutoState_User = true;
            this.labelDefault14.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault14.EnabledAnteriorBusca = false;
            this.labelDefault14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDefault14.Location = new System.Drawing.Point(16, 47);
            this.labelDefault14.Name = "labelDefault14";
            this.labelDefault14.Size = new System.Drawing.Size(86, 13);
            this.labelDefault14.TabIndex = 5;
            this.labelDefault14.Text = "Outros custos %:";
            // 
            // txtMargem
            // 
            this.txtMargem.AlwaysSelectAll_User = true;
            this.txtMargem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMargem.AutoState_User = true;
            this.txtMargem.BackColor = System.Drawing.SystemColors.Control;
            this.txtMargem.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCorante, "Margem", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtMargem.EnabledAnteriorBusca = false;
            this.txtMargem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMargem.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtMargem.Location = new System.Drawing.Point(108, 70);
            this.txtMargem.Name = "txtMargem";
            this.txtMargem.ReadOnly = true;
            this.txtMargem.Size = new System.Drawing.Size(70, 20);
            this.txtMargem.TabIndex = 2;
            this.txtMargem.Text = "0";
            this.txtMargem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMargem.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtMargem.ValorPadrao_User = "0";
            // 
            // labelDefault13
            // 
            this.labelDefault13.AutoSize = true;
            this.labelDefault13.AutoState_User = true;
            this.labelDefault13.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault13.EnabledAnteriorBusca = false;
            this.labelDefault13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDefault13.Location = new System.Drawing.Point(43, 73);
            this.labelDefault13.Name = "labelDefault13";
            this.labelDefault13.Size = new System.Drawing.Size(59, 13);
            this.labelDefault13.TabIndex = 5;
            this.labelDefault13.Text = "Margem %:";
            // 
            // txtPrecoVenda
            // 
            this.txtPrecoVenda.AlwaysSelectAll_User = true;
            this.txtPrecoVenda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrecoVenda.AutoState_User = true;
            this.txtPrecoVenda.BackColor = System.Drawing.SystemColors.Control;
            this.txtPrecoVenda.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCorante, "PrecoVenda", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtPrecoVenda.EnabledAnteriorBusca = false;
            this.txtPrecoVenda.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrecoVenda.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtPrecoVenda.Location = new System.Drawing.Point(108, 96);
            this.txtPrecoVenda.Name = "txtPrecoVenda";
            this.txtPrecoVenda.ReadOnly = true;
            this.txtPrecoVenda.Size = new System.Drawing.Size(70, 20);
            this.txtPrecoVenda.TabIndex = 3;
            this.txtPrecoVenda.Text = "0";
            this.txtPrecoVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecoVenda.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtPrecoVenda.ValorPadrao_User = "0";
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(14, 99);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(88, 13);
            this.labelDefault7.TabIndex = 5;
            this.labelDefault7.Text = "Preço venda R$:";
            // 
            // ttpCodigoCorante
            // 
            this.ttpCodigoCorante.ToolTipTitle = "Código do corante";
            // 
            // FrmCorante
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 364);
            this.Controls.Add(this.gbxFinanceiro);
            this.Controls.Add(this.gbxIdentificadores);
            this.Controls.Add(this.gbxGeral);
            this.Controls.Add(this.gbxObs);
            this.FrmModeloBusca = this.frmCoranteBusca;
            this.HelpKeyword_User = "Corante.html";
            this.MinimumSize = new System.Drawing.Size(608, 400);
            this.Name = "FrmCorante";
            this.Text = "Corante";
            this.Controls.SetChildIndex(this.gbxObs, 0);
            this.Controls.SetChildIndex(this.gbxGeral, 0);
            this.Controls.SetChildIndex(this.gbxIdentificadores, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxFinanceiro, 0);
            this.gbxIdentificadores.ResumeLayout(false);
            this.gbxIdentificadores.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCorante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUN)).EndInit();
            this.gbxGeral.ResumeLayout(false);
            this.gbxGeral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSubgrupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsGrupo)).EndInit();
            this.gbxObs.ResumeLayout(false);
            this.gbxObs.PerformLayout();
            this.gbxFinanceiro.ResumeLayout(false);
            this.gbxFinanceiro.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault gbxIdentificadores;
        private FenvoVex.Componentes.GroupBoxDefault gbxGeral;
        private FenvoVex.Componentes.CheckBoxDefault chkInativo;
        private FenvoVex.Componentes.TextBoxDefault txtDescricao;
        private FenvoVex.Componentes.TextBoxDefault txtCodigo;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtObs;
        private FenvoVex.Componentes.UserControlBusca uscBuscaFornecedor;
        private FenvoVex.Componentes.ComboBoxDefault cmbUN;
        private FenvoVex.Componentes.ComboBoxDefault cmbSubgrupo;
        private FenvoVex.Componentes.ComboBoxDefault cmbGrupo;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.GroupBoxDefault gbxObs;
        private FenvoVex.Componentes.BindingSourceDefault bdsCorante;
        private FenvoVex.Componentes.BindingSourceDefault bdsGrupo;
        private FenvoVex.Componentes.BindingSourceDefault bdsSubgrupo;
        private FenvoVex.Componentes.BindingSourceDefault bdsUN;
        private FrmCoranteBusca frmCoranteBusca;
        private JalneRo.Cadastros.Fornecedor.FrmFornecedorBusca frmFornecedorBusca;
        private FenvoVex.Componentes.TextBoxDefault txtQtdEstoque;
        private FenvoVex.Componentes.ToolTipDefault ttpCorante;
        private FenvoVex.Componentes.GroupBoxDefault gbxFinanceiro;
        private FenvoVex.Componentes.TextBoxDefault txtPrecoCusto;
        private FenvoVex.Componentes.LabelDefault labelDefault15;
        private FenvoVex.Componentes.TextBoxDefault txtOutrosCustos;
        private FenvoVex.Componentes.LabelDefault labelDefault14;
        private FenvoVex.Componentes.TextBoxDefault txtMargem;
        private FenvoVex.Componentes.LabelDefault labelDefault13;
        private FenvoVex.Componentes.TextBoxDefault txtPrecoVenda;
        private FenvoVex.Componentes.LabelDefault labelDefault7;
        private FenvoVex.Componentes.LabelDefault labelDefault8;
        private FenvoVex.Componentes.ToolTipDefault ttpCodigoCorante;
    }
}
