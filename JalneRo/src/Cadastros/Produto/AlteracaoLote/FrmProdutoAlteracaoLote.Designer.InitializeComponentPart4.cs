namespace JalneRo.Cadastros.Produto.AlteracaoLote
{
	partial class FrmProdutoAlteracaoLote
	{
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
                private void InitializeComponentPart4()
		{
                        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProdutoAlteracaoLote));
            this.labelDefault69.TabIndex = 6;
            this.labelDefault69.Text = "Alíq. efet. %:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.AutoState_User = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.EnabledAnteriorBusca = false;
            this.label3.Location = new System.Drawing.Point(7, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Alíq. %:";
            // 
            // txtAliquotaIcms
            // 
            this.txtAliquotaIcms.AutoState_User = false;
            this.txtAliquotaIcms.BackColor = System.Drawing.SystemColors.Window;
            this.txtAliquotaIcms.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoBase, "ValorAliquotaICMS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaIcms.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsProdutoBase, "TemAliquotaICMS", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtAliquotaIcms.EnabledAnteriorBusca = false;
            this.txtAliquotaIcms.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtAliquotaIcms.Location = new System.Drawing.Point(56, 67);
            this.txtAliquotaIcms.Name = "txtAliquotaIcms";
            this.txtAliquotaIcms.Size = new System.Drawing.Size(45, 20);
            this.txtAliquotaIcms.TabIndex = 5;
            this.txtAliquotaIcms.Text = "0";
            this.txtAliquotaIcms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaIcms.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Quantidade4Casas;
            this.txtAliquotaIcms.ValorPadrao_User = "0";
            // 
            // txtReducaoBcIcms
            // 
            this.txtReducaoBcIcms.AutoState_User = false;
            this.txtReducaoBcIcms.BackColor = System.Drawing.SystemColors.Window;
            this.txtReducaoBcIcms.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoBase, "PercentualReducaoBCICMS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtReducaoBcIcms.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcms, "TemPercentualReducaoBC", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtReducaoBcIcms.EnabledAnteriorBusca = false;
            this.txtReducaoBcIcms.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtReducaoBcIcms.Location = new System.Drawing.Point(56, 41);
            this.txtReducaoBcIcms.Name = "txtReducaoBcIcms";
            this.txtReducaoBcIcms.Size = new System.Drawing.Size(45, 20);
            this.txtReducaoBcIcms.TabIndex = 3;
            this.txtReducaoBcIcms.Text = "0";
            this.txtReducaoBcIcms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReducaoBcIcms.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Quantidade4Casas;
            this.txtReducaoBcIcms.ValorPadrao_User = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.AutoState_User = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.EnabledAnteriorBusca = false;
            this.label2.Location = new System.Drawing.Point(6, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Red. %:";
            // 
            // cmbModalidadeIcms
            // 
            this.cmbModalidadeIcms.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbModalidadeIcms.AutoState_User = false;
            this.cmbModalidadeIcms.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbModalidadeIcms.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsProdutoBase, "ModalidadeBCICMS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbModalidadeIcms.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcms, "TemModalidadeDeterminacaoBC", true));
            this.cmbModalidadeIcms.DataSource = this.bdsModalidadesBCICMS;
            this.cmbModalidadeIcms.DisplayMember = "Descricao";
            this.cmbModalidadeIcms.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbModalidadeIcms.EnabledAnteriorBusca = false;
            this.cmbModalidadeIcms.FormattingEnabled = true;
            this.cmbModalidadeIcms.Location = new System.Drawing.Point(56, 14);
            this.cmbModalidadeIcms.Name = "cmbModalidadeIcms";
            this.cmbModalidadeIcms.ReadOnly_User = false;
            this.cmbModalidadeIcms.Size = new System.Drawing.Size(230, 21);
            this.cmbModalidadeIcms.TabIndex = 1;
            this.cmbModalidadeIcms.ValueMember = "Codigo";
            // 
            // bdsModalidadesBCICMS
            // 
            this.bdsModalidadesBCICMS.DataMember = "ModalidadesBCICMS";
            this.bdsModalidadesBCICMS.DataSource = this.bdsProdutoBase;
            this.bdsModalidadesBCICMS.SupportsSorting_User = true;
            // 
            // labelDefault17
            // 
            this.labelDefault17.AutoSize = true;
            this.labelDefault17.AutoState_User = true;
            this.labelDefault17.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault17.EnabledAnteriorBusca = false;
            this.labelDefault17.Location = new System.Drawing.Point(16, 17);
            this.labelDefault17.Name = "labelDefault17";
            this.labelDefault17.Size = new System.Drawing.Size(34, 13);
            this.labelDefault17.TabIndex = 0;
            this.labelDefault17.Text = "Mod.:";
            // 
            // cmbSitTribIcms
            // 
            this.cmbSitTribIcms.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSitTribIcms.AutoState_User = false;
            this.cmbSitTribIcms.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbSitTribIcms.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsProdutoBase, "SitTribICMS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbSitTribIcms.DataSource = this.bdsSitTribIcms;
            this.cmbSitTribIcms.DisplayMember = "CodigoDescricao";
            this.cmbSitTribIcms.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbSitTribIcms.EnabledAnteriorBusca = false;
            this.cmbSitTribIcms.FormattingEnabled = true;
            this.cmbSitTribIcms.Location = new System.Drawing.Point(61, 14);
            this.cmbSitTribIcms.Name = "cmbSitTribIcms";
            this.cmbSitTribIcms.ReadOnly_User = false;
            this.cmbSitTribIcms.Size = new System.Drawing.Size(655, 21);
            this.cmbSitTribIcms.TabIndex = 1;
            this.cmbSitTribIcms.ValueMember = "Codigo";
            // 
            // labelDefault27
            // 
            this.labelDefault27.AutoSize = true;
            this.labelDefault27.AutoState_User = true;
            this.labelDefault27.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault27.EnabledAnteriorBusca = false;
            this.labelDefault27.Location = new System.Drawing.Point(5, 17);
            this.labelDefault27.Name = "labelDefault27";
            this.labelDefault27.Size = new System.Drawing.Size(45, 13);
            this.labelDefault27.TabIndex = 0;
            this.labelDefault27.Text = "Sit. trib.:";
            // 
            // chkInfomarPis
            // 
            this.chkInfomarPis.AutoSize = true;
            this.chkInfomarPis.AutoState_User = true;
            this.chkInfomarPis.BackColor = System.Drawing.Color.Transparent;
            this.chkInfomarPis.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsProdutoBase, "InformarPis", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkInfomarPis.Enabled = false;
            this.chkInfomarPis.EnabledAnteriorBusca = false;
            this.chkInfomarPis.Location = new System.Drawing.Point(18, 176);
            this.chkInfomarPis.Name = "chkInfomarPis";
            this.chkInfomarPis.Size = new System.Drawing.Size(46, 17);
            this.chkInfomarPis.TabIndex = 5;
            this.chkInfomarPis.Text = "PIS:";
            this.chkInfomarPis.UseVisualStyleBackColor = false;
            this.chkInfomarPis.CheckedChanged += new System.EventHandler(this.chkInfomarPis_CheckedChanged);
            // 
            // gbxPis
            // 
            this.gbxPis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxPis.AutoState_User = false;
            this.gbxPis.BackColor = System.Drawing.Color.Transparent;
            this.gbxPis.Controls.Add(this.labelDefault70);
            this.gbxPis.Controls.Add(this.uscBuscaNatRecPis);
            this.gbxPis.Controls.Add(this.txtAliquotaPis);
            this.gbxPis.Controls.Add(this.cmbSitTribPis);
            this.gbxPis.Controls.Add(this.labelDefault19);
            this.gbxPis.Controls.Add(this.labelDefault20);
            this.gbxPis.Enabled = false;
            this.gbxPis.EnabledAnteriorBusca = false;
            this.gbxPis.Location = new System.Drawing.Point(5, 179);
            this.gbxPis.Name = "gbxPis";
            this.gbxPis.Size = new System.Drawing.Size(359, 69);
            this.gbxPis.TabIndex = 6;
            this.gbxPis.TabStop = false;
            // 
            // labelDefault70
            // 
            this.labelDefault70.AutoSize = true;
            this.labelDefault70.AutoState_User = true;
            this.labelDefault70.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault70.EnabledAnteriorBusca = false;
            this.labelDefault70.Location = new System.Drawing.Point(6, 45);
            this.labelDefault70.Name = "labelDefault70";
            this.labelDefault70.Size = new System.Drawing.Size(51, 13);
            this.labelDefault70.TabIndex = 4;
            this.labelDefault70.Text = "Nat. rec.:";
            // 
            // uscBuscaNatRecPis
            // 
            this.uscBuscaNatRecPis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaNatRecPis.AutoState_User = false;
            this.uscBuscaNatRecPis.BackColor = System.Drawing.Color.AliceBlue;
            this.uscBuscaNatRecPis.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoBase, "NaturezaReceitaPisDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaNatRecPis.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsProdutoBase, "TemTabelasNaturezaReceitaPis", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaNatRecPis.EnabledAnteriorBusca = false;
            this.uscBuscaNatRecPis.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaNatRecPis.FrmModeloBusca = this.frmNaturezaReceitaPisBusca;
            this.uscBuscaNatRecPis.Location = new System.Drawing.Point(67, 41);
            this.uscBuscaNatRecPis.MostrarBotao = true;
            this.uscBuscaNatRecPis.Name = "uscBuscaNatRecPis";
            this.uscBuscaNatRecPis.ReadOnly_User = false;
            this.uscBuscaNatRecPis.Size = new System.Drawing.Size(285, 22);
            this.uscBuscaNatRecPis.TabIndex = 5;
            this.uscBuscaNatRecPis.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.AlfaNumerico;
            this.uscBuscaNatRecPis.Buscando_User += new System.ComponentModel.CancelEventHandler(this.uscBuscaNatRecPis_Buscando_User);
            this.uscBuscaNatRecPis.Limpar_User += new System.EventHandler(this.uscBuscaNatRecPis_Limpar_User);
            // 
            // frmNaturezaReceitaPisBusca
            // 
            this.frmNaturezaReceitaPisBusca.AbreFiltrado_User = true;
            this.frmNaturezaReceitaPisBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmNaturezaReceitaPisBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmNaturezaReceitaPisBusca.ClientSize = new System.Drawing.Size(636, 366);
            this.frmNaturezaReceitaPisBusca.ExibirColunaTabela = true;
            this.frmNaturezaReceitaPisBusca.FrmModeloBusca = null;
            this.frmNaturezaReceitaPisBusca.FrmOwner = null;
            this.frmNaturezaReceitaPisBusca.HelpKeyword_User = null;
            this.frmNaturezaReceitaPisBusca.KeyPreview = true;
            this.frmNaturezaReceitaPisBusca.Location = new System.Drawing.Point(96, 36);
            this.frmNaturezaReceitaPisBusca.MinimizeBox = false;
            this.frmNaturezaReceitaPisBusca.MinimumSize = new System.Drawing.Size(652, 405);
            this.frmNaturezaReceitaPisBusca.Name = "frmNaturezaReceitaPisBusca";
            this.frmNaturezaReceitaPisBusca.ShowIcon = false;
            this.frmNaturezaReceitaPisBusca.ShowInTaskbar = false;
            this.frmNaturezaReceitaPisBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmNaturezaReceitaPisBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmNaturezaReceitaPisBusca.Tabelas = null;
            this.frmNaturezaReceitaPisBusca.Text = "Buscar Natureza da Receita";
            this.frmNaturezaReceitaPisBusca.Visible = false;
            this.frmNaturezaReceitaPisBusca.btnInAltClick_user += new System.EventHandler(this.frmNaturezaReceitaPisBusca_btnInAltClick_user);
            // 
            // txtAliquotaPis
            // 
            this.txtAliquotaPis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAliquotaPis.AutoState_User = false;
            this.txtAliquotaPis.BackColor = System.Drawing.SystemColors.Window;
            this.txtAliquotaPis.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoBase, "AliquotaPis", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaPis.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribPis, "TemAliquotaEmPercentual", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtAliquotaPis.EnabledAnteriorBusca = false;
            this.txtAliquotaPis.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtAliquotaPis.Location = new System.Drawing.Point(291, 15);
            this.txtAliquotaPis.Name = "txtAliquotaPis";
            this.txtAliquotaPis.Size = new System.Drawing.Size(60, 20);
            this.txtAliquotaPis.TabIndex = 3;
            this.txtAliquotaPis.Text = "0";
            this.txtAliquotaPis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaPis.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Quantidade4Casas;
            this.txtAliquotaPis.ValorPadrao_User = "0";
            // 
            // bdsSitTribPis
            // 
            this.bdsSitTribPis.DataMember = "SituacoesTributariasPis";
            this.bdsSitTribPis.DataSource = this.bdsProdutoBase;
            this.bdsSitTribPis.SupportsSorting_User = true;
            // 
            // cmbSitTribPis
            // 
            this.cmbSitTribPis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSitTribPis.AutoState_User = false;
            this.cmbSitTribPis.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbSitTribPis.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsProdutoBase, "SitTribPis", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbSitTribPis.DataSource = this.bdsSitTribPis;
            this.cmbSitTribPis.DisplayMember = "CodigoDescricao";
            this.cmbSitTribPis.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbSitTribPis.EnabledAnteriorBusca = false;
            this.cmbSitTribPis.FormattingEnabled = true;
            this.cmbSitTribPis.Location = new System.Drawing.Point(68, 15);
            this.cmbSitTribPis.Name = "cmbSitTribPis";
            this.cmbSitTribPis.ReadOnly_User = false;
            this.cmbSitTribPis.Size = new System.Drawing.Size(168, 21);
            this.cmbSitTribPis.TabIndex = 1;
            this.cmbSitTribPis.ValueMember = "Codigo";
            // 
            // labelDefault19
            // 
            this.labelDefault19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault19.AutoSize = true;
            this.labelDefault19.AutoState_User = true;
            this.labelDefault19.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault19.EnabledAnteriorBusca = false;
            this.labelDefault19.Location = new System.Drawing.Point(242, 18);
            this.labelDefault19.Name = "labelDefault19";
            this.labelDefault19.Size = new System.Drawing.Size(43, 13);
            this.labelDefault19.TabIndex = 2;
            this.labelDefault19.Text = "Alíq. %:";
            // 
            // labelDefault20
            // 
            this.labelDefault20.AutoSize = true;
            this.labelDefault20.AutoState_User = true;
            this.labelDefault20.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault20.EnabledAnteriorBusca = false;
            this.labelDefault20.Location = new System.Drawing.Point(12, 18);
            this.labelDefault20.Name = "labelDefault20";
            this.labelDefault20.Size = new System.Drawing.Size(45, 13);
            this.labelDefault20.TabIndex = 0;
            this.labelDefault20.Text = "Sit. trib.:";
            // 
            // gbxCofins
            // 
            this.gbxCofins.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCofins.AutoState_User = false;
            this.gbxCofins.BackColor = System.Drawing.Color.Transparent;
            this.gbxCofins.Controls.Add(this.cmbSitTribCofins);
            this.gbxCofins.Controls.Add(this.labelDefault72);
            this.gbxCofins.Controls.Add(this.uscBuscaNatRecCofins);
            this.gbxCofins.Controls.Add(this.txtAliquotaCofins);
            this.gbxCofins.Controls.Add(this.labelDefault21);
            this.gbxCofins.Controls.Add(this.labelDefault22);
            this.gbxCofins.Enabled = false;
            this.gbxCofins.EnabledAnteriorBusca = false;
            this.gbxCofins.Location = new System.Drawing.Point(370, 179);
            this.gbxCofins.Name = "gbxCofins";
            this.gbxCofins.Size = new System.Drawing.Size(359, 69);
            this.gbxCofins.TabIndex = 8;
            this.gbxCofins.TabStop = false;
            // 
            // cmbSitTribCofins
            // 
            this.cmbSitTribCofins.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSitTribCofins.AutoState_User = false;
            this.cmbSitTribCofins.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbSitTribCofins.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsProdutoBase, "SitTribCofins", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbSitTribCofins.DataSource = this.bdsSitTribCofins;
            this.cmbSitTribCofins.DisplayMember = "CodigoDescricao";
            this.cmbSitTribCofins.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbSitTribCofins.EnabledAnteriorBusca = false;
            this.cmbSitTribCofins.FormattingEnabled = true;
            this.cmbSitTribCofins.Location = new System.Drawing.Point(68, 15);
            this.cmbSitTribCofins.Name = "cmbSitTribCofins";
            this.cmbSitTribCofins.ReadOnly_User = false;
            this.cmbSitTribCofins.Size = new System.Drawing.Size(168, 21);
            this.cmbSitTribCofins.TabIndex = 1;
            this.cmbSitTribCofins.ValueMember = "Codigo";
            // 
            // bdsSitTribCofins
            // 
            this.bdsSitTribCofins.DataMember = "SituacoesTributariasCofins";
            this.bdsSitTribCofins.DataSource = this.bdsProdutoBase;
            this.bdsSitTribCofins.SupportsSorting_User = true;
            // 
            // labelDefault72
            // 
            this.labelDefault72.AutoSize = true;
            this.labelDefault72.AutoState_User = true;
            this.labelDefault72.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault72.EnabledAnteriorBusca = false;
            this.labelDefault72.Location = new System.Drawing.Point(6, 45);
            this.labelDefault72.Name = "labelDefault72";
            this.labelDefault72.Size = new System.Drawing.Size(51, 13);
            this.labelDefault72.TabIndex = 4;
            this.labelDefault72.Text = "Nat. rec.:";
            // 
            // uscBuscaNatRecCofins
            // 
            this.uscBuscaNatRecCofins.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaNatRecCofins.AutoState_User = false;
            this.uscBuscaNatRecCofins.BackColor = System.Drawing.Color.AliceBlue;
            this.uscBuscaNatRecCofins.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoBase, "NaturezaReceitaCofinsDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaNatRecCofins.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsProdutoBase, "TemTabelasNaturezaReceitaCofins", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaNatRecCofins.EnabledAnteriorBusca = false;
            this.uscBuscaNatRecCofins.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaNatRecCofins.FrmModeloBusca = this.frmNaturezaReceitaCofinsBusca;
            this.uscBuscaNatRecCofins.Location = new System.Drawing.Point(67, 41);
            this.uscBuscaNatRecCofins.MostrarBotao = true;
            this.uscBuscaNatRecCofins.Name = "uscBuscaNatRecCofins";
            this.uscBuscaNatRecCofins.ReadOnly_User = false;
            this.uscBuscaNatRecCofins.Size = new System.Drawing.Size(285, 22);
            this.uscBuscaNatRecCofins.TabIndex = 5;
            this.uscBuscaNatRecCofins.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.AlfaNumerico;
            this.uscBuscaNatRecCofins.Buscando_User += new System.ComponentModel.CancelEventHandler(this.uscBuscaNatRecCofins_Buscando_User);
            this.uscBuscaNatRecCofins.Limpar_User += new System.EventHandler(this.uscBuscaNatRecCofins_Limpar_User);
            // 
            // frmNaturezaReceitaCofinsBusca
            // 
            this.frmNaturezaReceitaCofinsBusca.AbreFiltrado_User = true;
            this.frmNaturezaReceitaCofinsBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmNaturezaReceitaCofinsBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmNaturezaReceitaCofinsBusca.ClientSize = new System.Drawing.Size(636, 366);
            this.frmNaturezaReceitaCofinsBusca.Cursor = System.Windows.Forms.Cursors.Default;
            this.frmNaturezaReceitaCofinsBusca.ExibirColunaTabela = true;
            this.frmNaturezaReceitaCofinsBusca.FrmModeloBusca = null;
            this.frmNaturezaReceitaCofinsBusca.FrmOwner = null;
            this.frmNaturezaReceitaCofinsBusca.HelpKeyword_User = null;
            this.frmNaturezaReceitaCofinsBusca.KeyPreview = true;
            this.frmNaturezaReceitaCofinsBusca.Location = new System.Drawing.Point(0, 0);
            this.frmNaturezaReceitaCofinsBusca.MinimizeBox = false;
            this.frmNaturezaReceitaCofinsBusca.MinimumSize = new System.Drawing.Size(652, 405);
            this.frmNaturezaReceitaCofinsBusca.Name = "frmNaturezaReceitaCofinsBusca";
            this.frmNaturezaReceitaCofinsBusca.ShowIcon = false;
            this.frmNaturezaReceitaCofinsBusca.ShowInTaskbar = false;
            this.frmNaturezaReceitaCofinsBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmNaturezaReceitaCofinsBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmNaturezaReceitaCofinsBusca.Tabelas = null;
            this.frmNaturezaReceitaCofinsBusca.Text = "Buscar Natureza da Receita";
            this.frmNaturezaReceitaCofinsBusca.Visible = false;
            this.frmNaturezaReceitaCofinsBusca.btnInAltClick_user += new System.EventHandler(this.frmNaturezaReceitaCofinsBusca_btnInAltClick_user);
            // 
            // txtAliquotaCofins
            // 
            this.txtAliquotaCofins.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAliquotaCofins.AutoState_User = false;
            this.txtAliquotaCofins.BackColor = System.Drawing.SystemColors.Window;
            this.txtAliquotaCofins.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoBase, "AliquotaCofins", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaCofins.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribCofins, "TemAliquotaPercentual", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtAliquotaCofins.EnabledAnteriorBusca = false;
            this.txtAliquotaCofins.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtAliquotaCofins.Location = new System.Drawing.Point(291, 15);
            this.txtAliquotaCofins.Name = "txtAliquotaCofins";
            this.txtAliquotaCofins.Size = new System.Drawing.Size(60, 20);
            this.txtAliquotaCofins.TabIndex = 3;
            this.txtAliquotaCofins.Text = "0";
            this.txtAliquotaCofins.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaCofins.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Quantidade4Casas;
            this.txtAliquotaCofins.ValorPadrao_User = "0";
            // 
            // labelDefault21
            // 
            this.labelDefault21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault21.AutoSize = true;
            this.labelDefault21.AutoState_User = true;
            this.labelDefault21.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault21.EnabledAnteriorBusca = false;
            this.labelDefault21.Location = new System.Drawing.Point(242, 18);
            this.labelDefault21.Name = "labelDefault21";
            this.labelDefault21.Size = new System.Drawing.Size(43, 13);
            this.labelDefault21.TabIndex = 2;
            this.labelDefault21.Text = "Alíq. %:";
            // 
            // labelDefault22
            // 
            this.labelDefault22.AutoSize = true;
            this.labelDefault22.AutoState_User = true;
            this.labelDefault22.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault22.EnabledAnteriorBusca = false;
            this.labelDefault22.Location = new System.Drawing.Point(12, 18);
            this.labelDefault22.Name = "labelDefault22";
            this.labelDefault22.Size = new System.Drawing.Size(45, 13);
            this.labelDefault22.TabIndex = 0;
            this.labelDefault22.Text = "Sit. trib.:";
            // 
            // lnkAbrirConfigFiscalPadrao
            // 
            this.lnkAbrirConfigFiscalPadrao.AutoState_User = false;
            this.lnkAbrirConfigFiscalPadrao.EnabledAnteriorBusca = false;
            this.lnkAbrirConfigFiscalPadrao.Image = ((System.Drawing.Image)(resources.GetObject("lnkAbrirConfigFiscalPadrao.Image")));
            this.lnkAbrirConfigFiscalPadrao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkAbrirConfigFiscalPadrao.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkAbrirConfigFiscalPadrao.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkAbrirConfigFiscalPadrao.Location = new System.Drawing.Point(552, 354);
            this.lnkAbrirConfigFiscalPadrao.Name = "lnkAbrirConfigFiscalPadrao";
            this.lnkAbrirConfigFiscalPadrao.Size = new System.Drawing.Size(178, 21);
            this.lnkAbrirConfigFiscalPadrao.TabIndex = 10;
            this.lnkAbrirConfigFiscalPadrao.TabStop = true;
            this.lnkAbrirConfigFiscalPadrao.Text = "Configuração fiscal padrão...";
            this.lnkAbrirConfigFiscalPadrao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkAbrirConfigFiscalPadrao.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAbrirConfigFiscalPadrao_LinkClicked);
            // 
            // labelDefault23
            // 
            this.labelDefault23.AutoSize = true;
            this.labelDefault23.AutoState_User = true;
            this.labelDefault23.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault23.EnabledAnteriorBusca = false;
            this.labelDefault23.Location = new System.Drawing.Point(2, 358);
            this.labelDefault23.Name = "labelDefault23";
            this.labelDefault23.Size = new System.Drawing.Size(365, 13);
            this.labelDefault23.TabIndex = 9;
            this.labelDefault23.Text = "* Será utilizada a configuração fiscal padrão para os itens não configurados.";
            // 
            // chkAlterarCOFINS
            // 
            this.chkAlterarCOFINS.AutoSize = true;
            this.chkAlterarCOFINS.AutoState_User = true;
            this.chkAlterarCOFINS.BackColor = System.Drawing.Color.Transparent;
            this.chkAlterarCOFINS.EnabledAnteriorBusca = false;
            this.chkAlterarCOFINS.Location = new System.Drawing.Point(186, 8);
            this.chkAlterarCOFINS.Name = "chkAlterarCOFINS";
            this.chkAlterarCOFINS.Size = new System.Drawing.Size(98, 17);
            this.chkAlterarCOFINS.TabIndex = 2;
            this.chkAlterarCOFINS.Text = "Alterar COFINS";
            this.chkAlterarCOFINS.UseVisualStyleBackColor = false;
            this.chkAlterarCOFINS.CheckedChanged += new System.EventHandler(this.chkAlterarCOFINS_CheckedChanged);
            // 
            // chkAlterarPIS
            // 
            this.chkAlterarPIS.AutoSize = true;
            this.chkAlterarPIS.AutoState_User = true;
            this.chkAlterarPIS.BackColor = System.Drawing.Color.Transparent;
            this.chkAlterarPIS.EnabledAnteriorBusca = false;
            this.chkAlterarPIS.Location = new System.Drawing.Point(104, 8);
            this.chkAlterarPIS.Name = "chkAlterarPIS";
            this.chkAlterarPIS.Size = new System.Drawing.Size(76, 17);
            this.chkAlterarPIS.TabIndex = 1;
            this.chkAlterarPIS.Text = "Alterar PIS";
            this.chkAlterarPIS.UseVisualStyleBackColor = false;
            this.chkAlterarPIS.CheckedChanged += new System.EventHandler(this.chkAlterarPIS_CheckedChanged);
            // 
            // chkAlterarICMS
            // 
            this.chkAlterarICMS.AutoSize = true;
            this.chkAlterarICMS.AutoState_User = true;
            this.chkAlterarICMS.BackColor = System.Drawing.Color.Transparent;
            this.chkAlterarICMS.EnabledAnteriorBusca = false;
            this.chkAlterarICMS.Location = new System.Drawing.Point(13, 8);
            this.chkAlterarICMS.Name = "chkAlterarICMS";
            this.chkAlterarICMS.Size = new System.Drawing.Size(85, 17);
            this.chkAlterarICMS.TabIndex = 0;
            this.chkAlterarICMS.Text = "Alterar ICMS";
            this.chkAlterarICMS.UseVisualStyleBackColor = false;
            this.chkAlterarICMS.CheckedChanged += new System.EventHandler(this.chkAlterarICMS_CheckedChanged);
            // 
            // tbpFiscalEntrada
            // 
            this.tbpFiscalEntrada.AutoState_User = true;
            this.tbpFiscalEntrada.BackColor = System.Drawing.Color.Transparent;
            this.tbpFiscalEntrada.Controls.Add(this.linkLabelDefault1);
            this.tbpFiscalEntrada.Controls.Add(this.labelDefault1);
            this.tbpFiscalEntrada.Controls.Add(this.chkAlterarCOFINSEntrada);
            this.tbpFiscalEntrada.Controls.Add(this.chkAlterarPISEntrada);
            this.tbpFiscalEntrada.Controls.Add(this.chkAlterarICMSEntrada);
            this.tbpFiscalEntrada.Controls.Add(this.chkInformarIcmsEntrada);
            this.tbpFiscalEntrada.Controls.Add(this.gbxIcmsEntrada);
            this.tbpFiscalEntrada.Controls.Add(this.chkInformarPisEntrada);
            this.tbpFiscalEntrada.Controls.Add(this.chkInformarCofinsEntrada);
            this.tbpFiscalEntrada.Controls.Add(this.gbxPisEntrada);
            this.tbpFiscalEntrada.Controls.Add(this.gbxCofinsEntrada);
            this.tbpFiscalEntrada.EnabledAnteriorBusca = false;
            this.tbpFiscalEntrada.Location = new System.Drawing.Point(4, 22);
            this.tbpFiscalEntrada.Name = "tbpFiscalEntrada";
            this.tbpFiscalEntrada.Padding = new System.Windows.Forms.Padding(3);
            this.tbpFiscalEntrada.Size = new System.Drawing.Size(735, 388);
            this.tbpFiscalEntrada.TabIndex = 4;
            this.tbpFiscalEntrada.Text = "Fiscal - Entrada";
            this.tbpFiscalEntrada.UseVisualStyleBackColor = true;
            // 
            // linkLabelDefault1
            // 
            this.linkLabelDefault1.AutoState_User = false;
            this.linkLabelDefault1.EnabledAnteriorBusca = false;
            this.linkLabelDefault1.Image = ((System.Drawing.Image)(resources.GetObject("linkLabelDefault1.Image")));
            this.linkLabelDefault1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabelDefault1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelDefault1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.linkLabelDefault1.Location = new System.Drawing.Point(552, 330);
            this.linkLabelDefault1.Name = "linkLabelDefault1";
            this.linkLabelDefault1.Size = new System.Drawing.Size(178, 21);
            this.linkLabelDefault1.TabIndex = 10;
            this.linkLabelDefault1.TabStop = true;
            this.linkLabelDefault1.Text = "Configuração fiscal padrão...";
            this.linkLabelDefault1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linkLabelDefault1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAbrirConfigFiscalPadrao_LinkClicked);
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(2, 334);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(365, 13);
            this.labelDefault1.TabIndex = 9;
            this.labelDefault1.Text = "* Será utilizada a configuração fiscal padrão para os itens não configurados.";
            // 
            // chkAlterarCOFINSEntrada
            // 
            this.chkAlterarCOFINSEntrada.AutoSize = true;
            this.chkAlterarCOFINSEntrada.AutoState_User = true;
            this.chkAlterarCOFINSEntrada.BackColor = System.Drawing.Color.Transparent;
            this.chkAlterarCOFINSEntrada.EnabledAnteriorBusca = false;
            this.chkAlterarCOFINSEntrada.Location = new System.Drawing.Point(186, 10);
            this.chkAlterarCOFINSEntrada.Name = "chkAlterarCOFINSEntrada";
            this.chkAlterarCOFINSEntrada.Size = new System.Drawing.Size(98, 17);
            this.chkAlterarCOFINSEntrada.TabIndex = 2;
            this.chkAlterarCOFINSEntrada.Text = "Alterar COFINS";
            this.chkAlterarCOFINSEntrada.UseVisualStyleBackColor = false;
            this.chkAlterarCOFINSEntrada.CheckedChanged += new System.EventHandler(this.chkAlterarCOFINSEntrada_CheckedChanged);
            // 
            // chkAlterarPISEntrada
            // 
            this.chkAlterarPISEntrada.AutoSize = true;
            this.chkAlterarPISEntrada.AutoState_User = true;
            this.chkAlterarPISEntrada.BackColor = System.Drawing.Color.Transparent;
            this.chkAlterarPISEntrada.EnabledAnteriorBusca = false;
            this.chkAlterarPISEntrada.Location = new System.Drawing.Point(104, 10);
            this.chkAlterarPISEntrada.Name = "chkAlterarPISEntrada";
            this.chkAlterarPISEntrada.Size = new System.Drawing.Size(76, 17);
            this.chkAlterarPISEntrada.TabIndex = 1;
            this.chkAlterarPISEntrada.Text = "Alterar PIS";
            this.chkAlterarPISEntrada.UseVisualStyleBackColor = false;
            this.chkAlterarPISEntrada.CheckedChanged += new System.EventHandler(this.chkAlterarPISEntrada_CheckedChanged);
            // 
            // chkAlterarICMSEntrada
            // 
            this.chkAlterarICMSEntrada.AutoSize = true;
            this.chkAlterarICMSEntrada.AutoState_User = true;
            this.chkAlterarICMSEntrada.BackColor = System.Drawing.Color.Transparent;
            this.chkAlterarICMSEntrada.EnabledAnteriorBusca = false;
            this.chkAlterarICMSEntrada.Location = new System.Drawing.Point(13, 10);
            this.chkAlterarICMSEntrada.Name = "chkAlterarICMSEntrada";
            this.chkAlterarICMSEntrada.Size = new System.Drawing.Size(85, 17);
            this.chkAlterarICMSEntrada.TabIndex = 0;
            this.chkAlterarICMSEntrada.Text = "Alterar ICMS";
            this.chkAlterarICMSEntrada.UseVisualStyleBackColor = false;
            this.chkAlterarICMSEntrada.CheckedChanged += new System.EventHandler(this.chkAlterarICMSEntrada_CheckedChanged);
            // 
            // chkInformarIcmsEntrada
            // 
            this.chkInformarIcmsEntrada.AutoSize = true;
            this.chkInformarIcmsEntrada.AutoState_User = true;
            this.chkInformarIcmsEntrada.BackColor = System.Drawing.Color.Transparent;
            this.chkInformarIcmsEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsProdutoBase, "InformarIcmsEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkInformarIcmsEntrada.Enabled = false;
            this.chkInformarIcmsEntrada.EnabledAnteriorBusca = false;
            this.chkInformarIcmsEntrada.Location = new System.Drawing.Point(18, 33);
            this.chkInformarIcmsEntrada.Name = "chkInformarIcmsEntrada";
            this.chkInformarIcmsEntrada.Size = new System.Drawing.Size(55, 17);
            this.chkInformarIcmsEntrada.TabIndex = 3;
            this.chkInformarIcmsEntrada.Text = "ICMS:";
            this.chkInformarIcmsEntrada.UseVisualStyleBackColor = false;
            this.chkInformarIcmsEntrada.CheckedChanged += new System.EventHandler(this.chkInformarIcmsEntrada_CheckedChanged);
            // 
            // gbxIcmsEntrada
            // 
            this.gbxIcmsEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxIcmsEntrada.AutoState_User = false;
            this.gbxIcmsEntrada.Controls.Add(this.gbxIcmsSTEntrada);
            this.gbxIcmsEntrada.Controls.Add(this.gbxIcmsStRetidoAnteriormenteEntrada);
            this.gbxIcmsEntrada.Controls.Add(this.gbxIcmsNormalEntrada);
            this.gbxIcmsEntrada.Controls.Add(this.cmbSitTribIcmsEntrada);
            this.gbxIcmsEntrada.Controls.Add(this.labelDefault43);
            this.gbxIcmsEntrada.Enabled = false;
            this.gbxIcmsEntrada.EnabledAnteriorBusca = false;
            this.gbxIcmsEntrada.Location = new System.Drawing.Point(5, 36);
            this.gbxIcmsEntrada.Name = "gbxIcmsEntrada";
            this.gbxIcmsEntrada.Size = new System.Drawing.Size(724, 141);
            this.gbxIcmsEntrada.TabIndex = 4;
            this.gbxIcmsEntrada.TabStop = false;
            // 
            // gbxIcmsSTEntrada
            // 
            this.gbxIcmsSTEntrada.AutoState_User = false;
            this.gbxIcmsSTEntrada.Controls.Add(this.cmbModalidadeIcmsSTEntrada);
            this.gbxIcmsSTEntrada.Controls.Add(this.labelDefault34);
            this.gbxIcmsSTEntrada.Controls.Add(this.labelDefault35);
            this.gbxIcmsSTEntrada.Controls.Add(this.labelDefault36);
            this.gbxIcmsSTEntrada.Controls.Add(this.labelDefault37);
            this.gbxIcmsSTEntrada.Controls.Add(this.txtReducaoBcIcmsStEntrada);
            this.gbxIcmsSTEntrada.Controls.Add(this.txtAliquotaIcmsSTEntrada);
            this.gbxIcmsSTEntrada.Controls.Add(this.txtMvaIcmsStEntrada);
            this.gbxIcmsSTEntrada.EnabledAnteriorBusca = false;
            this.gbxIcmsSTEntrada.Location = new System.Drawing.Point(262, 40);
            this.gbxIcmsSTEntrada.Name = "gbxIcmsSTEntrada";
            this.gbxIcmsSTEntrada.Size = new System.Drawing.Size(266, 95);
            this.gbxIcmsSTEntrada.TabIndex = 3;
            this.gbxIcmsSTEntrada.TabStop = false;
            this.gbxIcmsSTEntrada.Text = "ST (substituição tributária):";
            // 
            // cmbModalidadeIcmsSTEntrada
            // 
            this.cmbModalidadeIcmsSTEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbModalidadeIcmsSTEntrada.AutoState_User = false;
            this.cmbModalidadeIcmsSTEntrada.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbModalidadeIcmsSTEntrada.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsProdutoBase, "ModalidadeBCSTICMSEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbModalidadeIcmsSTEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcmsEntrada, "TemModalidadeDeterminacaoBCST", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cmbModalidadeIcmsSTEntrada.DataSource = this.bdsModalidadesBCICMSSTEntrada;
            this.cmbModalidadeIcmsSTEntrada.DisplayMember = "Desricao";
            this.cmbModalidadeIcmsSTEntrada.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbModalidadeIcmsSTEntrada.EnabledAnteriorBusca = false;
            this.cmbModalidadeIcmsSTEntrada.FormattingEnabled = true;
            this.cmbModalidadeIcmsSTEntrada.Location = new System.Drawing.Point(56, 14);
            this.cmbModalidadeIcmsSTEntrada.Name = "cmbModalidadeIcmsSTEntrada";
            this.cmbModalidadeIcmsSTEntrada.ReadOnly_User = false;
            this.cmbModalidadeIcmsSTEntrada.Size = new System.Drawing.Size(203, 21);
            this.cmbModalidadeIcmsSTEntrada.TabIndex = 1;
            this.cmbModalidadeIcmsSTEntrada.ValueMember = "Codigo";
            // 
            // bdsSitTribIcmsEntrada
            // 
            this.bdsSitTribIcmsEntrada.DataMember = "SituacoesTributariasICMSEntrada";
            this.bdsSitTribIcmsEntrada.DataSource = this.bdsProdutoBase;
            this.bdsSitTribIcmsEntrada.SupportsSorting_User = true;
            // 
            // bdsModalidadesBCICMSSTEntrada
            // 
            this.bdsModalidadesBCICMSSTEntrada.DataMember = "ModalidadesBCICMSSTEntrada";
            this.bdsModalidadesBCICMSSTEntrada.DataSource = this.bdsProdutoBase;
            this.bdsModalidadesBCICMSSTEntrada.SupportsSorting_User = true;
            // 
            // labelDefault34
            // 
            this.labelDefault34.AutoSize = true;
            this.labelDefault34.AutoState_User = true;
            this.labelDefault34.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault34.EnabledAnteriorBusca = false;
            this.labelDefault34.Location = new System.Drawing.Point(16, 18);
            this.labelDefault34.Name = "labelDefault34";
            this.labelDefault34.Size = new System.Drawing.Size(34, 13);
            this.labelDefault34.TabIndex = 0;
            this.labelDefault34.Text = "Mod.:";
            // 
            // labelDefault35
            // 
            this.labelDefault35.AutoSize = true;
            this.labelDefault35.AutoState_User = true;
            this.labelDefault35.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault35.EnabledAnteriorBusca = false;
            this.labelDefault35.Location = new System.Drawing.Point(7, 70);
            this.labelDefault35.Name = "labelDefault35";
            this.labelDefault35.Size = new System.Drawing.Size(43, 13);
            this.labelDefault35.TabIndex = 4;
            this.labelDefault35.Text = "Alíq. %:";
            // 
            // labelDefault36
            // 
            this.labelDefault36.AutoSize = true;
            this.labelDefault36.AutoState_User = true;
            this.labelDefault36.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault36.EnabledAnteriorBusca = false;
            this.labelDefault36.Location = new System.Drawing.Point(159, 43);
            this.labelDefault36.Name = "labelDefault36";
            this.labelDefault36.Size = new System.Drawing.Size(44, 13);
            this.labelDefault36.TabIndex = 6;
            this.labelDefault36.Text = "MVA %:";
            // 
            // labelDefault37
            // 
            this.labelDefault37.AutoSize = true;
            this.labelDefault37.AutoState_User = true;
            this.labelDefault37.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault37.EnabledAnteriorBusca = false;
            this.labelDefault37.Location = new System.Drawing.Point(6, 43);
            this.labelDefault37.Name = "labelDefault37";
            this.labelDefault37.Size = new System.Drawing.Size(44, 13);
            this.labelDefault37.TabIndex = 2;
            this.labelDefault37.Text = "Red. %:";
            // 
            // txtReducaoBcIcmsStEntrada
            // 
            this.txtReducaoBcIcmsStEntrada.AutoState_User = false;
            this.txtReducaoBcIcmsStEntrada.BackColor = System.Drawing.SystemColors.Window;
            this.txtReducaoBcIcmsStEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoBase, "PercentualReducaoBCSTICMSEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtReducaoBcIcmsStEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcmsEntrada, "TemPercentualReducaoBCST", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtReducaoBcIcmsStEntrada.EnabledAnteriorBusca = false;
            this.txtReducaoBcIcmsStEntrada.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtReducaoBcIcmsStEntrada.Location = new System.Drawing.Point(56, 41);
            this.txtReducaoBcIcmsStEntrada.Name = "txtReducaoBcIcmsStEntrada";
            this.txtReducaoBcIcmsStEntrada.Size = new System.Drawing.Size(50, 20);
            this.txtReducaoBcIcmsStEntrada.TabIndex = 3;
            this.txtReducaoBcIcmsStEntrada.Text = "0";
            this.txtReducaoBcIcmsStEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReducaoBcIcmsStEntrada.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Quantidade4Casas;
            this.txtReducaoBcIcmsStEntrada.ValorPadrao_User = "0";
            // 
            // txtAliquotaIcmsSTEntrada
            // 
            this.txtAliquotaIcmsSTEntrada.AutoState_User = false;
            this.txtAliquotaIcmsSTEntrada.BackColor = System.Drawing.SystemColors.Window;
            this.txtAliquotaIcmsSTEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoBase, "ValorAliquotaSTICMSEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
        }
    }
}
