using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors;
using FormatarControle = FenvoVex.Componentes.Behaviors.FormatarControle;

namespace JalneRo.Cadastros.Produto
{
    partial class FrmProduto
    {
        /// <summary> 
        /// Descrição da Parte 2 do Método - Gerado pelo Criador de Windows Form
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProduto));
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(7, 20);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(43, 13);
            this.labelDefault1.TabIndex = 1;
            this.labelDefault1.Text = "Código:";
            // 
            // cmbUnidade
            // 
            this.cmbUnidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUnidade.AutoState_User = true;
            this.cmbUnidade.BackColor = System.Drawing.SystemColors.Control;
            this.cmbUnidade.CampoObrigatorio = true;
            this.cmbUnidade.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsProduto, "Unidade", true));
            this.cmbUnidade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "DescricaoUnidade", true));
            this.cmbUnidade.DataSource = this.bdsUnidade;
            this.cmbUnidade.DisplayMember = "Descricao";
            this.cmbUnidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbUnidade.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbUnidade.EnabledAnteriorBusca = false;
            this.cmbUnidade.FormattingEnabled = true;
            this.cmbUnidade.Location = new System.Drawing.Point(498, 17);
            this.cmbUnidade.Name = "cmbUnidade";
            this.cmbUnidade.ReadOnly_User = true;
            this.cmbUnidade.Size = new System.Drawing.Size(46, 21);
            this.cmbUnidade.TabIndex = 2;
            this.cmbUnidade.ValueMember = "Descricao";
            this.cmbUnidade.AddNewItem_User += this.cmbUnidade_AddNewItem_User;
            this.cmbUnidade.UpdateItem_User += this.cmbUnidade_UpdateItem_User;
            this.cmbUnidade.DeleteItem_User += this.cmbUnidade_DeleteItem_User;
            // 
            // bdsUnidade
            // 
            this.bdsUnidade.DataSource = typeof(JalneRo.Cadastros.Produto.Unidade.ClsUnidade);
            this.bdsUnidade.SupportsSorting_User = true;
            // 
            // txtCodigo
            // 
            this.txtCodigo.AlwaysSelectAll_User = true;
            this.txtCodigo.AutoState_User = true;
            this.txtCodigo.BackColor = System.Drawing.SystemColors.Control;
            this.txtCodigo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "Codigo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigo.EnabledAnteriorBusca = false;
            this.txtCodigo.Location = new System.Drawing.Point(51, 17);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(63, 20);
            this.txtCodigo.TabIndex = 0;
            this.txtCodigo.TipoValor_User = TextBoxDefault.TiposValor.Inteiro;
            this.txtCodigo.ValorPadrao_User = "";
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(471, 20);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(26, 13);
            this.labelDefault5.TabIndex = 2;
            this.labelDefault5.Text = "UN:";
            this.ttpProduto.SetToolTip(this.labelDefault5, "Unidade");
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
            this.frmFornecedorBusca.Location = new System.Drawing.Point(357, 249);
            this.frmFornecedorBusca.MinimizeBox = false;
            this.frmFornecedorBusca.MinimumSize = new System.Drawing.Size(691, 442);
            this.frmFornecedorBusca.Name = "frmFornecedorBusca";
            this.frmFornecedorBusca.ShowIcon = false;
            this.frmFornecedorBusca.ShowInTaskbar = false;
            this.frmFornecedorBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmFornecedorBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmFornecedorBusca.Text = "Busca de Fornecedores";
            this.frmFornecedorBusca.Visible = false;
            this.frmFornecedorBusca.btnInAltClick_user += new System.EventHandler(this.frmFornecedorBusca_btnInAltClick_user);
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
            this.frmMarcaBusca.Text = "Buscar Marcas";
            this.frmMarcaBusca.Visible = false;
            this.frmMarcaBusca.btnInAltClick_user += new System.EventHandler(this.frmMarcaBusca_btnInAltClick_user);
            // 
            // cmsCodBarras
            // 
            this.cmsCodBarras.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmGerarCodBarras,
            this.tsmConsultarOnline});
            this.cmsCodBarras.Name = "cmsCodBarras";
            this.cmsCodBarras.Size = new System.Drawing.Size(213, 76);
            // 
            // tsmGerarCodBarras
            // 
            this.tsmGerarCodBarras.Name = "tsmGerarCodBarras";
            this.tsmGerarCodBarras.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.tsmGerarCodBarras.Size = new System.Drawing.Size(212, 22);
            this.tsmGerarCodBarras.Text = "Gerar código de barras";
            this.tsmGerarCodBarras.Click += new System.EventHandler(this.tsmGerarCodBarras_Click);
            // 
            // tsmConsultarOnline
            // 
            this.tsmConsultarOnline.Image = global::JalneRo.Properties.Resources.icon_cadastro_automatico_produto_161;
            this.tsmConsultarOnline.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmConsultarOnline.Name = "tsmConsultarOnline";
            this.tsmConsultarOnline.Size = new System.Drawing.Size(212, 22);
            this.tsmConsultarOnline.Text = "Cadastro automático";
            this.tsmConsultarOnline.ToolTipText = "Cadastro Automático de Produto (Beta)";
            this.tsmConsultarOnline.Click += new System.EventHandler(this.tsmConsultarOnline_Click);
            // 
            // bdsCodBarras
            // 
            this.bdsCodBarras.DataMember = "CodBarras";
            this.bdsCodBarras.DataSource = this.bdsProduto;
            this.bdsCodBarras.SupportsSorting_User = true;
            // 
            // frmPontoImpressaoBusca
            // 
            this.frmPontoImpressaoBusca.AbreFiltrado_User = true;
            this.frmPontoImpressaoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPontoImpressaoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPontoImpressaoBusca.ClientSize = new System.Drawing.Size(585, 353);
            this.frmPontoImpressaoBusca.FrmModeloBusca = null;
            this.frmPontoImpressaoBusca.FrmOwner = null;
            this.frmPontoImpressaoBusca.HelpKeyword_User = null;
            this.frmPontoImpressaoBusca.KeyPreview = true;
            this.frmPontoImpressaoBusca.Location = new System.Drawing.Point(451, 196);
            this.frmPontoImpressaoBusca.MinimizeBox = false;
            this.frmPontoImpressaoBusca.MinimumSize = new System.Drawing.Size(464, 332);
            this.frmPontoImpressaoBusca.Name = "frmPontoImpressaoBusca";
            this.frmPontoImpressaoBusca.ShowIcon = false;
            this.frmPontoImpressaoBusca.ShowInTaskbar = false;
            this.frmPontoImpressaoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmPontoImpressaoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmPontoImpressaoBusca.Text = "Buscar Ponto de Impressão";
            this.frmPontoImpressaoBusca.Visible = false;
            this.frmPontoImpressaoBusca.btnInAltClick_user += new System.EventHandler(this.frmPontoImpressaoBusca_btnInAltClick_user);
            // 
            // btnConfiguracoes
            // 
            this.btnConfiguracoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnConfiguracoes.AutoState_User = false;
            this.btnConfiguracoes.EnabledAnteriorBusca = false;
            this.btnConfiguracoes.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfiguracoes.Image = global::JalneRo.Properties.Resources.process_16;
            this.btnConfiguracoes.Location = new System.Drawing.Point(41, 502);
            this.btnConfiguracoes.Name = "btnConfiguracoes";
            this.btnConfiguracoes.Size = new System.Drawing.Size(29, 25);
            this.btnConfiguracoes.TabIndex = 19;
            this.btnConfiguracoes.TabStop = false;
            this.btnConfiguracoes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttpProduto.SetToolTip(this.btnConfiguracoes, "Configurações do produto");
            this.btnConfiguracoes.UseVisualStyleBackColor = true;
            this.btnConfiguracoes.Click += new System.EventHandler(this.btnConfiguracoes_Click);
            // 
            // btnClonarCadastro
            // 
            this.btnClonarCadastro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClonarCadastro.AutoState_User = false;
            this.btnClonarCadastro.EnabledAnteriorBusca = true;
            this.btnClonarCadastro.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClonarCadastro.Image = global::JalneRo.Properties.Resources.clone_copy_16;
            this.btnClonarCadastro.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClonarCadastro.Location = new System.Drawing.Point(70, 502);
            this.btnClonarCadastro.Name = "btnClonarCadastro";
            this.btnClonarCadastro.Size = new System.Drawing.Size(72, 25);
            this.btnClonarCadastro.TabIndex = 20;
            this.btnClonarCadastro.TabStop = false;
            this.btnClonarCadastro.Text = " Clonar";
            this.btnClonarCadastro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClonarCadastro.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ttpProduto.SetToolTip(this.btnClonarCadastro, "Clonar produto (F6)");
            this.btnClonarCadastro.UseVisualStyleBackColor = true;
            this.btnClonarCadastro.Click += new System.EventHandler(this.btnCopiarCadastro_Click);
            // 
            // btnUltimasCompras
            // 
            this.btnUltimasCompras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUltimasCompras.AutoState_User = true;
            this.btnUltimasCompras.EnabledAnteriorBusca = false;
            this.btnUltimasCompras.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUltimasCompras.Image = global::JalneRo.Properties.Resources.Icon_Entry_16;
            this.btnUltimasCompras.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUltimasCompras.Location = new System.Drawing.Point(224, 502);
            this.btnUltimasCompras.Name = "btnUltimasCompras";
            this.btnUltimasCompras.Size = new System.Drawing.Size(109, 25);
            this.btnUltimasCompras.TabIndex = 0;
            this.btnUltimasCompras.TabStop = false;
            this.btnUltimasCompras.Text = "Últimas compras ...";
            this.btnUltimasCompras.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttpProduto.SetToolTip(this.btnUltimasCompras, "Abre o relatório de últimas compras do produto selecionado");
            this.btnUltimasCompras.UseVisualStyleBackColor = true;
            this.btnUltimasCompras.Click += new System.EventHandler(this.btnUltimasCompras_Click);
            // 
            // lblComprimentoProdutoFisico
            // 
            this.lblComprimentoProdutoFisico.AutoSize = true;
            this.lblComprimentoProdutoFisico.AutoState_User = true;
            this.lblComprimentoProdutoFisico.BackColor = System.Drawing.Color.Transparent;
            this.lblComprimentoProdutoFisico.EnabledAnteriorBusca = false;
            this.lblComprimentoProdutoFisico.Location = new System.Drawing.Point(107, 87);
            this.lblComprimentoProdutoFisico.Name = "lblComprimentoProdutoFisico";
            this.lblComprimentoProdutoFisico.Size = new System.Drawing.Size(66, 13);
            this.lblComprimentoProdutoFisico.TabIndex = 6;
            this.lblComprimentoProdutoFisico.Text = "Compr. (cm):";
            this.ttpProduto.SetToolTip(this.lblComprimentoProdutoFisico, "Comprimento");
            // 
            // checkBoxDefault1
            // 
            this.checkBoxDefault1.AutoSize = true;
            this.checkBoxDefault1.AutoState_User = true;
            this.checkBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxDefault1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsProduto, "ProdutoBalanca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxDefault1.EnabledAnteriorBusca = false;
            this.checkBoxDefault1.Location = new System.Drawing.Point(18, 4);
            this.checkBoxDefault1.Name = "checkBoxDefault1";
            this.checkBoxDefault1.Size = new System.Drawing.Size(119, 17);
            this.checkBoxDefault1.TabIndex = 0;
            this.checkBoxDefault1.Text = "Produto de balança";
            this.ttpProduto.SetToolTip(this.checkBoxDefault1, "Se o produto for utilizado na balança");
            this.checkBoxDefault1.UseVisualStyleBackColor = false;
            // 
            // chkLimiteMinimo
            // 
            this.chkLimiteMinimo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkLimiteMinimo.AutoSize = true;
            this.chkLimiteMinimo.AutoState_User = true;
            this.chkLimiteMinimo.BackColor = System.Drawing.Color.Transparent;
            this.chkLimiteMinimo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsItensCombo, "LimiteMinimoHabilitado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkLimiteMinimo.EnabledAnteriorBusca = false;
            this.chkLimiteMinimo.Location = new System.Drawing.Point(7, 369);
            this.chkLimiteMinimo.Name = "chkLimiteMinimo";
            this.chkLimiteMinimo.Size = new System.Drawing.Size(93, 17);
            this.chkLimiteMinimo.TabIndex = 6;
            this.chkLimiteMinimo.Text = "Limite mínimo:";
            this.ttpProduto.SetToolTip(this.chkLimiteMinimo, "Marque para obrigar selecionar um número mínimo de produtos para este item no ate" +
        "ndimento");
            this.chkLimiteMinimo.UseVisualStyleBackColor = false;
            // 
            // bdsItensCombo
            // 
            this.bdsItensCombo.DataMember = "ItensCombo";
            this.bdsItensCombo.DataSource = this.bdsProduto;
            this.bdsItensCombo.SupportsSorting_User = true;
            // 
            // chkLimiteMaximo
            // 
            this.chkLimiteMaximo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkLimiteMaximo.AutoSize = true;
            this.chkLimiteMaximo.AutoState_User = true;
            this.chkLimiteMaximo.BackColor = System.Drawing.Color.Transparent;
            this.chkLimiteMaximo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsItensCombo, "LimiteMaximoHabilitado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkLimiteMaximo.EnabledAnteriorBusca = false;
            this.chkLimiteMaximo.Location = new System.Drawing.Point(160, 369);
            this.chkLimiteMaximo.Name = "chkLimiteMaximo";
            this.chkLimiteMaximo.Size = new System.Drawing.Size(94, 17);
            this.chkLimiteMaximo.TabIndex = 8;
            this.chkLimiteMaximo.Text = "Limite máximo:";
            this.ttpProduto.SetToolTip(this.chkLimiteMaximo, "Marque para permitir selecionar um número máximo de produtos para este item no at" +
        "endimento");
            this.chkLimiteMaximo.UseVisualStyleBackColor = false;
            // 
            // chkLimiteProdutosMultisaboresHabilitado
            // 
            this.chkLimiteProdutosMultisaboresHabilitado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkLimiteProdutosMultisaboresHabilitado.AutoSize = true;
            this.chkLimiteProdutosMultisaboresHabilitado.AutoState_User = true;
            this.chkLimiteProdutosMultisaboresHabilitado.BackColor = System.Drawing.Color.Transparent;
            this.chkLimiteProdutosMultisaboresHabilitado.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsProduto, "LimiteProdutosMultisaboresHabilitado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkLimiteProdutosMultisaboresHabilitado.EnabledAnteriorBusca = false;
            this.chkLimiteProdutosMultisaboresHabilitado.Location = new System.Drawing.Point(6, 379);
            this.chkLimiteProdutosMultisaboresHabilitado.Name = "chkLimiteProdutosMultisaboresHabilitado";
            this.chkLimiteProdutosMultisaboresHabilitado.Size = new System.Drawing.Size(108, 17);
            this.chkLimiteProdutosMultisaboresHabilitado.TabIndex = 2;
            this.chkLimiteProdutosMultisaboresHabilitado.Text = "Limite de sabores";
            this.chkLimiteProdutosMultisaboresHabilitado.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ttpProduto.SetToolTip(this.chkLimiteProdutosMultisaboresHabilitado, "Informe o número máximo de sabores que pode ser selecionado para este produto.");
            this.chkLimiteProdutosMultisaboresHabilitado.UseVisualStyleBackColor = false;
            this.chkLimiteProdutosMultisaboresHabilitado.CheckedChanged += new System.EventHandler(this.chkLimiteProdutosMultisaboresHabilitado_CheckedChanged);
            // 
            // labelDefault80
            // 
            this.labelDefault80.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.labelDefault80.AutoSize = true;
            this.labelDefault80.AutoState_User = true;
            this.labelDefault80.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault80.EnabledAnteriorBusca = false;
            this.labelDefault80.Location = new System.Drawing.Point(364, 18);
            this.labelDefault80.Name = "labelDefault80";
            this.labelDefault80.Size = new System.Drawing.Size(41, 13);
            this.labelDefault80.TabIndex = 2;
            this.labelDefault80.Text = "Venda:";
            this.ttpProduto.SetToolTip(this.labelDefault80, "Preço de venda total da composição");
            // 
            // labelDefault79
            // 
            this.labelDefault79.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.labelDefault79.AutoSize = true;
            this.labelDefault79.AutoState_User = true;
            this.labelDefault79.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault79.EnabledAnteriorBusca = false;
            this.labelDefault79.Location = new System.Drawing.Point(225, 18);
            this.labelDefault79.Name = "labelDefault79";
            this.labelDefault79.Size = new System.Drawing.Size(37, 13);
            this.labelDefault79.TabIndex = 0;
            this.labelDefault79.Text = "Custo:";
            this.ttpProduto.SetToolTip(this.labelDefault79, "Preço de custo total da composição");
            // 
            // textBoxDefault2
            // 
            this.textBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.textBoxDefault2.AutoState_User = false;
            this.textBoxDefault2.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxDefault2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "PrecoVendaTotalComposicao", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.textBoxDefault2.EnabledAnteriorBusca = false;
            this.textBoxDefault2.Format_User = FormatarControle.TiposFormatacaoControle.Normal;
            this.textBoxDefault2.Location = new System.Drawing.Point(411, 15);
            this.textBoxDefault2.Name = "textBoxDefault2";
            this.textBoxDefault2.ReadOnly = true;
            this.textBoxDefault2.Size = new System.Drawing.Size(90, 20);
            this.textBoxDefault2.TabIndex = 3;
            this.textBoxDefault2.TabStop = false;
            this.textBoxDefault2.Text = "0";
            this.textBoxDefault2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDefault2.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.ttpProduto.SetToolTip(this.textBoxDefault2, "Preço de venda total da composição");
            this.textBoxDefault2.ValorPadrao_User = "0";
            // 
            // textBoxDefault1
            // 
            this.textBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.textBoxDefault1.AutoState_User = false;
            this.textBoxDefault1.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxDefault1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "PrecoCustoTotalComposicao", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.textBoxDefault1.EnabledAnteriorBusca = false;
            this.textBoxDefault1.Format_User = FormatarControle.TiposFormatacaoControle.Normal;
            this.textBoxDefault1.Location = new System.Drawing.Point(268, 15);
            this.textBoxDefault1.Name = "textBoxDefault1";
            this.textBoxDefault1.ReadOnly = true;
            this.textBoxDefault1.Size = new System.Drawing.Size(90, 20);
            this.textBoxDefault1.TabIndex = 1;
            this.textBoxDefault1.TabStop = false;
            this.textBoxDefault1.Text = "0";
            this.textBoxDefault1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDefault1.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.ttpProduto.SetToolTip(this.textBoxDefault1, "Preço de custo total da composição");
            this.textBoxDefault1.ValorPadrao_User = "0";
            // 
            // btnDesmontarComposicao
            // 
            this.btnDesmontarComposicao.AutoState_User = true;
            this.btnDesmontarComposicao.EnabledAnteriorBusca = false;
            this.btnDesmontarComposicao.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDesmontarComposicao.Image = ((System.Drawing.Image)(resources.GetObject("btnDesmontarComposicao.Image")));
            this.btnDesmontarComposicao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDesmontarComposicao.Location = new System.Drawing.Point(241, 13);
            this.btnDesmontarComposicao.Name = "btnDesmontarComposicao";
            this.btnDesmontarComposicao.Size = new System.Drawing.Size(77, 25);
            this.btnDesmontarComposicao.TabIndex = 3;
            this.btnDesmontarComposicao.Text = "         Desmontar";
            this.btnDesmontarComposicao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ttpProduto.SetToolTip(this.btnDesmontarComposicao, "Desmontar produto composto");
            this.btnDesmontarComposicao.UseVisualStyleBackColor = true;
            this.btnDesmontarComposicao.Click += new System.EventHandler(this.btnDesmontarComposicao_Click);
            // 
            // btnMontarComposicao
            // 
            this.btnMontarComposicao.AutoState_User = true;
            this.btnMontarComposicao.EnabledAnteriorBusca = false;
            this.btnMontarComposicao.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMontarComposicao.Image = ((System.Drawing.Image)(resources.GetObject("btnMontarComposicao.Image")));
            this.btnMontarComposicao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMontarComposicao.Location = new System.Drawing.Point(77, 13);
            this.btnMontarComposicao.Name = "btnMontarComposicao";
            this.btnMontarComposicao.Size = new System.Drawing.Size(77, 25);
            this.btnMontarComposicao.TabIndex = 1;
            this.btnMontarComposicao.Text = "           Montar";
            this.btnMontarComposicao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ttpProduto.SetToolTip(this.btnMontarComposicao, "Montar ou Produzir produto composto");
            this.btnMontarComposicao.UseVisualStyleBackColor = true;
            this.btnMontarComposicao.Click += new System.EventHandler(this.btnMontarComposicao_Click);
            // 
            // labelDefault33
            // 
            this.labelDefault33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.labelDefault33.AutoSize = true;
            this.labelDefault33.AutoState_User = true;
            this.labelDefault33.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault33.EnabledAnteriorBusca = false;
            this.labelDefault33.Location = new System.Drawing.Point(246, 18);
            this.labelDefault33.Name = "labelDefault33";
            this.labelDefault33.Size = new System.Drawing.Size(55, 13);
            this.labelDefault33.TabIndex = 2;
            this.labelDefault33.Text = "Venda R$";
            this.ttpProduto.SetToolTip(this.labelDefault33, "Preço de venda total da composição");
            // 
            // labelDefault29
            // 
            this.labelDefault29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.labelDefault29.AutoSize = true;
            this.labelDefault29.AutoState_User = true;
            this.labelDefault29.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault29.EnabledAnteriorBusca = false;
            this.labelDefault29.Location = new System.Drawing.Point(120, 18);
            this.labelDefault29.Name = "labelDefault29";
            this.labelDefault29.Size = new System.Drawing.Size(54, 13);
            this.labelDefault29.TabIndex = 0;
            this.labelDefault29.Text = "Custo R$:";
            this.ttpProduto.SetToolTip(this.labelDefault29, "Preço de custo total da composição");
            // 
            // labelDefault31
            // 
            this.labelDefault31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.labelDefault31.AutoSize = true;
            this.labelDefault31.AutoState_User = true;
            this.labelDefault31.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault31.EnabledAnteriorBusca = false;
            this.labelDefault31.Location = new System.Drawing.Point(13, 18);
            this.labelDefault31.Name = "labelDefault31";
            this.labelDefault31.Size = new System.Drawing.Size(49, 13);
            this.labelDefault31.TabIndex = 0;
            this.labelDefault31.Text = "Estoque:";
            this.ttpProduto.SetToolTip(this.labelDefault31, "Estoque do produto composto");
            // 
            // txtPrecoVendaTotalComposicao
            // 
            this.txtPrecoVendaTotalComposicao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.txtPrecoVendaTotalComposicao.AutoState_User = false;
            this.txtPrecoVendaTotalComposicao.BackColor = System.Drawing.SystemColors.Control;
            this.txtPrecoVendaTotalComposicao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "PrecoVendaTotalComposicao", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.txtPrecoVendaTotalComposicao.EnabledAnteriorBusca = false;
            this.txtPrecoVendaTotalComposicao.Format_User = FormatarControle.TiposFormatacaoControle.Normal;
            this.txtPrecoVendaTotalComposicao.Location = new System.Drawing.Point(301, 15);
            this.txtPrecoVendaTotalComposicao.Name = "txtPrecoVendaTotalComposicao";
            this.txtPrecoVendaTotalComposicao.ReadOnly = true;
            this.txtPrecoVendaTotalComposicao.Size = new System.Drawing.Size(65, 20);
            this.txtPrecoVendaTotalComposicao.TabIndex = 2;
            this.txtPrecoVendaTotalComposicao.TabStop = false;
            this.txtPrecoVendaTotalComposicao.Text = "0";
            this.txtPrecoVendaTotalComposicao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecoVendaTotalComposicao.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.ttpProduto.SetToolTip(this.txtPrecoVendaTotalComposicao, "Preço de venda total da composição");
            this.txtPrecoVendaTotalComposicao.ValorPadrao_User = "0";
            // 
            // txtEstoqueComposicao
            // 
            this.txtEstoqueComposicao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.txtEstoqueComposicao.AutoState_User = false;
            this.txtEstoqueComposicao.BackColor = System.Drawing.SystemColors.Control;
            this.txtEstoqueComposicao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "QtdEstoqueMaisProducaoComposicao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtEstoqueComposicao.EnabledAnteriorBusca = false;
            this.txtEstoqueComposicao.FormatarDeAcordoComTipoValor_User = false;
            this.txtEstoqueComposicao.Location = new System.Drawing.Point(62, 15);
            this.txtEstoqueComposicao.Name = "txtEstoqueComposicao";
            this.txtEstoqueComposicao.ReadOnly = true;
            this.txtEstoqueComposicao.Size = new System.Drawing.Size(52, 20);
            this.txtEstoqueComposicao.TabIndex = 0;
            this.txtEstoqueComposicao.TabStop = false;
            this.txtEstoqueComposicao.Text = "0";
            this.txtEstoqueComposicao.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.ttpProduto.SetToolTip(this.txtEstoqueComposicao, "Estoque do produto composto");
            this.txtEstoqueComposicao.ValorPadrao_User = "0";
            // 
            // txtPrecoCustoTotalComposicao
            // 
            this.txtPrecoCustoTotalComposicao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.txtPrecoCustoTotalComposicao.AutoState_User = false;
            this.txtPrecoCustoTotalComposicao.BackColor = System.Drawing.SystemColors.Control;
            this.txtPrecoCustoTotalComposicao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "PrecoCustoTotalComposicao", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.txtPrecoCustoTotalComposicao.EnabledAnteriorBusca = false;
            this.txtPrecoCustoTotalComposicao.Format_User = FormatarControle.TiposFormatacaoControle.Normal;
            this.txtPrecoCustoTotalComposicao.Location = new System.Drawing.Point(174, 15);
            this.txtPrecoCustoTotalComposicao.Name = "txtPrecoCustoTotalComposicao";
            this.txtPrecoCustoTotalComposicao.ReadOnly = true;
            this.txtPrecoCustoTotalComposicao.Size = new System.Drawing.Size(66, 20);
            this.txtPrecoCustoTotalComposicao.TabIndex = 1;
            this.txtPrecoCustoTotalComposicao.TabStop = false;
            this.txtPrecoCustoTotalComposicao.Text = "0";
            this.txtPrecoCustoTotalComposicao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecoCustoTotalComposicao.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.ttpProduto.SetToolTip(this.txtPrecoCustoTotalComposicao, "Preço de custo total da composição");
            this.txtPrecoCustoTotalComposicao.ValorPadrao_User = "0";
            // 
            // labelDefault69
            // 
            this.labelDefault69.AutoSize = true;
            this.labelDefault69.AutoState_User = true;
            this.labelDefault69.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault69.EnabledAnteriorBusca = false;
            this.labelDefault69.Location = new System.Drawing.Point(96, 44);
            this.labelDefault69.Name = "labelDefault69";
            this.labelDefault69.Size = new System.Drawing.Size(67, 13);
            this.labelDefault69.TabIndex = 7;
            this.labelDefault69.Text = "Alíq. efet. %:";
            this.ttpProduto.SetToolTip(this.labelDefault69, "Alíquota ICMS já com a redução na base de calculo. Alíquota a ser utilizada no E" +
        "CF");
            // 
            // labelDefault90
            // 
            this.labelDefault90.AutoSize = true;
            this.labelDefault90.AutoState_User = true;
            this.labelDefault90.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault90.EnabledAnteriorBusca = false;
            this.labelDefault90.Location = new System.Drawing.Point(126, 70);
            this.labelDefault90.Name = "labelDefault90";
            this.labelDefault90.Size = new System.Drawing.Size(37, 13);
            this.labelDefault90.TabIndex = 13;
            this.labelDefault90.Text = "Dif. %:";
            this.ttpProduto.SetToolTip(this.labelDefault90, "Diferimento.");
            // 
            // txtDiferimentoIcms
            // 
            this.txtDiferimentoIcms.AutoState_User = false;
            this.txtDiferimentoIcms.BackColor = System.Drawing.SystemColors.Control;
            this.txtDiferimentoIcms.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcms, "TemPercentualDiferimento", true));
            this.txtDiferimentoIcms.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "PercentualDiferimento", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtDiferimentoIcms.EnabledAnteriorBusca = false;
            this.txtDiferimentoIcms.Format_User = FormatarControle.TiposFormatacaoControle.Normal;
            this.txtDiferimentoIcms.Location = new System.Drawing.Point(161, 67);
            this.txtDiferimentoIcms.Name = "txtDiferimentoIcms";
            this.txtDiferimentoIcms.ReadOnly = true;
            this.txtDiferimentoIcms.Size = new System.Drawing.Size(52, 20);
            this.txtDiferimentoIcms.TabIndex = 4;
            this.txtDiferimentoIcms.Text = "0";
            this.txtDiferimentoIcms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiferimentoIcms.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.ttpProduto.SetToolTip(this.txtDiferimentoIcms, "Percentual de diferimento");
            this.txtDiferimentoIcms.ValorMaximo = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtDiferimentoIcms.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDiferimentoIcms.ValorPadrao_User = "0";
            // 
            // bdsSitTribIcms
            // 
            this.bdsSitTribIcms.DataMember = "SituacoesTributariasICMS";
            this.bdsSitTribIcms.DataSource = this.bdsProduto;
            this.bdsSitTribIcms.SupportsSorting_User = true;
            // 
            // txtAliqEfetiva
            // 
            this.txtAliqEfetiva.AutoState_User = false;
            this.txtAliqEfetiva.BackColor = System.Drawing.SystemColors.Control;
            this.txtAliqEfetiva.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "ValorAliquotaICMSEfetiva", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliqEfetiva.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcms, "TemPercentualReducaoBC", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtAliqEfetiva.EnabledAnteriorBusca = false;
            this.txtAliqEfetiva.Format_User = FormatarControle.TiposFormatacaoControle.Normal;
            this.txtAliqEfetiva.Location = new System.Drawing.Point(161, 41);
            this.txtAliqEfetiva.Name = "txtAliqEfetiva";
            this.txtAliqEfetiva.ReadOnly = true;
            this.txtAliqEfetiva.Size = new System.Drawing.Size(52, 20);
            this.txtAliqEfetiva.TabIndex = 2;
            this.txtAliqEfetiva.Text = "0";
            this.txtAliqEfetiva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliqEfetiva.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.ttpProduto.SetToolTip(this.txtAliqEfetiva, "Alíquota ICMS já com a redução na base de calculo. Alíquota a ser utilizada no E" +
        "CF");
            this.txtAliqEfetiva.ValorMaximo = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtAliqEfetiva.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAliqEfetiva.ValorPadrao_User = "0";
            // 
            // lnkAbrirConfigFiscalPadraoEntrada
            // 
            this.lnkAbrirConfigFiscalPadraoEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkAbrirConfigFiscalPadraoEntrada.AutoState_User = false;
            this.lnkAbrirConfigFiscalPadraoEntrada.BackColor = System.Drawing.Color.Transparent;
            this.lnkAbrirConfigFiscalPadraoEntrada.EnabledAnteriorBusca = false;
            this.lnkAbrirConfigFiscalPadraoEntrada.Image = ((System.Drawing.Image)(resources.GetObject("lnkAbrirConfigFiscalPadraoEntrada.Image")));
            this.lnkAbrirConfigFiscalPadraoEntrada.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkAbrirConfigFiscalPadraoEntrada.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkAbrirConfigFiscalPadraoEntrada.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkAbrirConfigFiscalPadraoEntrada.Location = new System.Drawing.Point(418, 307);
            this.lnkAbrirConfigFiscalPadraoEntrada.Name = "lnkAbrirConfigFiscalPadraoEntrada";
            this.lnkAbrirConfigFiscalPadraoEntrada.Size = new System.Drawing.Size(178, 21);
            this.lnkAbrirConfigFiscalPadraoEntrada.TabIndex = 15;
            this.lnkAbrirConfigFiscalPadraoEntrada.TabStop = true;
            this.lnkAbrirConfigFiscalPadraoEntrada.Text = "Configuração fiscal padrão...";
            this.lnkAbrirConfigFiscalPadraoEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttpProduto.SetToolTip(this.lnkAbrirConfigFiscalPadraoEntrada, "Abrir configuração fiscal padrão");
            this.lnkAbrirConfigFiscalPadraoEntrada.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAbrirConfigFiscalPadraoEntrada_LinkClicked);
            // 
            // labelDefault28
            // 
            this.labelDefault28.AutoSize = true;
            this.labelDefault28.AutoState_User = true;
            this.labelDefault28.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault28.EnabledAnteriorBusca = false;
            this.labelDefault28.Location = new System.Drawing.Point(46, 43);
            this.labelDefault28.Name = "labelDefault28";
            this.labelDefault28.Size = new System.Drawing.Size(43, 13);
            this.labelDefault28.TabIndex = 6;
            this.labelDefault28.Text = "Origem:";
            this.ttpProduto.SetToolTip(this.labelDefault28, "Origem da Mercadoria");
            // 
            // labelDefault9
            // 
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new System.Drawing.Point(55, 17);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(34, 13);
            this.labelDefault9.TabIndex = 0;
            this.labelDefault9.Text = "NCM:";
            this.ttpProduto.SetToolTip(this.labelDefault9, "Código NCM (Nomenclatura Comum do Mercosul)");
            // 
            // lblCest
            // 
            this.lblCest.AutoSize = true;
            this.lblCest.AutoState_User = true;
            this.lblCest.BackColor = System.Drawing.Color.Transparent;
            this.lblCest.EnabledAnteriorBusca = false;
            this.lblCest.Location = new System.Drawing.Point(280, 17);
            this.lblCest.Name = "lblCest";
            this.lblCest.Size = new System.Drawing.Size(38, 13);
            this.lblCest.TabIndex = 4;
            this.lblCest.Text = "CEST:";
            this.ttpProduto.SetToolTip(this.lblCest, "Código Especificador da Substituição Tributária");
            // 
            // labelDefault74
            // 
            this.labelDefault74.AutoSize = true;
            this.labelDefault74.AutoState_User = true;
            this.labelDefault74.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault74.EnabledAnteriorBusca = false;
            this.labelDefault74.Location = new System.Drawing.Point(202, 17);
            this.labelDefault74.Name = "labelDefault74";
            this.labelDefault74.Size = new System.Drawing.Size(24, 13);
            this.labelDefault74.TabIndex = 2;
            this.labelDefault74.Text = "EX:";
            this.ttpProduto.SetToolTip(this.labelDefault74, "Código NCM (Nomenclatura Comum do Mercosul)");
            // 
            // btnCadastroAutomaticoEanTrib
            // 
            this.btnCadastroAutomaticoEanTrib.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCadastroAutomaticoEanTrib.AutoState_User = true;
            this.btnCadastroAutomaticoEanTrib.EnabledAnteriorBusca = false;
            this.btnCadastroAutomaticoEanTrib.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCadastroAutomaticoEanTrib.Image = global::JalneRo.Properties.Resources.icon_cadastro_automatico_produto_161;
            this.btnCadastroAutomaticoEanTrib.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCadastroAutomaticoEanTrib.Location = new System.Drawing.Point(226, 122);
            this.btnCadastroAutomaticoEanTrib.Name = "btnCadastroAutomaticoEanTrib";
            this.btnCadastroAutomaticoEanTrib.Size = new System.Drawing.Size(25, 22);
            this.btnCadastroAutomaticoEanTrib.TabIndex = 35;
            this.btnCadastroAutomaticoEanTrib.TabStop = false;
            this.btnCadastroAutomaticoEanTrib.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttpProduto.SetToolTip(this.btnCadastroAutomaticoEanTrib, "Cadastro Automático de Produto (Beta)");
            this.btnCadastroAutomaticoEanTrib.UseVisualStyleBackColor = true;
            this.btnCadastroAutomaticoEanTrib.Click += new System.EventHandler(this.btnCadastroAutomaticoEanTrib_Click);
            // 
            // btnCadastroAutomaticoEan
            // 
            this.btnCadastroAutomaticoEan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCadastroAutomaticoEan.AutoState_User = true;
            this.btnCadastroAutomaticoEan.EnabledAnteriorBusca = false;
            this.btnCadastroAutomaticoEan.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCadastroAutomaticoEan.Image = global::JalneRo.Properties.Resources.icon_cadastro_automatico_produto_161;
            this.btnCadastroAutomaticoEan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCadastroAutomaticoEan.Location = new System.Drawing.Point(226, 94);
            this.btnCadastroAutomaticoEan.Name = "btnCadastroAutomaticoEan";
            this.btnCadastroAutomaticoEan.Size = new System.Drawing.Size(25, 22);
            this.btnCadastroAutomaticoEan.TabIndex = 36;
            this.btnCadastroAutomaticoEan.TabStop = false;
            this.btnCadastroAutomaticoEan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttpProduto.SetToolTip(this.btnCadastroAutomaticoEan, "Cadastro Automático de Produto (Beta)");
            this.btnCadastroAutomaticoEan.UseVisualStyleBackColor = true;
            this.btnCadastroAutomaticoEan.Click += new System.EventHandler(this.btnCadastroAutomaticoEan_Click);

            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(6, 95);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(88, 13);
            this.labelDefault7.TabIndex = 6;
            this.labelDefault7.Text = "Preço venda R$:";
            this.ttpProduto.SetToolTip(this.labelDefault7, "Preço de Venda");
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDefault8.Location = new System.Drawing.Point(7, 14);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(105, 13);
            this.labelDefault8.TabIndex = 0;
            this.labelDefault8.Text = "Desconto máximo %:";
            this.ttpProduto.SetToolTip(this.labelDefault8, "Desconto máximo");
            // 
            // labelDefault10
            // 
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDefault10.Location = new System.Drawing.Point(46, 38);
        }
    }
}
