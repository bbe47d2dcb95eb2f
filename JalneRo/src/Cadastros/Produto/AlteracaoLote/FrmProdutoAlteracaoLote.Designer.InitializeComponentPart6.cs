/*
 * Lays out catalog, iFood, Tray, dimension and notes controls; most checkboxes start
 * Indeterminate.
 */
using JalneRo.Padroes;
using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Produto.AlteracaoLote
{
    public partial class FrmProdutoAlteracaoLote :
        JalneRo.Padroes.FrmModeloSimple
    {
		#region UI
		private void InitializeComponentPart6()
		{
			this.txtPrecoMenuDigital.Size = new System.Drawing.Size(100, 20);
			this.txtPrecoMenuDigital.TabIndex = 1;
			this.txtPrecoMenuDigital.Text = "0";
			this.txtPrecoMenuDigital.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPrecoMenuDigital.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.DuasCasaDecimaisComDescricaoMoedaReais;
			this.txtPrecoMenuDigital.ValorPadrao_User = "";
			// 
			// pnlCatalogo
			// 
			this.pnlCatalogo.AutoState_User = true;
			this.pnlCatalogo.BackColor = System.Drawing.Color.Transparent;
			this.pnlCatalogo.Controls.Add(this.chkProdutoCatalogoOnline);
			this.pnlCatalogo.Controls.Add(this.gbxPrecoCatalogo);
			this.pnlCatalogo.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlCatalogo.EnabledAnteriorBusca = false;
			this.pnlCatalogo.Location = new System.Drawing.Point(8, 144);
			this.pnlCatalogo.Name = "pnlCatalogo";
			this.pnlCatalogo.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.pnlCatalogo.Size = new System.Drawing.Size(707, 111);
			this.pnlCatalogo.TabIndex = 2;
			// 
			// chkProdutoCatalogoOnline
			// 
			this.chkProdutoCatalogoOnline.AutoSize = true;
			this.chkProdutoCatalogoOnline.AutoState_User = false;
			this.chkProdutoCatalogoOnline.BackColor = System.Drawing.Color.Transparent;
			this.chkProdutoCatalogoOnline.Checked = true;
			this.chkProdutoCatalogoOnline.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			this.chkProdutoCatalogoOnline.EnabledAnteriorBusca = false;
			this.chkProdutoCatalogoOnline.Location = new System.Drawing.Point(12, 7);
			this.chkProdutoCatalogoOnline.Name = "chkProdutoCatalogoOnline";
			this.chkProdutoCatalogoOnline.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.chkProdutoCatalogoOnline.Size = new System.Drawing.Size(101, 20);
			this.chkProdutoCatalogoOnline.TabIndex = 0;
			this.chkProdutoCatalogoOnline.Text = "Catálogo Online";
			this.chkProdutoCatalogoOnline.ThreeState = true;
			this.chkProdutoCatalogoOnline.UseVisualStyleBackColor = false;
			this.chkProdutoCatalogoOnline.CheckStateChanged += new System.EventHandler(this.chkProdutoCatalogoOnline_CheckStateChanged);
			// 
			// gbxPrecoCatalogo
			// 
			this.gbxPrecoCatalogo.AutoState_User = true;
			this.gbxPrecoCatalogo.Controls.Add(this.chkHabilitarAvisoEscassezCatalogo);
			this.gbxPrecoCatalogo.Controls.Add(this.chkHabilitarOpcoesEstoqueCatalogo);
			this.gbxPrecoCatalogo.Controls.Add(this.chkPrecoCatalogo);
			this.gbxPrecoCatalogo.Controls.Add(this.txtPrecoCatalogo);
			this.gbxPrecoCatalogo.Dock = System.Windows.Forms.DockStyle.Left;
			this.gbxPrecoCatalogo.Enabled = false;
			this.gbxPrecoCatalogo.EnabledAnteriorBusca = false;
			this.gbxPrecoCatalogo.Location = new System.Drawing.Point(0, 8);
			this.gbxPrecoCatalogo.Name = "gbxPrecoCatalogo";
			this.gbxPrecoCatalogo.Size = new System.Drawing.Size(248, 103);
			this.gbxPrecoCatalogo.TabIndex = 1;
			this.gbxPrecoCatalogo.TabStop = false;
			// 
			// chkHabilitarAvisoEscassezCatalogo
			// 
			this.chkHabilitarAvisoEscassezCatalogo.AutoSize = true;
			this.chkHabilitarAvisoEscassezCatalogo.AutoState_User = false;
			this.chkHabilitarAvisoEscassezCatalogo.BackColor = System.Drawing.Color.Transparent;
			this.chkHabilitarAvisoEscassezCatalogo.Checked = true;
			this.chkHabilitarAvisoEscassezCatalogo.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			this.chkHabilitarAvisoEscassezCatalogo.EnabledAnteriorBusca = false;
			this.chkHabilitarAvisoEscassezCatalogo.Location = new System.Drawing.Point(12, 76);
			this.chkHabilitarAvisoEscassezCatalogo.Name = "chkHabilitarAvisoEscassezCatalogo";
			this.chkHabilitarAvisoEscassezCatalogo.Size = new System.Drawing.Size(154, 17);
			this.chkHabilitarAvisoEscassezCatalogo.TabIndex = 3;
			this.chkHabilitarAvisoEscassezCatalogo.Text = "Habilitar aviso de escassez";
			this.chkHabilitarAvisoEscassezCatalogo.ThreeState = true;
			this.chkHabilitarAvisoEscassezCatalogo.UseVisualStyleBackColor = false;
			// 
			// chkHabilitarOpcoesEstoqueCatalogo
			// 
			this.chkHabilitarOpcoesEstoqueCatalogo.AutoSize = true;
			this.chkHabilitarOpcoesEstoqueCatalogo.AutoState_User = false;
			this.chkHabilitarOpcoesEstoqueCatalogo.BackColor = System.Drawing.Color.Transparent;
			this.chkHabilitarOpcoesEstoqueCatalogo.Checked = true;
			this.chkHabilitarOpcoesEstoqueCatalogo.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			this.chkHabilitarOpcoesEstoqueCatalogo.EnabledAnteriorBusca = false;
			this.chkHabilitarOpcoesEstoqueCatalogo.Location = new System.Drawing.Point(12, 52);
			this.chkHabilitarOpcoesEstoqueCatalogo.Name = "chkHabilitarOpcoesEstoqueCatalogo";
			this.chkHabilitarOpcoesEstoqueCatalogo.Size = new System.Drawing.Size(161, 17);
			this.chkHabilitarOpcoesEstoqueCatalogo.TabIndex = 2;
			this.chkHabilitarOpcoesEstoqueCatalogo.Text = "Habilitar controle de estoque";
			this.chkHabilitarOpcoesEstoqueCatalogo.ThreeState = true;
			this.chkHabilitarOpcoesEstoqueCatalogo.UseVisualStyleBackColor = false;
			// 
			// chkPrecoCatalogo
			// 
			this.chkPrecoCatalogo.AutoSize = true;
			this.chkPrecoCatalogo.AutoState_User = true;
			this.chkPrecoCatalogo.BackColor = System.Drawing.Color.Transparent;
			this.chkPrecoCatalogo.Checked = true;
			this.chkPrecoCatalogo.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			this.chkPrecoCatalogo.EnabledAnteriorBusca = false;
			this.chkPrecoCatalogo.Location = new System.Drawing.Point(12, 28);
			this.chkPrecoCatalogo.Name = "chkPrecoCatalogo";
			this.chkPrecoCatalogo.Size = new System.Drawing.Size(118, 17);
			this.chkPrecoCatalogo.TabIndex = 0;
			this.chkPrecoCatalogo.Text = "Preço diferente R$:";
			this.chkPrecoCatalogo.ThreeState = true;
			this.chkPrecoCatalogo.UseVisualStyleBackColor = false;
			this.chkPrecoCatalogo.CheckStateChanged += new System.EventHandler(this.chkPrecoCatalogo_CheckStateChanged);
			// 
			// txtPrecoCatalogo
			// 
			this.txtPrecoCatalogo.AutoState_User = true;
			this.txtPrecoCatalogo.BackColor = System.Drawing.SystemColors.Control;
			this.txtPrecoCatalogo.Enabled = false;
			this.txtPrecoCatalogo.EnabledAnteriorBusca = false;
			this.txtPrecoCatalogo.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Default;
			this.txtPrecoCatalogo.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtPrecoCatalogo.Location = new System.Drawing.Point(136, 26);
			this.txtPrecoCatalogo.MaxLength = 18;
			this.txtPrecoCatalogo.Name = "txtPrecoCatalogo";
			this.txtPrecoCatalogo.ReadOnly = true;
			this.txtPrecoCatalogo.Size = new System.Drawing.Size(100, 20);
			this.txtPrecoCatalogo.TabIndex = 1;
			this.txtPrecoCatalogo.Text = "0";
			this.txtPrecoCatalogo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPrecoCatalogo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.DuasCasaDecimaisComDescricaoMoedaReais;
			this.txtPrecoCatalogo.ValorPadrao_User = "";
			// 
			// pnlIfood
			// 
			this.pnlIfood.AutoState_User = true;
			this.pnlIfood.BackColor = System.Drawing.Color.Transparent;
			this.pnlIfood.Controls.Add(this.chkProdutoIfood);
			this.pnlIfood.Controls.Add(this.gbxPrecoIfood);
			this.pnlIfood.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlIfood.EnabledAnteriorBusca = false;
			this.pnlIfood.Location = new System.Drawing.Point(8, 72);
			this.pnlIfood.Name = "pnlIfood";
			this.pnlIfood.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.pnlIfood.Size = new System.Drawing.Size(707, 72);
			this.pnlIfood.TabIndex = 1;
			// 
			// chkProdutoIfood
			// 
			this.chkProdutoIfood.AutoSize = true;
			this.chkProdutoIfood.AutoState_User = false;
			this.chkProdutoIfood.BackColor = System.Drawing.Color.Transparent;
			this.chkProdutoIfood.Checked = true;
			this.chkProdutoIfood.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			this.chkProdutoIfood.EnabledAnteriorBusca = false;
			this.chkProdutoIfood.Location = new System.Drawing.Point(12, 7);
			this.chkProdutoIfood.Name = "chkProdutoIfood";
			this.chkProdutoIfood.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.chkProdutoIfood.Size = new System.Drawing.Size(52, 20);
			this.chkProdutoIfood.TabIndex = 0;
			this.chkProdutoIfood.Text = "iFood";
			this.chkProdutoIfood.ThreeState = true;
			this.chkProdutoIfood.UseVisualStyleBackColor = false;
			this.chkProdutoIfood.CheckStateChanged += new System.EventHandler(this.chkProdutoIfood_CheckStateChanged);
			// 
			// gbxPrecoIfood
			// 
			this.gbxPrecoIfood.AutoState_User = true;
			this.gbxPrecoIfood.Controls.Add(this.chkPrecoIfood);
			this.gbxPrecoIfood.Controls.Add(this.txtPrecoIfood);
			this.gbxPrecoIfood.Dock = System.Windows.Forms.DockStyle.Left;
			this.gbxPrecoIfood.Enabled = false;
			this.gbxPrecoIfood.EnabledAnteriorBusca = false;
			this.gbxPrecoIfood.Location = new System.Drawing.Point(0, 8);
			this.gbxPrecoIfood.Name = "gbxPrecoIfood";
			this.gbxPrecoIfood.Size = new System.Drawing.Size(248, 64);
			this.gbxPrecoIfood.TabIndex = 1;
			this.gbxPrecoIfood.TabStop = false;
			// 
			// chkPrecoIfood
			// 
			this.chkPrecoIfood.AutoSize = true;
			this.chkPrecoIfood.AutoState_User = true;
			this.chkPrecoIfood.BackColor = System.Drawing.Color.Transparent;
			this.chkPrecoIfood.Checked = true;
			this.chkPrecoIfood.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			this.chkPrecoIfood.EnabledAnteriorBusca = false;
			this.chkPrecoIfood.Location = new System.Drawing.Point(12, 27);
			this.chkPrecoIfood.Name = "chkPrecoIfood";
			this.chkPrecoIfood.Size = new System.Drawing.Size(118, 17);
			this.chkPrecoIfood.TabIndex = 0;
			this.chkPrecoIfood.Text = "Preço diferente R$:";
			this.chkPrecoIfood.ThreeState = true;
			this.chkPrecoIfood.UseVisualStyleBackColor = false;
			this.chkPrecoIfood.CheckStateChanged += new System.EventHandler(this.chkPrecoIfood_CheckStateChanged);
			// 
			// txtPrecoIfood
			// 
			this.txtPrecoIfood.AutoState_User = true;
			this.txtPrecoIfood.BackColor = System.Drawing.SystemColors.Control;
			this.txtPrecoIfood.Enabled = false;
			this.txtPrecoIfood.EnabledAnteriorBusca = false;
			this.txtPrecoIfood.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Default;
			this.txtPrecoIfood.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtPrecoIfood.Location = new System.Drawing.Point(136, 25);
			this.txtPrecoIfood.MaxLength = 18;
			this.txtPrecoIfood.Name = "txtPrecoIfood";
			this.txtPrecoIfood.ReadOnly = true;
			this.txtPrecoIfood.Size = new System.Drawing.Size(100, 20);
			this.txtPrecoIfood.TabIndex = 1;
			this.txtPrecoIfood.Text = "0";
			this.txtPrecoIfood.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPrecoIfood.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.DuasCasaDecimaisComDescricaoMoedaReais;
			this.txtPrecoIfood.ValorPadrao_User = "";
			// 
			// pnlTray
			// 
			this.pnlTray.AutoState_User = true;
			this.pnlTray.BackColor = System.Drawing.Color.Transparent;
			this.pnlTray.Controls.Add(this.pnlProdutoFisicoVirtual);
			this.pnlTray.Controls.Add(this.chkProdutoTray);
			this.pnlTray.Controls.Add(this.gbxPrecoTray);
			this.pnlTray.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTray.EnabledAnteriorBusca = false;
			this.pnlTray.Location = new System.Drawing.Point(8, 0);
			this.pnlTray.Name = "pnlTray";
			this.pnlTray.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.pnlTray.Size = new System.Drawing.Size(707, 72);
			this.pnlTray.TabIndex = 0;
			// 
			// pnlProdutoFisicoVirtual
			// 
			this.pnlProdutoFisicoVirtual.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.pnlProdutoFisicoVirtual.AutoState_User = true;
			this.pnlProdutoFisicoVirtual.BackColor = System.Drawing.Color.Transparent;
			this.pnlProdutoFisicoVirtual.Controls.Add(this.rdbProdutoFisico);
			this.pnlProdutoFisicoVirtual.Controls.Add(this.rdbProdutoVirtual);
			this.pnlProdutoFisicoVirtual.Controls.Add(this.gbxProdutoFisicoVirtualDimensoes);
			this.pnlProdutoFisicoVirtual.Enabled = false;
			this.pnlProdutoFisicoVirtual.EnabledAnteriorBusca = false;
			this.pnlProdutoFisicoVirtual.Location = new System.Drawing.Point(254, 8);
			this.pnlProdutoFisicoVirtual.Name = "pnlProdutoFisicoVirtual";
			this.pnlProdutoFisicoVirtual.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.pnlProdutoFisicoVirtual.Size = new System.Drawing.Size(453, 64);
			this.pnlProdutoFisicoVirtual.TabIndex = 56;
			// 
			// rdbProdutoFisico
			// 
			this.rdbProdutoFisico.AutoSize = true;
			this.rdbProdutoFisico.AutoState_User = true;
			this.rdbProdutoFisico.BackColor = System.Drawing.Color.Transparent;
			this.rdbProdutoFisico.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsProduto, "ProdutoFisico", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.rdbProdutoFisico.EnabledAnteriorBusca = false;
			this.rdbProdutoFisico.Location = new System.Drawing.Point(14, 15);
			this.rdbProdutoFisico.Name = "rdbProdutoFisico";
			this.rdbProdutoFisico.Size = new System.Drawing.Size(91, 17);
			this.rdbProdutoFisico.TabIndex = 0;
			this.rdbProdutoFisico.TabStop = true;
			this.rdbProdutoFisico.Text = "Produto físico";
			this.rdbProdutoFisico.UseVisualStyleBackColor = false;
			this.rdbProdutoFisico.CheckedChanged += new System.EventHandler(this.rdbProdutoFisico_CheckedChanged);
			this.rdbProdutoFisico.Click += new System.EventHandler(this.rdbProdutoFisico_Click);
			// 
			// rdbProdutoVirtual
			// 
			this.rdbProdutoVirtual.AutoSize = true;
			this.rdbProdutoVirtual.AutoState_User = true;
			this.rdbProdutoVirtual.BackColor = System.Drawing.Color.Transparent;
			this.rdbProdutoVirtual.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsProduto, "ProdutoVirtual", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.rdbProdutoVirtual.EnabledAnteriorBusca = false;
			this.rdbProdutoVirtual.Location = new System.Drawing.Point(14, 38);
			this.rdbProdutoVirtual.Name = "rdbProdutoVirtual";
			this.rdbProdutoVirtual.Size = new System.Drawing.Size(93, 17);
			this.rdbProdutoVirtual.TabIndex = 0;
			this.rdbProdutoVirtual.TabStop = true;
			this.rdbProdutoVirtual.Text = "Produto virtual";
			this.rdbProdutoVirtual.UseVisualStyleBackColor = false;
			this.rdbProdutoVirtual.CheckedChanged += new System.EventHandler(this.rdbProdutoVirtual_CheckedChanged);
			this.rdbProdutoVirtual.Click += new System.EventHandler(this.rdbProdutoVirtual_Click);
			// 
			// gbxProdutoFisicoVirtualDimensoes
			// 
			this.gbxProdutoFisicoVirtualDimensoes.AutoState_User = false;
			this.gbxProdutoFisicoVirtualDimensoes.Controls.Add(this.pnlMsg);
			this.gbxProdutoFisicoVirtualDimensoes.Controls.Add(this.groupBoxDefault7);
			this.gbxProdutoFisicoVirtualDimensoes.Controls.Add(this.chkAlturaProdutoFisico);
			this.gbxProdutoFisicoVirtualDimensoes.Controls.Add(this.chkComprimentoProdutoFisico);
			this.gbxProdutoFisicoVirtualDimensoes.Controls.Add(this.dupComprimentoProdutoFisico);
			this.gbxProdutoFisicoVirtualDimensoes.Controls.Add(this.chkLarguraProdutoFisico);
			this.gbxProdutoFisicoVirtualDimensoes.Controls.Add(this.dupLarguraProdutoFisico);
			this.gbxProdutoFisicoVirtualDimensoes.Controls.Add(this.dupAlturaProdutoFisico);
			this.gbxProdutoFisicoVirtualDimensoes.Controls.Add(this.dupPesoProdutoFisico);
			this.gbxProdutoFisicoVirtualDimensoes.Controls.Add(this.chkPesoProdutoFisico);
			this.gbxProdutoFisicoVirtualDimensoes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbxProdutoFisicoVirtualDimensoes.EnabledAnteriorBusca = false;
			this.gbxProdutoFisicoVirtualDimensoes.Location = new System.Drawing.Point(5, 0);
			this.gbxProdutoFisicoVirtualDimensoes.Name = "gbxProdutoFisicoVirtualDimensoes";
			this.gbxProdutoFisicoVirtualDimensoes.Size = new System.Drawing.Size(448, 64);
			this.gbxProdutoFisicoVirtualDimensoes.TabIndex = 7;
			this.gbxProdutoFisicoVirtualDimensoes.TabStop = false;
			// 
			// pnlMsg
			// 
			this.pnlMsg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.pnlMsg.AutoState_User = true;
			this.pnlMsg.BackColor = System.Drawing.Color.Transparent;
			this.pnlMsg.Controls.Add(this.labelDefault94);
			this.pnlMsg.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsProduto, "ProdutoVirtual", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.pnlMsg.EnabledAnteriorBusca = false;
			this.pnlMsg.Location = new System.Drawing.Point(109, 5);
			this.pnlMsg.Name = "pnlMsg";
			this.pnlMsg.Size = new System.Drawing.Size(336, 56);
			this.pnlMsg.TabIndex = 11;
			this.pnlMsg.Visible = false;
			// 
			// labelDefault94
			// 
			this.labelDefault94.AutoState_User = true;
			this.labelDefault94.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault94.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelDefault94.EnabledAnteriorBusca = false;
			this.labelDefault94.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F);
			this.labelDefault94.ForeColor = System.Drawing.SystemColors.GrayText;
			this.labelDefault94.Location = new System.Drawing.Point(0, 0);
			this.labelDefault94.Name = "labelDefault94";
			this.labelDefault94.Size = new System.Drawing.Size(336, 56);
			this.labelDefault94.TabIndex = 0;
			this.labelDefault94.Text = "Este produto não requer o envio físico (serviço ou produto virtual)";
			this.labelDefault94.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelDefault94.UseCompatibleTextRendering = true;
			// 
			// groupBoxDefault7
			// 
			this.groupBoxDefault7.AutoState_User = true;
			this.groupBoxDefault7.EnabledAnteriorBusca = false;
			this.groupBoxDefault7.Location = new System.Drawing.Point(107, 9);
			this.groupBoxDefault7.Name = "groupBoxDefault7";
			this.groupBoxDefault7.Size = new System.Drawing.Size(2, 48);
			this.groupBoxDefault7.TabIndex = 16;
			this.groupBoxDefault7.TabStop = false;
			// 
			// chkAlturaProdutoFisico
			// 
			this.chkAlturaProdutoFisico.AutoState_User = true;
			this.chkAlturaProdutoFisico.BackColor = System.Drawing.Color.Transparent;
			this.chkAlturaProdutoFisico.EnabledAnteriorBusca = false;
			this.chkAlturaProdutoFisico.Location = new System.Drawing.Point(121, 39);
			this.chkAlturaProdutoFisico.Name = "chkAlturaProdutoFisico";
			this.chkAlturaProdutoFisico.Size = new System.Drawing.Size(79, 17);
			this.chkAlturaProdutoFisico.TabIndex = 2;
			this.chkAlturaProdutoFisico.Text = "Altura (cm):";
			this.chkAlturaProdutoFisico.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkAlturaProdutoFisico.UseVisualStyleBackColor = false;
			this.chkAlturaProdutoFisico.CheckedChanged += new System.EventHandler(this.chkAlturaProdutoFisico_CheckedChanged);
			// 
			// chkComprimentoProdutoFisico
			// 
			this.chkComprimentoProdutoFisico.AutoState_User = true;
			this.chkComprimentoProdutoFisico.BackColor = System.Drawing.Color.Transparent;
			this.chkComprimentoProdutoFisico.EnabledAnteriorBusca = false;
			this.chkComprimentoProdutoFisico.Location = new System.Drawing.Point(285, 39);
			this.chkComprimentoProdutoFisico.Name = "chkComprimentoProdutoFisico";
			this.chkComprimentoProdutoFisico.Size = new System.Drawing.Size(88, 17);
			this.chkComprimentoProdutoFisico.TabIndex = 6;
			this.chkComprimentoProdutoFisico.Text = "Compr. (cm):";
			this.chkComprimentoProdutoFisico.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkComprimentoProdutoFisico.UseVisualStyleBackColor = false;
			this.chkComprimentoProdutoFisico.CheckedChanged += new System.EventHandler(this.chkComprimentoProdutoFisico_CheckedChanged);
			// 
			// dupComprimentoProdutoFisico
			// 
			this.dupComprimentoProdutoFisico.AutoState_User = true;
			this.dupComprimentoProdutoFisico.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "ComprimentoProdutoFisico", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.dupComprimentoProdutoFisico.Enabled = false;
			this.dupComprimentoProdutoFisico.EnabledAnteriorBusca = false;
			this.dupComprimentoProdutoFisico.Location = new System.Drawing.Point(373, 36);
			this.dupComprimentoProdutoFisico.Name = "dupComprimentoProdutoFisico";
			this.dupComprimentoProdutoFisico.Size = new System.Drawing.Size(69, 20);
			this.dupComprimentoProdutoFisico.TabIndex = 8;
			this.dupComprimentoProdutoFisico.Text = "0";
			this.dupComprimentoProdutoFisico.ValorPadrao_User = "0";
			this.dupComprimentoProdutoFisico.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// chkLarguraProdutoFisico
			// 
			this.chkLarguraProdutoFisico.AutoState_User = true;
			this.chkLarguraProdutoFisico.BackColor = System.Drawing.Color.Transparent;
			this.chkLarguraProdutoFisico.EnabledAnteriorBusca = false;
			this.chkLarguraProdutoFisico.Location = new System.Drawing.Point(285, 16);
			this.chkLarguraProdutoFisico.Name = "chkLarguraProdutoFisico";
			this.chkLarguraProdutoFisico.Size = new System.Drawing.Size(88, 17);
			this.chkLarguraProdutoFisico.TabIndex = 5;
			this.chkLarguraProdutoFisico.Text = "Largura (cm):";
			this.chkLarguraProdutoFisico.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkLarguraProdutoFisico.UseVisualStyleBackColor = false;
			this.chkLarguraProdutoFisico.CheckedChanged += new System.EventHandler(this.chkLarguraProdutoFisico_CheckedChanged);
			// 
			// dupLarguraProdutoFisico
			// 
			this.dupLarguraProdutoFisico.AutoState_User = true;
			this.dupLarguraProdutoFisico.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "LarguraProdutoFisico", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.dupLarguraProdutoFisico.Enabled = false;
			this.dupLarguraProdutoFisico.EnabledAnteriorBusca = false;
			this.dupLarguraProdutoFisico.Location = new System.Drawing.Point(373, 13);
			this.dupLarguraProdutoFisico.Name = "dupLarguraProdutoFisico";
			this.dupLarguraProdutoFisico.Size = new System.Drawing.Size(69, 20);
			this.dupLarguraProdutoFisico.TabIndex = 7;
			this.dupLarguraProdutoFisico.Text = "0";
			this.dupLarguraProdutoFisico.ValorPadrao_User = "0";
			this.dupLarguraProdutoFisico.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// dupAlturaProdutoFisico
			// 
			this.dupAlturaProdutoFisico.AutoState_User = true;
			this.dupAlturaProdutoFisico.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "AlturaProdutoFisico", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.dupAlturaProdutoFisico.Enabled = false;
			this.dupAlturaProdutoFisico.EnabledAnteriorBusca = false;
			this.dupAlturaProdutoFisico.Location = new System.Drawing.Point(200, 36);
			this.dupAlturaProdutoFisico.Name = "dupAlturaProdutoFisico";
			this.dupAlturaProdutoFisico.Size = new System.Drawing.Size(69, 20);
			this.dupAlturaProdutoFisico.TabIndex = 4;
			this.dupAlturaProdutoFisico.Text = "0";
			this.dupAlturaProdutoFisico.ValorPadrao_User = "0";
			this.dupAlturaProdutoFisico.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// dupPesoProdutoFisico
			// 
			this.dupPesoProdutoFisico.AutoState_User = true;
			this.dupPesoProdutoFisico.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProduto, "PesoProdutoFisico", true));
			this.dupPesoProdutoFisico.Enabled = false;
			this.dupPesoProdutoFisico.EnabledAnteriorBusca = false;
			this.dupPesoProdutoFisico.Location = new System.Drawing.Point(200, 13);
			this.dupPesoProdutoFisico.Name = "dupPesoProdutoFisico";
			this.dupPesoProdutoFisico.Size = new System.Drawing.Size(69, 20);
			this.dupPesoProdutoFisico.TabIndex = 3;
			this.dupPesoProdutoFisico.Text = "0";
			this.dupPesoProdutoFisico.ValorPadrao_User = "0";
			this.dupPesoProdutoFisico.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// chkPesoProdutoFisico
			// 
			this.chkPesoProdutoFisico.AutoState_User = true;
			this.chkPesoProdutoFisico.BackColor = System.Drawing.Color.Transparent;
			this.chkPesoProdutoFisico.EnabledAnteriorBusca = false;
			this.chkPesoProdutoFisico.Location = new System.Drawing.Point(121, 16);
			this.chkPesoProdutoFisico.Name = "chkPesoProdutoFisico";
			this.chkPesoProdutoFisico.Size = new System.Drawing.Size(79, 17);
			this.chkPesoProdutoFisico.TabIndex = 1;
			this.chkPesoProdutoFisico.Text = "Peso (g):";
			this.chkPesoProdutoFisico.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkPesoProdutoFisico.UseVisualStyleBackColor = false;
			this.chkPesoProdutoFisico.CheckedChanged += new System.EventHandler(this.chkPesoProdutoFisico_CheckedChanged);
			// 
			// chkProdutoTray
			// 
			this.chkProdutoTray.AutoSize = true;
			this.chkProdutoTray.AutoState_User = false;
			this.chkProdutoTray.BackColor = System.Drawing.Color.Transparent;
			this.chkProdutoTray.Checked = true;
			this.chkProdutoTray.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			this.chkProdutoTray.EnabledAnteriorBusca = false;
			this.chkProdutoTray.Location = new System.Drawing.Point(12, 7);
			this.chkProdutoTray.Name = "chkProdutoTray";
			this.chkProdutoTray.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.chkProdutoTray.Size = new System.Drawing.Size(47, 20);
			this.chkProdutoTray.TabIndex = 0;
			this.chkProdutoTray.Text = "Tray";
			this.chkProdutoTray.ThreeState = true;
			this.chkProdutoTray.UseVisualStyleBackColor = false;
			this.chkProdutoTray.CheckStateChanged += new System.EventHandler(this.chkProdutoTray_CheckStateChanged);
			// 
			// gbxPrecoTray
			// 
			this.gbxPrecoTray.AutoState_User = true;
			this.gbxPrecoTray.Controls.Add(this.chkPrecoTray);
			this.gbxPrecoTray.Controls.Add(this.txtPrecoTray);
			this.gbxPrecoTray.Dock = System.Windows.Forms.DockStyle.Left;
			this.gbxPrecoTray.Enabled = false;
			this.gbxPrecoTray.EnabledAnteriorBusca = false;
			this.gbxPrecoTray.Location = new System.Drawing.Point(0, 8);
			this.gbxPrecoTray.Name = "gbxPrecoTray";
			this.gbxPrecoTray.Size = new System.Drawing.Size(248, 64);
			this.gbxPrecoTray.TabIndex = 1;
			this.gbxPrecoTray.TabStop = false;
			// 
			// chkPrecoTray
			// 
			this.chkPrecoTray.AutoSize = true;
			this.chkPrecoTray.AutoState_User = true;
			this.chkPrecoTray.BackColor = System.Drawing.Color.Transparent;
			this.chkPrecoTray.Checked = true;
			this.chkPrecoTray.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			this.chkPrecoTray.EnabledAnteriorBusca = false;
			this.chkPrecoTray.Location = new System.Drawing.Point(12, 27);
			this.chkPrecoTray.Name = "chkPrecoTray";
			this.chkPrecoTray.Size = new System.Drawing.Size(118, 17);
			this.chkPrecoTray.TabIndex = 0;
			this.chkPrecoTray.Text = "Preço diferente R$:";
			this.chkPrecoTray.ThreeState = true;
			this.chkPrecoTray.UseVisualStyleBackColor = false;
			this.chkPrecoTray.CheckStateChanged += new System.EventHandler(this.chkPrecoTray_CheckStateChanged);
			// 
			// txtPrecoTray
			// 
			this.txtPrecoTray.AutoState_User = true;
			this.txtPrecoTray.BackColor = System.Drawing.SystemColors.Control;
			this.txtPrecoTray.Enabled = false;
			this.txtPrecoTray.EnabledAnteriorBusca = false;
			this.txtPrecoTray.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Default;
			this.txtPrecoTray.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtPrecoTray.Location = new System.Drawing.Point(136, 25);
			this.txtPrecoTray.MaxLength = 18;
			this.txtPrecoTray.Name = "txtPrecoTray";
			this.txtPrecoTray.ReadOnly = true;
			this.txtPrecoTray.Size = new System.Drawing.Size(100, 20);
			this.txtPrecoTray.TabIndex = 1;
			this.txtPrecoTray.Text = "0";
			this.txtPrecoTray.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPrecoTray.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.DuasCasaDecimaisComDescricaoMoedaReais;
			this.txtPrecoTray.ValorPadrao_User = "";
			// 
			// tbpOutros
			// 
			this.tbpOutros.AutoState_User = true;
			this.tbpOutros.BackColor = System.Drawing.Color.Transparent;
			this.tbpOutros.Controls.Add(this.gbxObs);
			this.tbpOutros.Controls.Add(this.pnlOutrosBottom);
			this.tbpOutros.EnabledAnteriorBusca = false;
			this.tbpOutros.Location = new System.Drawing.Point(4, 22);
			this.tbpOutros.Name = "tbpOutros";
			this.tbpOutros.Size = new System.Drawing.Size(735, 388);
			this.tbpOutros.TabIndex = 7;
			this.tbpOutros.Text = "Outros";
			this.tbpOutros.UseVisualStyleBackColor = true;
			// 
			// gbxObs
			// 
			this.gbxObs.AutoState_User = true;
			this.gbxObs.BackColor = System.Drawing.Color.Transparent;
			this.gbxObs.Controls.Add(this.chkObservacao);
			this.gbxObs.Controls.Add(this.txtObs);
			this.gbxObs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbxObs.EnabledAnteriorBusca = false;
			this.gbxObs.Location = new System.Drawing.Point(0, 0);
			this.gbxObs.Name = "gbxObs";
			this.gbxObs.Padding = new System.Windows.Forms.Padding(8, 3, 8, 8);
			this.gbxObs.Size = new System.Drawing.Size(735, 252);
			this.gbxObs.TabIndex = 0;
			this.gbxObs.TabStop = false;
			// 
			// chkObservacao
			// 
			this.chkObservacao.AutoSize = true;
			this.chkObservacao.AutoState_User = false;
			this.chkObservacao.BackColor = System.Drawing.SystemColors.Window;
			this.chkObservacao.EnabledAnteriorBusca = false;
			this.chkObservacao.Location = new System.Drawing.Point(13, -1);
			this.chkObservacao.Name = "chkObservacao";
			this.chkObservacao.Size = new System.Drawing.Size(87, 17);
			this.chkObservacao.TabIndex = 0;
			this.chkObservacao.Text = "Observação:";
			this.chkObservacao.UseVisualStyleBackColor = false;
			this.chkObservacao.CheckedChanged += new System.EventHandler(this.chkObservacao_CheckedChanged);
			// 
			// txtObs
			// 
			this.txtObs.AutoState_User = true;
			this.txtObs.BackColor = System.Drawing.SystemColors.Window;
			this.txtObs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtObs.Enabled = false;
			this.txtObs.EnabledAnteriorBusca = false;
			this.txtObs.Location = new System.Drawing.Point(8, 16);
			this.txtObs.Multiline = true;
			this.txtObs.Name = "txtObs";
			this.txtObs.Size = new System.Drawing.Size(719, 228);
			this.txtObs.TabIndex = 0;
			this.txtObs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TudoMaiusculoComSetorField;
			this.txtObs.ValorPadrao_User = "0";
			// 
			// pnlOutrosBottom
			// 
			this.pnlOutrosBottom.AutoState_User = true;
			this.pnlOutrosBottom.BackColor = System.Drawing.Color.Transparent;
			this.pnlOutrosBottom.Controls.Add(this.pnlOutrosBottomLeft);
			this.pnlOutrosBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlOutrosBottom.EnabledAnteriorBusca = false;
			this.pnlOutrosBottom.Location = new System.Drawing.Point(0, 252);
			this.pnlOutrosBottom.Name = "pnlOutrosBottom";
			this.pnlOutrosBottom.Size = new System.Drawing.Size(735, 136);
			this.pnlOutrosBottom.TabIndex = 10;
			// 
			// pnlOutrosBottomLeft
			// 
			this.pnlOutrosBottomLeft.AutoState_User = true;
			this.pnlOutrosBottomLeft.BackColor = System.Drawing.Color.Transparent;
			this.pnlOutrosBottomLeft.Controls.Add(this.gbxBaresERestaurantes);
			this.pnlOutrosBottomLeft.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlOutrosBottomLeft.EnabledAnteriorBusca = false;
			this.pnlOutrosBottomLeft.Location = new System.Drawing.Point(0, 0);
			this.pnlOutrosBottomLeft.Name = "pnlOutrosBottomLeft";
			this.pnlOutrosBottomLeft.Size = new System.Drawing.Size(735, 136);
			this.pnlOutrosBottomLeft.TabIndex = 2;
			// 
			// gbxBaresERestaurantes
			// 
			this.gbxBaresERestaurantes.AutoState_User = true;
			this.gbxBaresERestaurantes.Controls.Add(this.chkIsentoTaxaServico);
			this.gbxBaresERestaurantes.Controls.Add(this.chkPontoImpressao);
			this.gbxBaresERestaurantes.Controls.Add(this.uscPontoImpressao);
			this.gbxBaresERestaurantes.Controls.Add(this.chkVendidoNoAtendimento);
			this.gbxBaresERestaurantes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbxBaresERestaurantes.EnabledAnteriorBusca = false;
			this.gbxBaresERestaurantes.Location = new System.Drawing.Point(0, 0);
			this.gbxBaresERestaurantes.Name = "gbxBaresERestaurantes";
			this.gbxBaresERestaurantes.Size = new System.Drawing.Size(735, 136);
			this.gbxBaresERestaurantes.TabIndex = 0;
			this.gbxBaresERestaurantes.TabStop = false;
			this.gbxBaresERestaurantes.Text = "Negociação:";
			// 
			// chkIsentoTaxaServico
			// 
			this.chkIsentoTaxaServico.AutoSize = true;
			this.chkIsentoTaxaServico.AutoState_User = false;
			this.chkIsentoTaxaServico.BackColor = System.Drawing.Color.Transparent;
			this.chkIsentoTaxaServico.Checked = true;
			this.chkIsentoTaxaServico.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			this.chkIsentoTaxaServico.EnabledAnteriorBusca = false;
			this.chkIsentoTaxaServico.Location = new System.Drawing.Point(8, 67);
			this.chkIsentoTaxaServico.Name = "chkIsentoTaxaServico";
			this.chkIsentoTaxaServico.Size = new System.Drawing.Size(155, 17);
			this.chkIsentoTaxaServico.TabIndex = 2;
			this.chkIsentoTaxaServico.Text = "Isento das taxas de serviço";
			this.chkIsentoTaxaServico.ThreeState = true;
			this.chkIsentoTaxaServico.UseVisualStyleBackColor = false;
			// 
			// chkPontoImpressao
			// 
			this.chkPontoImpressao.AutoSize = true;
			this.chkPontoImpressao.AutoState_User = false;
			this.chkPontoImpressao.BackColor = System.Drawing.Color.Transparent;
			this.chkPontoImpressao.EnabledAnteriorBusca = false;
			this.chkPontoImpressao.Location = new System.Drawing.Point(8, 15);
			this.chkPontoImpressao.Name = "chkPontoImpressao";
			this.chkPontoImpressao.Size = new System.Drawing.Size(122, 17);
			this.chkPontoImpressao.TabIndex = 0;
			this.chkPontoImpressao.Text = "Ponto de impressão:";
			this.chkPontoImpressao.UseVisualStyleBackColor = false;
			this.chkPontoImpressao.CheckedChanged += new System.EventHandler(this.chkPontoImpressao_CheckedChanged);
			// 
			// uscPontoImpressao
			// 
			this.uscPontoImpressao.AutoState_User = false;
			this.uscPontoImpressao.BackColor = System.Drawing.Color.AliceBlue;
			this.uscPontoImpressao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPontoImpressao, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.uscPontoImpressao.Enabled = false;
		}
		#endregion UI
	}
}
