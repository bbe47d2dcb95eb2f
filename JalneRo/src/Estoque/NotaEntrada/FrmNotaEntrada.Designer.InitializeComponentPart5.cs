namespace JalneRo.Estoque.NotaEntrada
{
    public partial class FrmNotaEntrada
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNotaEntrada));
            this.txtValorProdutos.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Sem_Formatacao;
            this.txtValorProdutos.Location = new System.Drawing.Point(122, 36);
            this.txtValorProdutos.Name = "txtValorProdutos";
            this.txtValorProdutos.ReadOnly = true;
            this.txtValorProdutos.Size = new System.Drawing.Size(97, 20);
            this.txtValorProdutos.TabIndex = 4;
            this.txtValorProdutos.Text = "0";
            this.txtValorProdutos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorProdutos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorProdutos.ValorPadrao_User = "0";
            // 
            // txtValorOutrasDespesas
            // 
            this.txtValorOutrasDespesas.AlwaysSelectAll_User = true;
            this.txtValorOutrasDespesas.AutoState_User = true;
            this.txtValorOutrasDespesas.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorOutrasDespesas.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "ValorOutrasDespesas", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorOutrasDespesas.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.bdsNotaEntrada, "ValorOutrasDespesasIsDiferenteInformado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtValorOutrasDespesas.EnabledAnteriorBusca = false;
            this.txtValorOutrasDespesas.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Sem_Formatacao;
            this.txtValorOutrasDespesas.Location = new System.Drawing.Point(64, 73);
            this.txtValorOutrasDespesas.Name = "txtValorOutrasDespesas";
            this.txtValorOutrasDespesas.ReadOnly = true;
            this.txtValorOutrasDespesas.Size = new System.Drawing.Size(52, 20);
            this.txtValorOutrasDespesas.TabIndex = 3;
            this.txtValorOutrasDespesas.Text = "0";
            this.txtValorOutrasDespesas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorOutrasDespesas.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorOutrasDespesas.ValorPadrao_User = "0";
            this.labelDefault17.AutoSize = true;
            this.labelDefault17.AutoState_User = true;
            this.labelDefault17.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault17.EnabledAnteriorBusca = false;
            this.labelDefault17.Location = new System.Drawing.Point(122, 59);
            this.labelDefault17.Name = "labelDefault17";
            this.labelDefault17.Size = new System.Drawing.Size(34, 13);
            this.labelDefault17.TabIndex = 3;
            this.labelDefault17.Text = "Total:";
            this.labelDefault16.AutoSize = true;
            this.labelDefault16.AutoState_User = true;
            this.labelDefault16.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault16.EnabledAnteriorBusca = false;
            this.labelDefault16.Location = new System.Drawing.Point(122, 22);
            this.labelDefault16.Name = "labelDefault16";
            this.labelDefault16.Size = new System.Drawing.Size(52, 13);
            this.labelDefault16.TabIndex = 2;
            this.labelDefault16.Text = "Produtos:";
            this.labelDefault15.AutoSize = true;
            this.labelDefault15.AutoState_User = true;
            this.labelDefault15.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault15.EnabledAnteriorBusca = false;
            this.labelDefault15.Location = new System.Drawing.Point(61, 59);
            this.labelDefault15.Name = "labelDefault15";
            this.labelDefault15.Size = new System.Drawing.Size(61, 13);
            this.labelDefault15.TabIndex = 1;
            this.labelDefault15.Text = "Out. Desp.:";
            this.toolTipDefault1.SetToolTip(this.labelDefault15, "Outras despesas");
            this.labelDefault14.AutoSize = true;
            this.labelDefault14.AutoState_User = true;
            this.labelDefault14.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault14.EnabledAnteriorBusca = false;
            this.labelDefault14.Location = new System.Drawing.Point(64, 22);
            this.labelDefault14.Name = "labelDefault14";
            this.labelDefault14.Size = new System.Drawing.Size(56, 13);
            this.labelDefault14.TabIndex = 0;
            this.labelDefault14.Text = "Desconto:";
            // 
            // frmNotaEntradaBusca
            // 
            this.frmNotaEntradaBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmNotaEntradaBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmNotaEntradaBusca.ClientSize = new System.Drawing.Size(705, 421);
            this.frmNotaEntradaBusca.FrmModeloBusca = null;
            this.frmNotaEntradaBusca.FrmOwner = this;
            this.frmNotaEntradaBusca.HelpKeyword_User = "TeclasdeAtalho.html";
            this.frmNotaEntradaBusca.KeyPreview = true;
            this.frmNotaEntradaBusca.Location = new System.Drawing.Point(409, 264);
            this.frmNotaEntradaBusca.MinimizeBox = false;
            this.frmNotaEntradaBusca.MinimumSize = new System.Drawing.Size(677, 452);
            this.frmNotaEntradaBusca.Name = "frmNotaEntradaBusca";
            this.frmNotaEntradaBusca.ShowIcon = false;
            this.frmNotaEntradaBusca.ShowInTaskbar = false;
            this.frmNotaEntradaBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmNotaEntradaBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmNotaEntradaBusca.Text = "Buscar Nota Fiscal de Entrada";
            this.frmNotaEntradaBusca.Visible = false;
            this.frmNotaEntradaBusca.btnInAltClick_user += new System.EventHandler(this.frmNotaEntradaBusca_btnInAltClick_user);
            // 
            // frmProdutoBusca
            // 
            this.frmProdutoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.ClientSize = new System.Drawing.Size(831, 471);
            this.frmProdutoBusca.FrmModeloBusca = null;
            this.frmProdutoBusca.FrmOwner = null;
            this.frmProdutoBusca.HelpKeyword_User = null;
            this.frmProdutoBusca.KeyPreview = true;
            this.frmProdutoBusca.Location = new System.Drawing.Point(1655, 129);
            this.frmProdutoBusca.MinimizeBox = false;
            this.frmProdutoBusca.MinimumSize = new System.Drawing.Size(788, 507);
            this.frmProdutoBusca.Name = "frmProdutoBusca";
            this.frmProdutoBusca.ShowIcon = false;
            this.frmProdutoBusca.ShowInTaskbar = false;
            this.frmProdutoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmProdutoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmProdutoBusca.Text = "Buscar Produto";
            this.frmProdutoBusca.Visible = false;
            this.frmProdutoBusca.btnInAltClick_user += new System.EventHandler(this.frmProdutoBusca_btnInAltClick_user);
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
            this.frmFornecedorBusca.Location = new System.Drawing.Point(1755, 186);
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
            // ofdBuscarXML
            // 
            this.ofdBuscarXML.Filter = "Documento XML (*.xml) | *.xml";
            this.ofdBuscarXML.Title = "Arquivo XML da NF-e";
            // 
            // uscButtonCompra
            // 
            this.uscButtonCompra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uscButtonCompra.AutoState_User = false;
            this.uscButtonCompra.BackColor = System.Drawing.Color.Transparent;
            this.uscButtonCompra.Enabled_User = false;
            this.uscButtonCompra.EnabledAnteriorBusca = false;
            this.uscButtonCompra.GerarOuAbrir = true;
            this.uscButtonCompra.Image_User = ((System.Drawing.Image)(resources.GetObject("uscButtonCompra.Image_User")));
            this.uscButtonCompra.Location = new System.Drawing.Point(783, 8);
            this.uscButtonCompra.Name = "uscButtonCompra";
            this.uscButtonCompra.Size = new System.Drawing.Size(69, 51);
            this.uscButtonCompra.TabIndex = 19;
            this.uscButtonCompra.TabStop = false;
            this.uscButtonCompra.Click_User += new System.EventHandler(this.uscButtonCompra_Click_User);
            // 
            // uscButtonEntrada
            // 
            this.uscButtonEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uscButtonEntrada.AutoState_User = false;
            this.uscButtonEntrada.BackColor = System.Drawing.Color.Transparent;
            this.uscButtonEntrada.Enabled_User = false;
            this.uscButtonEntrada.EnabledAnteriorBusca = false;
            this.uscButtonEntrada.GerarOuAbrir = true;
            this.uscButtonEntrada.Image_User = ((System.Drawing.Image)(resources.GetObject("uscButtonEntrada.Image_User")));
            this.uscButtonEntrada.Location = new System.Drawing.Point(853, 8);
            this.uscButtonEntrada.Name = "uscButtonEntrada";
            this.uscButtonEntrada.Size = new System.Drawing.Size(69, 51);
            this.uscButtonEntrada.TabIndex = 20;
            this.uscButtonEntrada.TabStop = false;
            this.uscButtonEntrada.Click_User += new System.EventHandler(this.uscButtonEntrada_Click_User);
            // 
            // btnGerenciaCustos
            // 
            this.btnGerenciaCustos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGerenciaCustos.AutoState_User = false;
            this.btnGerenciaCustos.Enabled = false;
            this.btnGerenciaCustos.EnabledAnteriorBusca = false;
            this.btnGerenciaCustos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGerenciaCustos.Image = global::JalneRo.Properties.Resources.money_16;
            this.btnGerenciaCustos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGerenciaCustos.Location = new System.Drawing.Point(45, 436);
            this.btnGerenciaCustos.MinimumSize = new System.Drawing.Size(105, 25);
            this.btnGerenciaCustos.Name = "btnGerenciaCustos";
            this.btnGerenciaCustos.Size = new System.Drawing.Size(120, 25);
            this.btnGerenciaCustos.TabIndex = 21;
            this.btnGerenciaCustos.TabStop = false;
            this.btnGerenciaCustos.Text = "Gerência de custos...";
            this.btnGerenciaCustos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGerenciaCustos.UseVisualStyleBackColor = true;
            this.btnGerenciaCustos.Click += new System.EventHandler(this.btnGerenciaCustos_Click);
            // 
            // gbxNovoProduto
            // 
            this.gbxNovoProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.gbxNovoProduto.AutoState_User = true;
            this.gbxNovoProduto.Controls.Add(this.uscSubgrupo);
            this.gbxNovoProduto.Controls.Add(this.uscGrupo);
            this.gbxNovoProduto.Controls.Add(this.lblTituloCadastroRapido);
            this.gbxNovoProduto.Controls.Add(this.chkInformarIcmsNovoProduto);
            this.gbxNovoProduto.Controls.Add(this.gbxSeparador);
            this.gbxNovoProduto.Controls.Add(this.txtAliqEfetivaNovoProduto);
            this.gbxNovoProduto.Controls.Add(this.labelDefault69);
            this.gbxNovoProduto.Controls.Add(this.label3);
            this.gbxNovoProduto.Controls.Add(this.txtAliquotaIcmsNovoProduto);
            this.gbxNovoProduto.Controls.Add(this.txtReducaoBcIcmsNovoProduto);
            this.gbxNovoProduto.Controls.Add(this.label2);
            this.gbxNovoProduto.Controls.Add(this.cmbModalidadeIcmsNovoProduto);
            this.gbxNovoProduto.Controls.Add(this.labelDefault47);
            this.gbxNovoProduto.Controls.Add(this.cmbSitTribIcmsNovoProduto);
            this.gbxNovoProduto.Controls.Add(this.labelDefault42);
            this.gbxNovoProduto.Controls.Add(this.cmbUnidadeNovoProduto);
            this.gbxNovoProduto.Controls.Add(this.labelDefault40);
            this.gbxNovoProduto.Controls.Add(this.btnCadastrarERelacionarNovoProduto);
            this.gbxNovoProduto.Controls.Add(this.labelDefault43);
            this.gbxNovoProduto.Controls.Add(this.labelDefault44);
            this.gbxNovoProduto.EnabledAnteriorBusca = true;
            this.gbxNovoProduto.Location = new System.Drawing.Point(8, 312);
            this.gbxNovoProduto.Name = "gbxNovoProduto";
            this.gbxNovoProduto.Size = new System.Drawing.Size(813, 116);
            this.gbxNovoProduto.TabIndex = 2;
            this.gbxNovoProduto.TabStop = false;
            // 
            // uscSubgrupo
            // 
            this.uscSubgrupo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uscSubgrupo.AutoState_User = true;
            this.uscSubgrupo.BackColor = System.Drawing.Color.Transparent;
            this.uscSubgrupo.EnabledAnteriorBusca = false;
            this.uscSubgrupo.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscSubgrupo.Location = new System.Drawing.Point(68, 50);
            this.uscSubgrupo.MinimumSize = new System.Drawing.Size(0, 22);
            this.uscSubgrupo.MostrarBotao = true;
            this.uscSubgrupo.Name = "uscSubgrupo";
            this.uscSubgrupo.ReadOnly_User = true;
            this.uscSubgrupo.Size = new System.Drawing.Size(298, 22);
            this.uscSubgrupo.TabIndex = 3;
            this.uscSubgrupo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Todos;
            this.uscSubgrupo.UscGrupo_User = this.uscGrupo;
            // 
            // uscGrupo
            // 
            this.uscGrupo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uscGrupo.AutoState_User = true;
            this.uscGrupo.BackColor = System.Drawing.Color.Transparent;
            this.uscGrupo.EnabledAnteriorBusca = false;
            this.uscGrupo.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscGrupo.Location = new System.Drawing.Point(68, 22);
            this.uscGrupo.MinimumSize = new System.Drawing.Size(0, 22);
            this.uscGrupo.MostrarBotao = true;
            this.uscGrupo.Name = "uscGrupo";
            this.uscGrupo.ReadOnly_User = true;
            this.uscGrupo.Size = new System.Drawing.Size(298, 22);
            this.uscGrupo.TabIndex = 1;
            this.uscGrupo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Todos;
            this.uscGrupo.UscSubgrupo_User = this.uscSubgrupo;
            // 
            // lblTituloCadastroRapido
            // 
            this.lblTituloCadastroRapido.AutoSize = true;
            this.lblTituloCadastroRapido.AutoState_User = true;
            this.lblTituloCadastroRapido.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.lblTituloCadastroRapido.EnabledAnteriorBusca = false;
            this.lblTituloCadastroRapido.Location = new System.Drawing.Point(8, 0);
            this.lblTituloCadastroRapido.Name = "lblTituloCadastroRapido";
            this.lblTituloCadastroRapido.Size = new System.Drawing.Size(131, 13);
            this.lblTituloCadastroRapido.TabIndex = 22;
            this.lblTituloCadastroRapido.Text = "Cadastrar novos produtos:";
            // 
            // chkInformarIcmsNovoProduto
            // 
            this.chkInformarIcmsNovoProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkInformarIcmsNovoProduto.AutoSize = true;
            this.chkInformarIcmsNovoProduto.AutoState_User = true;
            this.chkInformarIcmsNovoProduto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.chkInformarIcmsNovoProduto.EnabledAnteriorBusca = false;
            this.chkInformarIcmsNovoProduto.Location = new System.Drawing.Point(385, -1);
            this.chkInformarIcmsNovoProduto.Name = "chkInformarIcmsNovoProduto";
            this.chkInformarIcmsNovoProduto.Size = new System.Drawing.Size(55, 17);
            this.chkInformarIcmsNovoProduto.TabIndex = 6;
            this.chkInformarIcmsNovoProduto.Text = "ICMS:";
            this.chkInformarIcmsNovoProduto.UseVisualStyleBackColor = false;
            this.chkInformarIcmsNovoProduto.CheckedChanged += new System.EventHandler(this.chkInformarIcmsNovoProduto_CheckedChanged);
            // 
            // gbxSeparador
            // 
            this.gbxSeparador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxSeparador.AutoState_User = true;
            this.gbxSeparador.EnabledAnteriorBusca = false;
            this.gbxSeparador.Location = new System.Drawing.Point(375, 11);
            this.gbxSeparador.Name = "gbxSeparador";
            this.gbxSeparador.Size = new System.Drawing.Size(1, 94);
            this.gbxSeparador.TabIndex = 24;
            this.gbxSeparador.TabStop = false;
            // 
            // txtAliqEfetivaNovoProduto
            // 
            this.txtAliqEfetivaNovoProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAliqEfetivaNovoProduto.AutoState_User = false;
            this.txtAliqEfetivaNovoProduto.BackColor = System.Drawing.SystemColors.Control;
            this.txtAliqEfetivaNovoProduto.Enabled = false;
            this.txtAliqEfetivaNovoProduto.EnabledAnteriorBusca = false;
            this.txtAliqEfetivaNovoProduto.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Sem_Formatacao;
            this.txtAliqEfetivaNovoProduto.Location = new System.Drawing.Point(677, 79);
            this.txtAliqEfetivaNovoProduto.Name = "txtAliqEfetivaNovoProduto";
            this.txtAliqEfetivaNovoProduto.ReadOnly = true;
            this.txtAliqEfetivaNovoProduto.Size = new System.Drawing.Size(50, 20);
            this.txtAliqEfetivaNovoProduto.TabIndex = 11;
            this.txtAliqEfetivaNovoProduto.Text = "0";
            this.txtAliqEfetivaNovoProduto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliqEfetivaNovoProduto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtAliqEfetivaNovoProduto.ValorPadrao_User = "0";
            this.txtAliqEfetivaNovoProduto.TextChanged += new System.EventHandler(this.txtAliqEfetivaNovoProduto_TextChanged);
            // 
            // labelDefault69
            // 
            this.labelDefault69.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault69.AutoSize = true;
            this.labelDefault69.AutoState_User = true;
            this.labelDefault69.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault69.EnabledAnteriorBusca = false;
            this.labelDefault69.Location = new System.Drawing.Point(593, 82);
            this.labelDefault69.Name = "labelDefault69";
            this.labelDefault69.Size = new System.Drawing.Size(78, 13);
            this.labelDefault69.TabIndex = 23;
            this.labelDefault69.Text = "Alíq. efetiva %:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.AutoState_User = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.EnabledAnteriorBusca = false;
            this.label3.Location = new System.Drawing.Point(488, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "Alíq. %:";
            // 
            // txtAliquotaIcmsNovoProduto
            // 
            this.txtAliquotaIcmsNovoProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAliquotaIcmsNovoProduto.AutoState_User = false;
            this.txtAliquotaIcmsNovoProduto.BackColor = System.Drawing.SystemColors.Control;
            this.txtAliquotaIcmsNovoProduto.Enabled = false;
            this.txtAliquotaIcmsNovoProduto.EnabledAnteriorBusca = false;
            this.txtAliquotaIcmsNovoProduto.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Sem_Formatacao;
            this.txtAliquotaIcmsNovoProduto.Location = new System.Drawing.Point(537, 79);
            this.txtAliquotaIcmsNovoProduto.Name = "txtAliquotaIcmsNovoProduto";
            this.txtAliquotaIcmsNovoProduto.ReadOnly = true;
            this.txtAliquotaIcmsNovoProduto.Size = new System.Drawing.Size(50, 20);
            this.txtAliquotaIcmsNovoProduto.TabIndex = 10;
            this.txtAliquotaIcmsNovoProduto.Text = "0";
            this.txtAliquotaIcmsNovoProduto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaIcmsNovoProduto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtAliquotaIcmsNovoProduto.ValorPadrao_User = "0";
            this.txtAliquotaIcmsNovoProduto.TextChanged += new System.EventHandler(this.txtAliquotaIcmsNovoProduto_TextChanged);
            // 
            // txtReducaoBcIcmsNovoProduto
            // 
            this.txtReducaoBcIcmsNovoProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReducaoBcIcmsNovoProduto.AutoState_User = false;
            this.txtReducaoBcIcmsNovoProduto.BackColor = System.Drawing.SystemColors.Control;
            this.txtReducaoBcIcmsNovoProduto.Enabled = false;
            this.txtReducaoBcIcmsNovoProduto.EnabledAnteriorBusca = false;
            this.txtReducaoBcIcmsNovoProduto.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Sem_Formatacao;
            this.txtReducaoBcIcmsNovoProduto.Location = new System.Drawing.Point(432, 79);
            this.txtReducaoBcIcmsNovoProduto.Name = "txtReducaoBcIcmsNovoProduto";
            this.txtReducaoBcIcmsNovoProduto.ReadOnly = true;
            this.txtReducaoBcIcmsNovoProduto.Size = new System.Drawing.Size(50, 20);
            this.txtReducaoBcIcmsNovoProduto.TabIndex = 9;
            this.txtReducaoBcIcmsNovoProduto.Text = "0";
            this.txtReducaoBcIcmsNovoProduto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReducaoBcIcmsNovoProduto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtReducaoBcIcmsNovoProduto.ValorPadrao_User = "0";
            this.txtReducaoBcIcmsNovoProduto.TextChanged += new System.EventHandler(this.txtReducaoBcIcmsNovoProduto_TextChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.AutoState_User = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.EnabledAnteriorBusca = false;
            this.label2.Location = new System.Drawing.Point(382, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Red. %:";
            // 
            // cmbModalidadeIcmsNovoProduto
            // 
            this.cmbModalidadeIcmsNovoProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbModalidadeIcmsNovoProduto.AutoState_User = false;
            this.cmbModalidadeIcmsNovoProduto.BackColor = System.Drawing.SystemColors.Control;
            this.cmbModalidadeIcmsNovoProduto.DataSource = this.bdsModalidadesBCICMSNovoProduto;
            this.cmbModalidadeIcmsNovoProduto.DisplayMember = "Descricao";
            this.cmbModalidadeIcmsNovoProduto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbModalidadeIcmsNovoProduto.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbModalidadeIcmsNovoProduto.Enabled = false;
            this.cmbModalidadeIcmsNovoProduto.EnabledAnteriorBusca = false;
            this.cmbModalidadeIcmsNovoProduto.FormattingEnabled = true;
            this.cmbModalidadeIcmsNovoProduto.Location = new System.Drawing.Point(432, 52);
            this.cmbModalidadeIcmsNovoProduto.Name = "cmbModalidadeIcmsNovoProduto";
            this.cmbModalidadeIcmsNovoProduto.ReadOnly_User = true;
            this.cmbModalidadeIcmsNovoProduto.Size = new System.Drawing.Size(295, 21);
            this.cmbModalidadeIcmsNovoProduto.TabIndex = 8;
            this.cmbModalidadeIcmsNovoProduto.ValueMember = "Codigo";
            // 
            // bdsModalidadesBCICMSNovoProduto
            // 
            this.bdsModalidadesBCICMSNovoProduto.DataSource = typeof(GarriLor.Tributacao.ClsIcmsNormalModalidadeBC);
            this.bdsModalidadesBCICMSNovoProduto.SupportsSorting_User = true;
            // 
            // labelDefault47
            // 
            this.labelDefault47.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault47.AutoSize = true;
            this.labelDefault47.AutoState_User = true;
            this.labelDefault47.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault47.EnabledAnteriorBusca = false;
            this.labelDefault47.Location = new System.Drawing.Point(392, 55);
            this.labelDefault47.Name = "labelDefault47";
            this.labelDefault47.Size = new System.Drawing.Size(34, 13);
            this.labelDefault47.TabIndex = 20;
            this.labelDefault47.Text = "Mod.:";
            // 
            // cmbSitTribIcmsNovoProduto
            // 
            this.cmbSitTribIcmsNovoProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSitTribIcmsNovoProduto.AutoState_User = false;
            this.cmbSitTribIcmsNovoProduto.BackColor = System.Drawing.SystemColors.Control;
            this.cmbSitTribIcmsNovoProduto.DataSource = this.bdsSitTribIcmsNovoProduto;
            this.cmbSitTribIcmsNovoProduto.DisplayMember = "CodigoDescricao";
            this.cmbSitTribIcmsNovoProduto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSitTribIcmsNovoProduto.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbSitTribIcmsNovoProduto.DropDownWidth = 500;
            this.cmbSitTribIcmsNovoProduto.Enabled = false;
            this.cmbSitTribIcmsNovoProduto.EnabledAnteriorBusca = false;
            this.cmbSitTribIcmsNovoProduto.FormattingEnabled = true;
            this.cmbSitTribIcmsNovoProduto.Location = new System.Drawing.Point(432, 24);
            this.cmbSitTribIcmsNovoProduto.Name = "cmbSitTribIcmsNovoProduto";
            this.cmbSitTribIcmsNovoProduto.ReadOnly_User = true;
            this.cmbSitTribIcmsNovoProduto.Size = new System.Drawing.Size(295, 21);
            this.cmbSitTribIcmsNovoProduto.TabIndex = 7;
            this.cmbSitTribIcmsNovoProduto.ValueMember = "Codigo";
            this.cmbSitTribIcmsNovoProduto.SelectedIndexChanged += new System.EventHandler(this.cmbSitTribIcmsNovoProduto_SelectedIndexChanged);
            // 
            // bdsSitTribIcmsNovoProduto
            // 
            this.bdsSitTribIcmsNovoProduto.DataSource = typeof(GarriLor.Tributacao.SitTrib.Icms.ClsSitTribIcms);
            this.bdsSitTribIcmsNovoProduto.SupportsSorting_User = true;
            // 
            // labelDefault42
            // 
            this.labelDefault42.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault42.AutoSize = true;
            this.labelDefault42.AutoState_User = true;
            this.labelDefault42.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault42.EnabledAnteriorBusca = false;
            this.labelDefault42.Location = new System.Drawing.Point(395, 27);
            this.labelDefault42.Name = "labelDefault42";
            this.labelDefault42.Size = new System.Drawing.Size(31, 13);
            this.labelDefault42.TabIndex = 6;
            this.labelDefault42.Text = "CST:";
            // 
            // cmbUnidadeNovoProduto
            // 
            this.cmbUnidadeNovoProduto.AutoState_User = true;
            this.cmbUnidadeNovoProduto.BackColor = System.Drawing.SystemColors.Control;
            this.cmbUnidadeNovoProduto.DataSource = this.bdsUnidade;
            this.cmbUnidadeNovoProduto.DisplayMember = "Descricao";
            this.cmbUnidadeNovoProduto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbUnidadeNovoProduto.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbUnidadeNovoProduto.EnabledAnteriorBusca = false;
            this.cmbUnidadeNovoProduto.FormattingEnabled = true;
            this.cmbUnidadeNovoProduto.Location = new System.Drawing.Point(68, 79);
            this.cmbUnidadeNovoProduto.Name = "cmbUnidadeNovoProduto";
            this.cmbUnidadeNovoProduto.ReadOnly_User = true;
            this.cmbUnidadeNovoProduto.Size = new System.Drawing.Size(78, 21);
            this.cmbUnidadeNovoProduto.TabIndex = 5;
            this.cmbUnidadeNovoProduto.ValueMember = "Descricao";
            this.cmbUnidadeNovoProduto.AddNewItem_User += new System.EventHandler(this.cmbNovoProdutoUnidade_AddNewItem_User);
            this.cmbUnidadeNovoProduto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbNovoProdutoUnidade_KeyDown);
            // 
            // bdsUnidade
            // 
            this.bdsUnidade.DataSource = typeof(JalneRo.Cadastros.Produto.Unidade.ClsUnidade);
            this.bdsUnidade.SupportsSorting_User = true;
            // 
            // labelDefault40
            // 
            this.labelDefault40.AutoSize = true;
            this.labelDefault40.AutoState_User = true;
            this.labelDefault40.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault40.EnabledAnteriorBusca = false;
            this.labelDefault40.Location = new System.Drawing.Point(36, 82);
            this.labelDefault40.Name = "labelDefault40";
            this.labelDefault40.Size = new System.Drawing.Size(26, 13);
            this.labelDefault40.TabIndex = 4;
            this.labelDefault40.Text = "UN:";
            // 
            // btnCadastrarERelacionarNovoProduto
            // 
            this.btnCadastrarERelacionarNovoProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCadastrarERelacionarNovoProduto.AutoState_User = true;
            this.btnCadastrarERelacionarNovoProduto.EnabledAnteriorBusca = false;
            this.btnCadastrarERelacionarNovoProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCadastrarERelacionarNovoProduto.Location = new System.Drawing.Point(738, 36);
            this.btnCadastrarERelacionarNovoProduto.Name = "btnCadastrarERelacionarNovoProduto";
            this.btnCadastrarERelacionarNovoProduto.Size = new System.Drawing.Size(69, 51);
            this.btnCadastrarERelacionarNovoProduto.TabIndex = 12;
            this.btnCadastrarERelacionarNovoProduto.Text = "Cadastrar";
            this.btnCadastrarERelacionarNovoProduto.UseVisualStyleBackColor = true;
            this.btnCadastrarERelacionarNovoProduto.Click += new System.EventHandler(this.btnNovoProdutoCadastrarERelacionar_Click);
            // 
            // labelDefault43
            // 
            this.labelDefault43.AutoSize = true;
            this.labelDefault43.AutoState_User = true;
            this.labelDefault43.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault43.EnabledAnteriorBusca = false;
            this.labelDefault43.Location = new System.Drawing.Point(6, 55);
            this.labelDefault43.Name = "labelDefault43";
            this.labelDefault43.Size = new System.Drawing.Size(56, 13);
            this.labelDefault43.TabIndex = 2;
            this.labelDefault43.Text = "Subgrupo:";
            // 
            // labelDefault44
            // 
            this.labelDefault44.AutoSize = true;
            this.labelDefault44.AutoState_User = true;
            this.labelDefault44.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault44.EnabledAnteriorBusca = false;
            this.labelDefault44.Location = new System.Drawing.Point(23, 28);
            this.labelDefault44.Name = "labelDefault44";
            this.labelDefault44.Size = new System.Drawing.Size(39, 13);
            this.labelDefault44.TabIndex = 0;
            this.labelDefault44.Text = "Grupo:";
            // 
            // gbxTotalFCP
            // 
            this.gbxTotalFCP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.gbxTotalFCP.AutoState_User = true;
            this.gbxTotalFCP.BackColor = System.Drawing.Color.Transparent;
            this.gbxTotalFCP.Controls.Add(this.txtTotalFCP);
            this.gbxTotalFCP.Controls.Add(this.txtTotalFCPST);
            this.gbxTotalFCP.Controls.Add(this.labelDefault72);
            this.gbxTotalFCP.Controls.Add(this.labelDefault74);
            this.gbxTotalFCP.EnabledAnteriorBusca = false;
            this.gbxTotalFCP.Location = new System.Drawing.Point(513, 312);
            this.gbxTotalFCP.Name = "gbxTotalFCP";
            this.gbxTotalFCP.Size = new System.Drawing.Size(80, 114);
            this.gbxTotalFCP.TabIndex = 33;
            this.gbxTotalFCP.TabStop = false;
            this.gbxTotalFCP.Text = "FCP R$:";
            // 
            // txtTotalFCP
            // 
            this.txtTotalFCP.AutoState_User = false;
            this.txtTotalFCP.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotalFCP.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "ValorTotalFcp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtTotalFCP.EnabledAnteriorBusca = false;
            this.txtTotalFCP.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Sem_Formatacao;
            this.txtTotalFCP.Location = new System.Drawing.Point(16, 35);
            this.txtTotalFCP.Name = "txtTotalFCP";
            this.txtTotalFCP.ReadOnly = true;
            this.txtTotalFCP.Size = new System.Drawing.Size(52, 20);
            this.txtTotalFCP.TabIndex = 17;
            this.txtTotalFCP.TabStop = false;
            this.txtTotalFCP.Text = "0";
            this.txtTotalFCP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalFCP.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtTotalFCP.ValorPadrao_User = "0";
            // 
            // txtTotalFCPST
            // 
            this.txtTotalFCPST.AutoState_User = false;
            this.txtTotalFCPST.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotalFCPST.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "ValorTotalFcpSt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtTotalFCPST.EnabledAnteriorBusca = false;
            this.txtTotalFCPST.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Sem_Formatacao;
            this.txtTotalFCPST.Location = new System.Drawing.Point(16, 72);
            this.txtTotalFCPST.Name = "txtTotalFCPST";
            this.txtTotalFCPST.ReadOnly = true;
            this.txtTotalFCPST.Size = new System.Drawing.Size(52, 20);
            this.txtTotalFCPST.TabIndex = 18;
            this.txtTotalFCPST.TabStop = false;
            this.txtTotalFCPST.Text = "0";
            this.txtTotalFCPST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalFCPST.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtTotalFCPST.ValorPadrao_User = "0";
            // 
            // labelDefault72
            // 
            this.labelDefault72.AutoSize = true;
            this.labelDefault72.AutoState_User = true;
            this.labelDefault72.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault72.EnabledAnteriorBusca = false;
            this.labelDefault72.Location = new System.Drawing.Point(13, 58);
            this.labelDefault72.Name = "labelDefault72";
            this.labelDefault72.Size = new System.Drawing.Size(24, 13);
            this.labelDefault72.TabIndex = 2;
            this.labelDefault72.Text = "ST:";
            // 
            // labelDefault74
            // 
            this.labelDefault74.AutoSize = true;
            this.labelDefault74.AutoState_User = true;
            this.labelDefault74.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault74.EnabledAnteriorBusca = false;
            this.labelDefault74.Location = new System.Drawing.Point(13, 22);
            this.labelDefault74.Name = "labelDefault74";
            this.labelDefault74.Size = new System.Drawing.Size(43, 13);
            this.labelDefault74.TabIndex = 0;
            this.labelDefault74.Text = "Normal:";
            // 
            // btnEventos
            // 
            this.btnEventos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEventos.AutoState_User = false;
            this.btnEventos.EnabledAnteriorBusca = false;
            this.btnEventos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEventos.Location = new System.Drawing.Point(287, 436);
            this.btnEventos.Name = "btnEventos";
            this.btnEventos.Size = new System.Drawing.Size(74, 25);
            this.btnEventos.TabIndex = 31;
            this.btnEventos.TabStop = false;
            this.btnEventos.Text = "Eventos ...";
            this.btnEventos.UseVisualStyleBackColor = true;
            this.btnEventos.Click += new System.EventHandler(this.btnEventos_Click);
            // 
            // FrmNotaEntrada
            //                        
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(934, 464);
            this.Controls.Add(this.btnEventos);
            this.Controls.Add(this.gbxNovoProduto);
            this.Controls.Add(this.btnComparacao);
            this.Controls.Add(this.btnGerenciaCustos);
            this.Controls.Add(this.uscButtonEntrada);
            this.Controls.Add(this.uscButtonCompra);
            this.Controls.Add(this.gbxCabecalho);
            this.Controls.Add(this.tspOpcoes);
            this.Controls.Add(this.tbcCorpo);
            this.Controls.Add(this.gbxIssqn);
            this.Controls.Add(this.gbxTotais);
            this.Controls.Add(this.gbxOutrosImpostos);
            this.Controls.Add(this.gbxTotalFCP);
            this.Controls.Add(this.gbxIcms);
            this.FrmModeloBusca = this.frmNotaEntradaBusca;
            this.HelpKeyword_User = "Padraodeformulrios.html";
            this.MinimumSize = new System.Drawing.Size(950, 503);
            this.Name = "FrmNotaEntrada";
            this.Text = "Nota Fiscal de Entrada";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxIcms, 0);
            this.Controls.SetChildIndex(this.gbxTotalFCP, 0);
            this.Controls.SetChildIndex(this.gbxOutrosImpostos, 0);
            this.Controls.SetChildIndex(this.gbxTotais, 0);
            this.Controls.SetChildIndex(this.gbxIssqn, 0);
            this.Controls.SetChildIndex(this.tbcCorpo, 0);
            this.Controls.SetChildIndex(this.tspOpcoes, 0);
            this.Controls.SetChildIndex(this.gbxCabecalho, 0);
            this.Controls.SetChildIndex(this.uscButtonCompra, 0);
            this.Controls.SetChildIndex(this.uscButtonEntrada, 0);
            this.Controls.SetChildIndex(this.btnGerenciaCustos, 0);
            this.Controls.SetChildIndex(this.btnComparacao, 0);
            this.Controls.SetChildIndex(this.gbxNovoProduto, 0);
            this.Controls.SetChildIndex(this.btnEventos, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxCabecalho.ResumeLayout(false);
            this.gbxCabecalho.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNotaEntrada)).EndInit();
            this.tbcCorpo.ResumeLayout(false);
            this.tbpDadosNFe.ResumeLayout(false);
            this.gbxDadosNFe.ResumeLayout(false);
            this.gbxDadosNFe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFormasPagamento)).EndInit();
            this.gbxEmitente.ResumeLayout(false);
            this.gbxEmitente.PerformLayout();
            this.tbpItens.ResumeLayout(false);
            this.tbpItens.PerformLayout();
            this.cmsSelectAllProdutosOpcoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgProdutos)).EndInit();
            this.cmsItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            this.tbpTransporte.ResumeLayout(false);
            this.gbxModalidadeFrete.ResumeLayout(false);
            this.gbxVolumes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgVolumes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVolumes)).EndInit();
            this.gbxTransportadora.ResumeLayout(false);
            this.gbxTransportadora.PerformLayout();
            this.pnlVeiculo.ResumeLayout(false);
            this.pnlVeiculo.PerformLayout();
            this.gbxVeiculo.ResumeLayout(false);
            this.gbxVeiculo.PerformLayout();
            this.tbpCobranca.ResumeLayout(false);
            this.gbxDuplicatas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgDuplicatas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDuplicatas)).EndInit();
            this.gbxFatura.ResumeLayout(false);
            this.gbxFatura.PerformLayout();
            this.tbpInformacoesAdicionais.ResumeLayout(false);
            this.gbxProcessosReferenciados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgProcessosReferenciados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProcessosReferenciados)).EndInit();
            this.gbxObsContribuinte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgObsContribuinte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsObsContribuinte)).EndInit();
            this.gbxInformacoesComplementares.ResumeLayout(false);
            this.gbxInformacoesComplementares.PerformLayout();
            this.gbxIcms.ResumeLayout(false);
            this.gbxIcms.PerformLayout();
            this.tspOpcoes.ResumeLayout(false);
            this.tspOpcoes.PerformLayout();
            this.gbxIssqn.ResumeLayout(false);
            this.gbxIssqn.PerformLayout();
            this.gbxOutrosImpostos.ResumeLayout(false);
            this.gbxOutrosImpostos.PerformLayout();
            this.gbxTotais.ResumeLayout(false);
            this.gbxTotais.PerformLayout();
            this.gbxNovoProduto.ResumeLayout(false);
            this.gbxNovoProduto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModalidadesBCICMSNovoProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSitTribIcmsNovoProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUnidade)).EndInit();
            this.gbxTotalFCP.ResumeLayout(false);
            this.gbxTotalFCP.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
