using System;
using System.Windows.Forms;
using FenvoVex;
using FenvoVex.Componentes;
using JalneRo.Padroes;
using System.ComponentModel;
using System.Drawing;

namespace JalneRo.Cadastros.Produto.AlteracaoLote
{
    partial class FrmProdutoAlteracaoLote
    {
        private void InitializeComponentPart3()
        {
            this.chkInativo.Size = new System.Drawing.Size(58, 17);
            this.chkInativo.TabIndex = 0;
            this.chkInativo.Text = "Inativo";
            this.chkInativo.ThreeState = true;
            this.chkInativo.UseVisualStyleBackColor = false;
            // 
            // chkRecebidoConsignacao
            // 
            this.chkRecebidoConsignacao.AutoState_User = false;
            this.chkRecebidoConsignacao.BackColor = System.Drawing.Color.Transparent;
            this.chkRecebidoConsignacao.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkRecebidoConsignacao.Checked = true;
            this.chkRecebidoConsignacao.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chkRecebidoConsignacao.EnabledAnteriorBusca = false;
            this.chkRecebidoConsignacao.Location = new System.Drawing.Point(142, 47);
            this.chkRecebidoConsignacao.Name = "chkRecebidoConsignacao";
            this.chkRecebidoConsignacao.Size = new System.Drawing.Size(95, 30);
            this.chkRecebidoConsignacao.TabIndex = 7;
            this.chkRecebidoConsignacao.Text = "Recebido em consignação";
            this.chkRecebidoConsignacao.ThreeState = true;
            this.chkRecebidoConsignacao.UseVisualStyleBackColor = false;
            // 
            // chkProducaoPropria
            // 
            this.chkProducaoPropria.AutoSize = true;
            this.chkProducaoPropria.AutoState_User = false;
            this.chkProducaoPropria.BackColor = System.Drawing.Color.Transparent;
            this.chkProducaoPropria.Checked = true;
            this.chkProducaoPropria.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chkProducaoPropria.EnabledAnteriorBusca = false;
            this.chkProducaoPropria.Location = new System.Drawing.Point(142, 31);
            this.chkProducaoPropria.Name = "chkProducaoPropria";
            this.chkProducaoPropria.Size = new System.Drawing.Size(107, 17);
            this.chkProducaoPropria.TabIndex = 6;
            this.chkProducaoPropria.Text = "Produção própria";
            this.chkProducaoPropria.ThreeState = true;
            this.chkProducaoPropria.UseVisualStyleBackColor = false;
            // 
            // chkProdutoPesadoCaixa
            // 
            this.chkProdutoPesadoCaixa.AutoSize = true;
            this.chkProdutoPesadoCaixa.AutoState_User = false;
            this.chkProdutoPesadoCaixa.BackColor = System.Drawing.Color.Transparent;
            this.chkProdutoPesadoCaixa.Checked = true;
            this.chkProdutoPesadoCaixa.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chkProdutoPesadoCaixa.EnabledAnteriorBusca = false;
            this.chkProdutoPesadoCaixa.Location = new System.Drawing.Point(142, 14);
            this.chkProdutoPesadoCaixa.Name = "chkProdutoPesadoCaixa";
            this.chkProdutoPesadoCaixa.Size = new System.Drawing.Size(105, 17);
            this.chkProdutoPesadoCaixa.TabIndex = 5;
            this.chkProdutoPesadoCaixa.Text = "Pesado no caixa";
            this.chkProdutoPesadoCaixa.ThreeState = true;
            this.chkProdutoPesadoCaixa.UseVisualStyleBackColor = false;
            // 
            // chkProdutoBalanca
            // 
            this.chkProdutoBalanca.AutoSize = true;
            this.chkProdutoBalanca.AutoState_User = false;
            this.chkProdutoBalanca.BackColor = System.Drawing.Color.Transparent;
            this.chkProdutoBalanca.Checked = true;
            this.chkProdutoBalanca.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chkProdutoBalanca.EnabledAnteriorBusca = false;
            this.chkProdutoBalanca.Location = new System.Drawing.Point(15, 65);
            this.chkProdutoBalanca.Name = "chkProdutoBalanca";
            this.chkProdutoBalanca.Size = new System.Drawing.Size(119, 17);
            this.chkProdutoBalanca.TabIndex = 3;
            this.chkProdutoBalanca.Text = "Produto de balança";
            this.chkProdutoBalanca.ThreeState = true;
            this.chkProdutoBalanca.UseVisualStyleBackColor = false;
            // 
            // chkAcrescimoPadrao
            // 
            this.chkAcrescimoPadrao.AutoSize = true;
            this.chkAcrescimoPadrao.AutoState_User = false;
            this.chkAcrescimoPadrao.BackColor = System.Drawing.Color.Transparent;
            this.chkAcrescimoPadrao.Checked = true;
            this.chkAcrescimoPadrao.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chkAcrescimoPadrao.EnabledAnteriorBusca = false;
            this.chkAcrescimoPadrao.Location = new System.Drawing.Point(15, 48);
            this.chkAcrescimoPadrao.Name = "chkAcrescimoPadrao";
            this.chkAcrescimoPadrao.Size = new System.Drawing.Size(108, 17);
            this.chkAcrescimoPadrao.TabIndex = 2;
            this.chkAcrescimoPadrao.Text = "Possui acréscimo";
            this.chkAcrescimoPadrao.ThreeState = true;
            this.chkAcrescimoPadrao.UseVisualStyleBackColor = true;
            // 
            // tbpFiscalSaida
            // 
            this.tbpFiscalSaida.AutoState_User = true;
            this.tbpFiscalSaida.BackColor = System.Drawing.Color.Transparent;
            this.tbpFiscalSaida.Controls.Add(this.chkAlterarIbsCbs);
            this.tbpFiscalSaida.Controls.Add(this.chkInformarIbsCbs);
            this.tbpFiscalSaida.Controls.Add(this.gbxIbsCbs);
            this.tbpFiscalSaida.Controls.Add(this.chkInformarCofins);
            this.tbpFiscalSaida.Controls.Add(this.chkInformarIcms);
            this.tbpFiscalSaida.Controls.Add(this.gbxIcms);
            this.tbpFiscalSaida.Controls.Add(this.chkInfomarPis);
            this.tbpFiscalSaida.Controls.Add(this.gbxPis);
            this.tbpFiscalSaida.Controls.Add(this.gbxCofins);
            this.tbpFiscalSaida.Controls.Add(this.lnkAbrirConfigFiscalPadrao);
            this.tbpFiscalSaida.Controls.Add(this.labelDefault23);
            this.tbpFiscalSaida.Controls.Add(this.chkAlterarCOFINS);
            this.tbpFiscalSaida.Controls.Add(this.chkAlterarPIS);
            this.tbpFiscalSaida.Controls.Add(this.chkAlterarICMS);
            this.tbpFiscalSaida.EnabledAnteriorBusca = false;
            this.tbpFiscalSaida.Location = new System.Drawing.Point(4, 22);
            this.tbpFiscalSaida.Name = "tbpFiscalSaida";
            this.tbpFiscalSaida.Padding = new System.Windows.Forms.Padding(3);
            this.tbpFiscalSaida.Size = new System.Drawing.Size(735, 388);
            this.tbpFiscalSaida.TabIndex = 2;
            this.tbpFiscalSaida.Text = "Fiscal - Saída";
            this.tbpFiscalSaida.UseVisualStyleBackColor = true;
            // 
            // chkAlterarIbsCbs
            // 
            this.chkAlterarIbsCbs.AutoSize = true;
            this.chkAlterarIbsCbs.AutoState_User = true;
            this.chkAlterarIbsCbs.BackColor = System.Drawing.Color.Transparent;
            this.chkAlterarIbsCbs.EnabledAnteriorBusca = false;
            this.chkAlterarIbsCbs.Location = new System.Drawing.Point(290, 8);
            this.chkAlterarIbsCbs.Name = "chkAlterarIbsCbs";
            this.chkAlterarIbsCbs.Size = new System.Drawing.Size(102, 17);
            this.chkAlterarIbsCbs.TabIndex = 20;
            this.chkAlterarIbsCbs.Text = "Alterar IBS/CBS";
            this.chkAlterarIbsCbs.UseVisualStyleBackColor = false;
            this.chkAlterarIbsCbs.CheckedChanged += new System.EventHandler(this.chkAlterarIbsCbs_CheckedChanged);
            // 
            // chkInformarIbsCbs
            // 
            this.chkInformarIbsCbs.AutoSize = true;
            this.chkInformarIbsCbs.AutoState_User = true;
            this.chkInformarIbsCbs.BackColor = System.Drawing.Color.Transparent;
            this.chkInformarIbsCbs.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsProdutoBase, "InformarIbsCbs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkInformarIbsCbs.Enabled = false;
            this.chkInformarIbsCbs.EnabledAnteriorBusca = false;
            this.chkInformarIbsCbs.Location = new System.Drawing.Point(16, 249);
            this.chkInformarIbsCbs.Name = "chkInformarIbsCbs";
            this.chkInformarIbsCbs.Size = new System.Drawing.Size(72, 17);
            this.chkInformarIbsCbs.TabIndex = 18;
            this.chkInformarIbsCbs.Text = "IBS/CBS:";
            this.chkInformarIbsCbs.UseVisualStyleBackColor = false;
            this.chkInformarIbsCbs.CheckedChanged += new System.EventHandler(this.chkInformarIbsCbs_CheckedChanged);
            // 
            // bdsProdutoBase
            // 
            this.bdsProdutoBase.DataSource = typeof(JalneRo.Cadastros.Produto.ClsProdutoFull);
            this.bdsProdutoBase.SupportsSorting_User = true;
            this.bdsProdutoBase.DataSourceChanged += new System.EventHandler(this.bdsProduto_DataSourceChanged);
            this.bdsProdutoBase.CurrentChanged += new System.EventHandler(this.bdsProduto_CurrentChanged);
            this.bdsProdutoBase.CurrentItemChanged += new System.EventHandler(this.bdsProduto_CurrentItemChanged);
            // 
            // gbxIbsCbs
            // 
            this.gbxIbsCbs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxIbsCbs.AutoState_User = false;
            this.gbxIbsCbs.BackColor = System.Drawing.Color.Transparent;
            this.gbxIbsCbs.Controls.Add(this.gbxCbs);
            this.gbxIbsCbs.Controls.Add(this.gbxIbsUf);
            this.gbxIbsCbs.Controls.Add(this.txtCodClassTribIbsCbs);
            this.gbxIbsCbs.Controls.Add(this.labelDefault102);
            this.gbxIbsCbs.EnabledAnteriorBusca = false;
            this.gbxIbsCbs.Location = new System.Drawing.Point(5, 249);
            this.gbxIbsCbs.Name = "gbxIbsCbs";
            this.gbxIbsCbs.Size = new System.Drawing.Size(724, 101);
            this.gbxIbsCbs.TabIndex = 19;
            this.gbxIbsCbs.TabStop = false;
            // 
            // gbxCbs
            // 
            this.gbxCbs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCbs.AutoState_User = true;
            this.gbxCbs.Controls.Add(this.txtPercAliqEfetCbs);
            this.gbxCbs.Controls.Add(this.labelDefault104);
            this.gbxCbs.Controls.Add(this.txtPercCbs);
            this.gbxCbs.Controls.Add(this.labelDefault105);
            this.gbxCbs.Controls.Add(this.txtPercRedAliqCbs);
            this.gbxCbs.Controls.Add(this.labelDefault106);
            this.gbxCbs.EnabledAnteriorBusca = false;
            this.gbxCbs.Location = new System.Drawing.Point(368, 44);
            this.gbxCbs.Name = "gbxCbs";
            this.gbxCbs.Size = new System.Drawing.Size(350, 50);
            this.gbxCbs.TabIndex = 16;
            this.gbxCbs.TabStop = false;
            this.gbxCbs.Text = "CBS";
            // 
            // txtPercAliqEfetCbs
            // 
            this.txtPercAliqEfetCbs.AutoState_User = false;
            this.txtPercAliqEfetCbs.BackColor = System.Drawing.SystemColors.Control;
            this.txtPercAliqEfetCbs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoBase, "PercAliqEfetCbs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtPercAliqEfetCbs.EnabledAnteriorBusca = false;
            this.txtPercAliqEfetCbs.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.NENHUM;
            this.txtPercAliqEfetCbs.Location = new System.Drawing.Point(286, 18);
            this.txtPercAliqEfetCbs.Name = "txtPercAliqEfetCbs";
            this.txtPercAliqEfetCbs.ReadOnly = true;
            this.txtPercAliqEfetCbs.Size = new System.Drawing.Size(55, 20);
            this.txtPercAliqEfetCbs.TabIndex = 7;
            this.txtPercAliqEfetCbs.TabStop = false;
            this.txtPercAliqEfetCbs.Text = "0";
            this.txtPercAliqEfetCbs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercAliqEfetCbs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NUMERO_DECIMAL;
            this.txtPercAliqEfetCbs.ValorMaximo = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtPercAliqEfetCbs.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPercAliqEfetCbs.ValorPadrao_User = "0";
            // 
            // labelDefault104
            // 
            this.labelDefault104.AutoSize = true;
            this.labelDefault104.AutoState_User = true;
            this.labelDefault104.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault104.EnabledAnteriorBusca = false;
            this.labelDefault104.Location = new System.Drawing.Point(215, 22);
            this.labelDefault104.Name = "labelDefault104";
            this.labelDefault104.Size = new System.Drawing.Size(67, 13);
            this.labelDefault104.TabIndex = 6;
            this.labelDefault104.Text = "Alíq. efet. %:";
            // 
            // txtPercCbs
            // 
            this.txtPercCbs.AutoState_User = false;
            this.txtPercCbs.BackColor = System.Drawing.SystemColors.Window;
            this.txtPercCbs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoBase, "PercCbs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtPercCbs.EnabledAnteriorBusca = false;
            this.txtPercCbs.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.NENHUM;
            this.txtPercCbs.Location = new System.Drawing.Point(155, 18);
            this.txtPercCbs.Name = "txtPercCbs";
            this.txtPercCbs.Size = new System.Drawing.Size(55, 20);
            this.txtPercCbs.TabIndex = 5;
            this.txtPercCbs.Text = "0";
            this.txtPercCbs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercCbs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NUMERO_DECIMAL;
            this.txtPercCbs.ValorMaximo = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtPercCbs.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPercCbs.ValorPadrao_User = "0";
            // 
            // labelDefault105
            // 
            this.labelDefault105.AutoSize = true;
            this.labelDefault105.AutoState_User = true;
            this.labelDefault105.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault105.EnabledAnteriorBusca = false;
            this.labelDefault105.Location = new System.Drawing.Point(111, 22);
            this.labelDefault105.Name = "labelDefault105";
            this.labelDefault105.Size = new System.Drawing.Size(43, 13);
            this.labelDefault105.TabIndex = 4;
            this.labelDefault105.Text = "Alíq. %:";
            // 
            // txtPercRedAliqCbs
            // 
            this.txtPercRedAliqCbs.AutoState_User = false;
            this.txtPercRedAliqCbs.BackColor = System.Drawing.SystemColors.Window;
            this.txtPercRedAliqCbs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoBase, "PercRedAliqCbs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtPercRedAliqCbs.EnabledAnteriorBusca = false;
            this.txtPercRedAliqCbs.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.NENHUM;
            this.txtPercRedAliqCbs.Location = new System.Drawing.Point(50, 18);
            this.txtPercRedAliqCbs.Name = "txtPercRedAliqCbs";
            this.txtPercRedAliqCbs.Size = new System.Drawing.Size(55, 20);
            this.txtPercRedAliqCbs.TabIndex = 3;
            this.txtPercRedAliqCbs.Text = "0";
            this.txtPercRedAliqCbs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercRedAliqCbs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NUMERO_DECIMAL;
            this.txtPercRedAliqCbs.ValorMaximo = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtPercRedAliqCbs.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPercRedAliqCbs.ValorPadrao_User = "0";
            // 
            // labelDefault106
            // 
            this.labelDefault106.AutoSize = true;
            this.labelDefault106.AutoState_User = true;
            this.labelDefault106.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault106.EnabledAnteriorBusca = false;
            this.labelDefault106.Location = new System.Drawing.Point(4, 22);
            this.labelDefault106.Name = "labelDefault106";
            this.labelDefault106.Size = new System.Drawing.Size(44, 13);
            this.labelDefault106.TabIndex = 2;
            this.labelDefault106.Text = "Red. %:";
            // 
            // gbxIbsUf
            // 
            this.gbxIbsUf.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxIbsUf.AutoState_User = true;
            this.gbxIbsUf.Controls.Add(this.txtPercAliqEfetIbsUf);
            this.gbxIbsUf.Controls.Add(this.labelDefault103);
            this.gbxIbsUf.Controls.Add(this.txtPercIbsUf);
            this.gbxIbsUf.Controls.Add(this.labelDefault98);
            this.gbxIbsUf.Controls.Add(this.txtPercRedAliqIbsUf);
            this.gbxIbsUf.Controls.Add(this.labelDefault101);
            this.gbxIbsUf.EnabledAnteriorBusca = false;
            this.gbxIbsUf.Location = new System.Drawing.Point(6, 44);
            this.gbxIbsUf.Name = "gbxIbsUf";
            this.gbxIbsUf.Size = new System.Drawing.Size(356, 50);
            this.gbxIbsUf.TabIndex = 15;
            this.gbxIbsUf.TabStop = false;
            this.gbxIbsUf.Text = "IBS UF";
            // 
            // txtPercAliqEfetIbsUf
            // 
            this.txtPercAliqEfetIbsUf.AutoState_User = false;
            this.txtPercAliqEfetIbsUf.BackColor = System.Drawing.SystemColors.Control;
            this.txtPercAliqEfetIbsUf.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoBase, "PercAliqEfetIbsUf", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtPercAliqEfetIbsUf.EnabledAnteriorBusca = false;
            this.txtPercAliqEfetIbsUf.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.NENHUM;
            this.txtPercAliqEfetIbsUf.Location = new System.Drawing.Point(291, 18);
            this.txtPercAliqEfetIbsUf.Name = "txtPercAliqEfetIbsUf";
            this.txtPercAliqEfetIbsUf.ReadOnly = true;
            this.txtPercAliqEfetIbsUf.Size = new System.Drawing.Size(55, 20);
            this.txtPercAliqEfetIbsUf.TabIndex = 7;
            this.txtPercAliqEfetIbsUf.TabStop = false;
            this.txtPercAliqEfetIbsUf.Text = "0";
            this.txtPercAliqEfetIbsUf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercAliqEfetIbsUf.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NUMERO_DECIMAL;
            this.txtPercAliqEfetIbsUf.ValorMaximo = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtPercAliqEfetIbsUf.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPercAliqEfetIbsUf.ValorPadrao_User = "0";
            // 
            // labelDefault103
            // 
            this.labelDefault103.AutoSize = true;
            this.labelDefault103.AutoState_User = true;
            this.labelDefault103.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault103.EnabledAnteriorBusca = false;
            this.labelDefault103.Location = new System.Drawing.Point(220, 22);
            this.labelDefault103.Name = "labelDefault103";
            this.labelDefault103.Size = new System.Drawing.Size(67, 13);
            this.labelDefault103.TabIndex = 6;
            this.labelDefault103.Text = "Alíq. efet. %:";
            // 
            // txtPercIbsUf
            // 
            this.txtPercIbsUf.AutoState_User = false;
            this.txtPercIbsUf.BackColor = System.Drawing.SystemColors.Window;
            this.txtPercIbsUf.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoBase, "PercIbsUf", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtPercIbsUf.EnabledAnteriorBusca = false;
            this.txtPercIbsUf.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.NENHUM;
            this.txtPercIbsUf.Location = new System.Drawing.Point(159, 18);
            this.txtPercIbsUf.Name = "txtPercIbsUf";
            this.txtPercIbsUf.Size = new System.Drawing.Size(55, 20);
            this.txtPercIbsUf.TabIndex = 5;
            this.txtPercIbsUf.Text = "0";
            this.txtPercIbsUf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercIbsUf.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NUMERO_DECIMAL;
            this.txtPercIbsUf.ValorMaximo = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtPercIbsUf.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPercIbsUf.ValorPadrao_User = "0";
            // 
            // labelDefault98
            // 
            this.labelDefault98.AutoSize = true;
            this.labelDefault98.AutoState_User = true;
            this.labelDefault98.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault98.EnabledAnteriorBusca = false;
            this.labelDefault98.Location = new System.Drawing.Point(113, 22);
            this.labelDefault98.Name = "labelDefault98";
            this.labelDefault98.Size = new System.Drawing.Size(43, 13);
            this.labelDefault98.TabIndex = 4;
            this.labelDefault98.Text = "Alíq. %:";
            // 
            // txtPercRedAliqIbsUf
            // 
            this.txtPercRedAliqIbsUf.AutoState_User = false;
            this.txtPercRedAliqIbsUf.BackColor = System.Drawing.SystemColors.Window;
            this.txtPercRedAliqIbsUf.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoBase, "PercRedAliqIbsUf", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtPercRedAliqIbsUf.EnabledAnteriorBusca = false;
            this.txtPercRedAliqIbsUf.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.NENHUM;
            this.txtPercRedAliqIbsUf.Location = new System.Drawing.Point(51, 18);
            this.txtPercRedAliqIbsUf.Name = "txtPercRedAliqIbsUf";
            this.txtPercRedAliqIbsUf.Size = new System.Drawing.Size(55, 20);
            this.txtPercRedAliqIbsUf.TabIndex = 3;
            this.txtPercRedAliqIbsUf.Text = "0";
            this.txtPercRedAliqIbsUf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercRedAliqIbsUf.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NUMERO_DECIMAL;
            this.txtPercRedAliqIbsUf.ValorMaximo = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtPercRedAliqIbsUf.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPercRedAliqIbsUf.ValorPadrao_User = "0";
            // 
            // labelDefault101
            // 
            this.labelDefault101.AutoSize = true;
            this.labelDefault101.AutoState_User = true;
            this.labelDefault101.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault101.EnabledAnteriorBusca = false;
            this.labelDefault101.Location = new System.Drawing.Point(5, 22);
            this.labelDefault101.Name = "labelDefault101";
            this.labelDefault101.Size = new System.Drawing.Size(44, 13);
            this.labelDefault101.TabIndex = 2;
            this.labelDefault101.Text = "Red. %:";
            // 
            // txtCodClassTribIbsCbs
            // 
            this.txtCodClassTribIbsCbs.AutoState_User = true;
            this.txtCodClassTribIbsCbs.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodClassTribIbsCbs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoBase, "CodClassTribIbsCbs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodClassTribIbsCbs.EnabledAnteriorBusca = false;
            this.txtCodClassTribIbsCbs.FormatarDeAcordoComTipoValor_User = false;
            this.txtCodClassTribIbsCbs.Location = new System.Drawing.Point(67, 19);
            this.txtCodClassTribIbsCbs.MaxLength = 6;
            this.txtCodClassTribIbsCbs.Name = "txtCodClassTribIbsCbs";
            this.txtCodClassTribIbsCbs.Size = new System.Drawing.Size(103, 20);
            this.txtCodClassTribIbsCbs.TabIndex = 14;
            this.txtCodClassTribIbsCbs.Text = "0";
            this.txtCodClassTribIbsCbs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.PESQUISA_CODIGO;
            this.txtCodClassTribIbsCbs.ValorPadrao_User = "";
            // 
            // labelDefault102
            // 
            this.labelDefault102.AutoSize = true;
            this.labelDefault102.AutoState_User = true;
            this.labelDefault102.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault102.EnabledAnteriorBusca = false;
            this.labelDefault102.Location = new System.Drawing.Point(6, 22);
            this.labelDefault102.Name = "labelDefault102";
            this.labelDefault102.Size = new System.Drawing.Size(58, 13);
            this.labelDefault102.TabIndex = 0;
            this.labelDefault102.Text = "Class. trib.:";
            // 
            // chkInformarCofins
            // 
            this.chkInformarCofins.AutoSize = true;
            this.chkInformarCofins.AutoState_User = true;
            this.chkInformarCofins.BackColor = System.Drawing.Color.Transparent;
            this.chkInformarCofins.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsProdutoBase, "InformarCofins", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkInformarCofins.Enabled = false;
            this.chkInformarCofins.EnabledAnteriorBusca = false;
            this.chkInformarCofins.Location = new System.Drawing.Point(383, 176);
            this.chkInformarCofins.Name = "chkInformarCofins";
            this.chkInformarCofins.Size = new System.Drawing.Size(68, 17);
            this.chkInformarCofins.TabIndex = 7;
            this.chkInformarCofins.Text = "COFINS:";
            this.chkInformarCofins.UseVisualStyleBackColor = false;
            this.chkInformarCofins.CheckedChanged += new System.EventHandler(this.chkInformarCofins_CheckedChanged);
            // 
            // chkInformarIcms
            // 
            this.chkInformarIcms.AutoSize = true;
            this.chkInformarIcms.AutoState_User = true;
            this.chkInformarIcms.BackColor = System.Drawing.Color.Transparent;
            this.chkInformarIcms.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsProdutoBase, "InformarIcms", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkInformarIcms.Enabled = false;
            this.chkInformarIcms.EnabledAnteriorBusca = false;
            this.chkInformarIcms.Location = new System.Drawing.Point(18, 30);
            this.chkInformarIcms.Name = "chkInformarIcms";
            this.chkInformarIcms.Size = new System.Drawing.Size(55, 17);
            this.chkInformarIcms.TabIndex = 3;
            this.chkInformarIcms.Text = "ICMS:";
            this.chkInformarIcms.UseVisualStyleBackColor = false;
            this.chkInformarIcms.CheckedChanged += new System.EventHandler(this.chkInformarIcms_CheckedChanged);
            // 
            // gbxIcms
            // 
            this.gbxIcms.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxIcms.AutoState_User = false;
            this.gbxIcms.Controls.Add(this.gbxIcmsSt);
            this.gbxIcms.Controls.Add(this.gbxIcmsStRetidoAnteriormente);
            this.gbxIcms.Controls.Add(this.gbxIcmsNormal);
            this.gbxIcms.Controls.Add(this.cmbSitTribIcms);
            this.gbxIcms.Controls.Add(this.labelDefault27);
            this.gbxIcms.Enabled = false;
            this.gbxIcms.EnabledAnteriorBusca = false;
            this.gbxIcms.Location = new System.Drawing.Point(5, 33);
            this.gbxIcms.Name = "gbxIcms";
            this.gbxIcms.Size = new System.Drawing.Size(724, 141);
            this.gbxIcms.TabIndex = 4;
            this.gbxIcms.TabStop = false;
            // 
            // gbxIcmsSt
            // 
            this.gbxIcmsSt.AutoState_User = false;
            this.gbxIcmsSt.Controls.Add(this.cmbModalidadeIcmsSt);
            this.gbxIcmsSt.Controls.Add(this.labelDefault11);
            this.gbxIcmsSt.Controls.Add(this.labelDefault24);
            this.gbxIcmsSt.Controls.Add(this.labelDefault12);
            this.gbxIcmsSt.Controls.Add(this.labelDefault18);
            this.gbxIcmsSt.Controls.Add(this.txtReducaoBcIcmsSt);
            this.gbxIcmsSt.Controls.Add(this.txtAliquotaIcmsSt);
            this.gbxIcmsSt.Controls.Add(this.txtMvaIcmsSt);
            this.gbxIcmsSt.EnabledAnteriorBusca = false;
            this.gbxIcmsSt.Location = new System.Drawing.Point(303, 40);
            this.gbxIcmsSt.Name = "gbxIcmsSt";
            this.gbxIcmsSt.Size = new System.Drawing.Size(226, 95);
            this.gbxIcmsSt.TabIndex = 3;
            this.gbxIcmsSt.TabStop = false;
            this.gbxIcmsSt.Text = "ST (substituição tributária):";
            // 
            // cmbModalidadeIcmsSt
            // 
            this.cmbModalidadeIcmsSt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbModalidadeIcmsSt.AutoState_User = false;
            this.cmbModalidadeIcmsSt.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbModalidadeIcmsSt.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsProdutoBase, "ModalidadeBCSTICMS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbModalidadeIcmsSt.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcms, "TemModalidadeDeterminacaoBCST", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cmbModalidadeIcmsSt.DataSource = this.bdsModalidadesBCICMSST;
            this.cmbModalidadeIcmsSt.DisplayMember = "Desricao";
            this.cmbModalidadeIcmsSt.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbModalidadeIcmsSt.EnabledAnteriorBusca = false;
            this.cmbModalidadeIcmsSt.FormattingEnabled = true;
            this.cmbModalidadeIcmsSt.Location = new System.Drawing.Point(56, 14);
            this.cmbModalidadeIcmsSt.Name = "cmbModalidadeIcmsSt";
            this.cmbModalidadeIcmsSt.ReadOnly_User = false;
            this.cmbModalidadeIcmsSt.Size = new System.Drawing.Size(163, 21);
            this.cmbModalidadeIcmsSt.TabIndex = 1;
            this.cmbModalidadeIcmsSt.ValueMember = "Codigo";
            // 
            // bdsSitTribIcms
            // 
            this.bdsSitTribIcms.DataMember = "SituacoesTributariasICMS";
            this.bdsSitTribIcms.DataSource = this.bdsProdutoBase;
            this.bdsSitTribIcms.SupportsSorting_User = true;
            // 
            // bdsModalidadesBCICMSST
            // 
            this.bdsModalidadesBCICMSST.DataMember = "ModalidadesBCICMSST";
            this.bdsModalidadesBCICMSST.DataSource = this.bdsProdutoBase;
            this.bdsModalidadesBCICMSST.SupportsSorting_User = true;
            // 
            // labelDefault11
            // 
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.Location = new System.Drawing.Point(16, 18);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new System.Drawing.Size(34, 13);
            this.labelDefault11.TabIndex = 0;
            this.labelDefault11.Text = "Mod.:";
            // 
            // labelDefault24
            // 
            this.labelDefault24.AutoSize = true;
            this.labelDefault24.AutoState_User = true;
            this.labelDefault24.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault24.EnabledAnteriorBusca = false;
            this.labelDefault24.Location = new System.Drawing.Point(7, 70);
            this.labelDefault24.Name = "labelDefault24";
            this.labelDefault24.Size = new System.Drawing.Size(43, 13);
            this.labelDefault24.TabIndex = 4;
            this.labelDefault24.Text = "Alíq. %:";
            // 
            // labelDefault12
            // 
            this.labelDefault12.AutoSize = true;
            this.labelDefault12.AutoState_User = true;
            this.labelDefault12.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault12.EnabledAnteriorBusca = false;
            this.labelDefault12.Location = new System.Drawing.Point(120, 44);
            this.labelDefault12.Name = "labelDefault12";
            this.labelDefault12.Size = new System.Drawing.Size(44, 13);
            this.labelDefault12.TabIndex = 6;
            this.labelDefault12.Text = "MVA %:";
            // 
            // labelDefault18
            // 
            this.labelDefault18.AutoSize = true;
            this.labelDefault18.AutoState_User = true;
            this.labelDefault18.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault18.EnabledAnteriorBusca = false;
            this.labelDefault18.Location = new System.Drawing.Point(6, 43);
            this.labelDefault18.Name = "labelDefault18";
            this.labelDefault18.Size = new System.Drawing.Size(44, 13);
            this.labelDefault18.TabIndex = 2;
            this.labelDefault18.Text = "Red. %:";
            // 
            // txtReducaoBcIcmsSt
            // 
            this.txtReducaoBcIcmsSt.AutoState_User = false;
            this.txtReducaoBcIcmsSt.BackColor = System.Drawing.SystemColors.Window;
            this.txtReducaoBcIcmsSt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoBase, "PercentualReducaoBCSTICMS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtReducaoBcIcmsSt.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcms, "TemPercentualReducaoBCST", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtReducaoBcIcmsSt.EnabledAnteriorBusca = false;
            this.txtReducaoBcIcmsSt.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.NENHUM;
            this.txtReducaoBcIcmsSt.Location = new System.Drawing.Point(56, 41);
            this.txtReducaoBcIcmsSt.Name = "txtReducaoBcIcmsSt";
            this.txtReducaoBcIcmsSt.Size = new System.Drawing.Size(50, 20);
            this.txtReducaoBcIcmsSt.TabIndex = 3;
            this.txtReducaoBcIcmsSt.Text = "0";
            this.txtReducaoBcIcmsSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReducaoBcIcmsSt.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NUMERO_DECIMAL;
            this.txtReducaoBcIcmsSt.ValorPadrao_User = "0";
            // 
            // txtAliquotaIcmsSt
            // 
            this.txtAliquotaIcmsSt.AutoState_User = false;
            this.txtAliquotaIcmsSt.BackColor = System.Drawing.SystemColors.Window;
            this.txtAliquotaIcmsSt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoBase, "ValorAliquotaSTICMS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaIcmsSt.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcms, "TemAliquotaST", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtAliquotaIcmsSt.EnabledAnteriorBusca = false;
            this.txtAliquotaIcmsSt.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.NENHUM;
            this.txtAliquotaIcmsSt.Location = new System.Drawing.Point(56, 67);
            this.txtAliquotaIcmsSt.Name = "txtAliquotaIcmsSt";
            this.txtAliquotaIcmsSt.Size = new System.Drawing.Size(50, 20);
            this.txtAliquotaIcmsSt.TabIndex = 5;
            this.txtAliquotaIcmsSt.Text = "0";
            this.txtAliquotaIcmsSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaIcmsSt.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NUMERO_DECIMAL;
            this.txtAliquotaIcmsSt.ValorPadrao_User = "0";
            // 
            // txtMvaIcmsSt
            // 
            this.txtMvaIcmsSt.AutoState_User = false;
            this.txtMvaIcmsSt.BackColor = System.Drawing.SystemColors.Window;
            this.txtMvaIcmsSt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoBase, "ValorMVAICMS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtMvaIcmsSt.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcms, "TemPercentualMargemValorAdicionadoST", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtMvaIcmsSt.EnabledAnteriorBusca = false;
            this.txtMvaIcmsSt.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.NENHUM;
            this.txtMvaIcmsSt.Location = new System.Drawing.Point(170, 40);
            this.txtMvaIcmsSt.Name = "txtMvaIcmsSt";
            this.txtMvaIcmsSt.Size = new System.Drawing.Size(50, 20);
            this.txtMvaIcmsSt.TabIndex = 7;
            this.txtMvaIcmsSt.Text = "0";
            this.txtMvaIcmsSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMvaIcmsSt.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NUMERO_DECIMAL;
            this.txtMvaIcmsSt.ValorPadrao_User = "0";
            // 
            // gbxIcmsStRetidoAnteriormente
            // 
            this.gbxIcmsStRetidoAnteriormente.AutoState_User = false;
            this.gbxIcmsStRetidoAnteriormente.Controls.Add(this.txtIcmsSTRetidoAnteriormente);
            this.gbxIcmsStRetidoAnteriormente.Controls.Add(this.txtBcIcmsSTRetidoAnteriormente);
            this.gbxIcmsStRetidoAnteriormente.Controls.Add(this.labelDefault25);
            this.gbxIcmsStRetidoAnteriormente.Controls.Add(this.labelDefault26);
            this.gbxIcmsStRetidoAnteriormente.EnabledAnteriorBusca = false;
            this.gbxIcmsStRetidoAnteriormente.Location = new System.Drawing.Point(535, 40);
            this.gbxIcmsStRetidoAnteriormente.Name = "gbxIcmsStRetidoAnteriormente";
            this.gbxIcmsStRetidoAnteriormente.Size = new System.Drawing.Size(183, 95);
            this.gbxIcmsStRetidoAnteriormente.TabIndex = 4;
            this.gbxIcmsStRetidoAnteriormente.TabStop = false;
            this.gbxIcmsStRetidoAnteriormente.Text = "ST ret. anteriormente:";
            // 
            // txtIcmsSTRetidoAnteriormente
            // 
            this.txtIcmsSTRetidoAnteriormente.AutoState_User = false;
            this.txtIcmsSTRetidoAnteriormente.BackColor = System.Drawing.SystemColors.Window;
            this.txtIcmsSTRetidoAnteriormente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoBase, "IcmsSTRetidoAnteriormente", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtIcmsSTRetidoAnteriormente.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcms, "TemSTRetidoAnteriormente", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtIcmsSTRetidoAnteriormente.EnabledAnteriorBusca = false;
            this.txtIcmsSTRetidoAnteriormente.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.NENHUM;
            this.txtIcmsSTRetidoAnteriormente.Location = new System.Drawing.Point(96, 54);
            this.txtIcmsSTRetidoAnteriormente.Name = "txtIcmsSTRetidoAnteriormente";
            this.txtIcmsSTRetidoAnteriormente.Size = new System.Drawing.Size(62, 20);
            this.txtIcmsSTRetidoAnteriormente.TabIndex = 3;
            this.txtIcmsSTRetidoAnteriormente.Text = "0";
            this.txtIcmsSTRetidoAnteriormente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIcmsSTRetidoAnteriormente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NUMERO_DECIMAL;
            this.txtIcmsSTRetidoAnteriormente.ValorPadrao_User = "0";
            // 
            // txtBcIcmsSTRetidoAnteriormente
            // 
            this.txtBcIcmsSTRetidoAnteriormente.AutoState_User = false;
            this.txtBcIcmsSTRetidoAnteriormente.BackColor = System.Drawing.SystemColors.Window;
            this.txtBcIcmsSTRetidoAnteriormente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoBase, "BcIcmsSTRetidoAnteriormente", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtBcIcmsSTRetidoAnteriormente.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcms, "TemSTRetidoAnteriormente", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtBcIcmsSTRetidoAnteriormente.EnabledAnteriorBusca = false;
            this.txtBcIcmsSTRetidoAnteriormente.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.NENHUM;
            this.txtBcIcmsSTRetidoAnteriormente.Location = new System.Drawing.Point(96, 28);
            this.txtBcIcmsSTRetidoAnteriormente.Name = "txtBcIcmsSTRetidoAnteriormente";
            this.txtBcIcmsSTRetidoAnteriormente.Size = new System.Drawing.Size(62, 20);
            this.txtBcIcmsSTRetidoAnteriormente.TabIndex = 1;
            this.txtBcIcmsSTRetidoAnteriormente.Text = "0";
            this.txtBcIcmsSTRetidoAnteriormente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBcIcmsSTRetidoAnteriormente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NUMERO_DECIMAL;
            this.txtBcIcmsSTRetidoAnteriormente.ValorPadrao_User = "0";
            // 
            // labelDefault25
            // 
            this.labelDefault25.AutoSize = true;
            this.labelDefault25.AutoState_User = true;
            this.labelDefault25.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault25.EnabledAnteriorBusca = false;
            this.labelDefault25.Location = new System.Drawing.Point(39, 57);
            this.labelDefault25.Name = "labelDefault25";
            this.labelDefault25.Size = new System.Drawing.Size(51, 13);
            this.labelDefault25.TabIndex = 2;
            this.labelDefault25.Text = "Valor R$:";
            // 
            // labelDefault26
            // 
            this.labelDefault26.AutoSize = true;
            this.labelDefault26.AutoState_User = true;
            this.labelDefault26.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault26.EnabledAnteriorBusca = false;
            this.labelDefault26.Location = new System.Drawing.Point(43, 31);
            this.labelDefault26.Name = "labelDefault26";
            this.labelDefault26.Size = new System.Drawing.Size(47, 13);
            this.labelDefault26.TabIndex = 0;
            this.labelDefault26.Text = "B.C. R$:";
            // 
            // gbxIcmsNormal
            // 
            this.gbxIcmsNormal.AutoState_User = false;
            this.gbxIcmsNormal.Controls.Add(this.labelDefault3);
            this.gbxIcmsNormal.Controls.Add(this.txtDiferimento);
            this.gbxIcmsNormal.Controls.Add(this.txtAliqEfetiva);
            this.gbxIcmsNormal.Controls.Add(this.labelDefault69);
            this.gbxIcmsNormal.Controls.Add(this.label3);
            this.gbxIcmsNormal.Controls.Add(this.txtAliquotaIcms);
            this.gbxIcmsNormal.Controls.Add(this.txtReducaoBcIcms);
            this.gbxIcmsNormal.Controls.Add(this.label2);
            this.gbxIcmsNormal.Controls.Add(this.cmbModalidadeIcms);
            this.gbxIcmsNormal.Controls.Add(this.labelDefault17);
            this.gbxIcmsNormal.EnabledAnteriorBusca = false;
            this.gbxIcmsNormal.Location = new System.Drawing.Point(5, 40);
            this.gbxIcmsNormal.Name = "gbxIcmsNormal";
            this.gbxIcmsNormal.Size = new System.Drawing.Size(292, 95);
            this.gbxIcmsNormal.TabIndex = 2;
            this.gbxIcmsNormal.TabStop = false;
            this.gbxIcmsNormal.Text = "Normal:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(198, 70);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(37, 13);
            this.labelDefault3.TabIndex = 12;
            this.labelDefault3.Text = "Dif. %:";
            // 
            // txtDiferimento
            // 
            this.txtDiferimento.AutoState_User = false;
            this.txtDiferimento.BackColor = System.Drawing.SystemColors.Window;
            this.txtDiferimento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoBase, "PercentualDiferimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtDiferimento.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcms, "TemPercentualDiferimento", true));
            this.txtDiferimento.EnabledAnteriorBusca = false;
            this.txtDiferimento.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.NENHUM;
            this.txtDiferimento.Location = new System.Drawing.Point(241, 67);
            this.txtDiferimento.Name = "txtDiferimento";
            this.txtDiferimento.Size = new System.Drawing.Size(45, 20);
            this.txtDiferimento.TabIndex = 13;
            this.txtDiferimento.Text = "0";
            this.txtDiferimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiferimento.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NUMERO_DECIMAL;
            this.txtDiferimento.ValorPadrao_User = "0";
            // 
            // txtAliqEfetiva
            // 
            this.txtAliqEfetiva.AutoState_User = false;
            this.txtAliqEfetiva.BackColor = System.Drawing.SystemColors.Window;
            this.txtAliqEfetiva.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoBase, "ValorAliquotaICMSEfetiva", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliqEfetiva.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcms, "TemPercentualReducaoBC", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtAliqEfetiva.EnabledAnteriorBusca = false;
            this.txtAliqEfetiva.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.NENHUM;
            this.txtAliqEfetiva.Location = new System.Drawing.Point(241, 41);
            this.txtAliqEfetiva.Name = "txtAliqEfetiva";
            this.txtAliqEfetiva.Size = new System.Drawing.Size(45, 20);
            this.txtAliqEfetiva.TabIndex = 7;
            this.txtAliqEfetiva.Text = "0";
            this.txtAliqEfetiva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliqEfetiva.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NUMERO_DECIMAL;
            this.txtAliqEfetiva.ValorPadrao_User = "0";
            // 
            // labelDefault69
            // 
            this.labelDefault69.AutoSize = true;
            this.labelDefault69.AutoState_User = true;
            this.labelDefault69.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault69.EnabledAnteriorBusca = false;
            this.labelDefault69.Location = new System.Drawing.Point(168, 44);
            this.labelDefault69.Name = "labelDefault69";
            this.labelDefault69.Size = new System.Drawing.Size(67, 13);
        }
    }
}
