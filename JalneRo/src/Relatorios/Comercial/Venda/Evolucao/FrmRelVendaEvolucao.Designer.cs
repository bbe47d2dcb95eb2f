namespace JalneRo.Relatorios.Comercial.Venda.Evolucao
{
    partial class FrmRelVendaEvolucao
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRelVendaEvolucao));
            this.bdsVendaEvolucaoItem = new System.Windows.Forms.BindingSource(this.components);
            this.bdsModeloCabecalho = new System.Windows.Forms.BindingSource(this.components);
            this.bdsVendaEvolucao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.cmbAgrupadorTempo = new FenvoVex.Componentes.ComboBoxDefault();
            this.grbIntervalo = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbAgrupadorTempoIntervalo = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.cmbIntervaloFinal = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsItensIntervaloFinal = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.cmbIntervaloInicial = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsItensIntervaloInicial = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.chkIntervalo = new FenvoVex.Componentes.CheckBoxDefault();
            this.uscbProdutosSelecionados = new JalneRo.Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados();
            this.cmbOpcaoFinalizacao = new JalneRo.Padroes.Componentes.ComboBoxOpcaoFinalizacao();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.cmbTipoNegociacao = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.cmbEstacao = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsEstacao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendaEvolucaoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendaEvolucao)).BeginInit();
            this.grbIntervalo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItensIntervaloFinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItensIntervaloInicial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEstacao)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.cmbEstacao);
            this.gbxFiltros.Controls.Add(this.labelDefault3);
            this.gbxFiltros.Controls.Add(this.cmbTipoNegociacao);
            this.gbxFiltros.Controls.Add(this.labelDefault2);
            this.gbxFiltros.Controls.Add(this.cmbOpcaoFinalizacao);
            this.gbxFiltros.Controls.Add(this.labelDefault6);
            this.gbxFiltros.Controls.Add(this.uscbProdutosSelecionados);
            this.gbxFiltros.Controls.Add(this.chkIntervalo);
            this.gbxFiltros.Controls.Add(this.grbIntervalo);
            this.gbxFiltros.Controls.Add(this.labelDefault5);
            this.gbxFiltros.Controls.Add(this.cmbAgrupadorTempo);
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.Size = new System.Drawing.Size(848, 100);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbAgrupadorTempo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault5, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.grbIntervalo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkIntervalo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscbProdutosSelecionados, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault6, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbOpcaoFinalizacao, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault2, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbTipoNegociacao, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault3, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbEstacao, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Location = new System.Drawing.Point(767, 66);
            this.btnFiltrar.TabIndex = 11;
            // 
            // btnShowFiltros
            // 
            this.btnShowFiltros.Location = new System.Drawing.Point(768, 4);
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "dsVendaEvolucaoItem";
            reportDataSource1.Value = this.bdsVendaEvolucaoItem;
            reportDataSource2.Name = "dsCabecalho";
            reportDataSource2.Value = this.bdsModeloCabecalho;
            reportDataSource3.Name = "dsVendaEvolucao";
            reportDataSource3.Value = this.bdsVendaEvolucao;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "JalneRo.Relatorios.Comercial.Venda.Evolucao.RptRelVendaEvolucao.rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(2, 2);
            this.rptDeveloper.Size = new System.Drawing.Size(848, 422);
            // 
            // pnlDefault
            // 
            this.pnlDefault.Size = new System.Drawing.Size(854, 30);
            // 
            // bdsVendaEvolucaoItem
            // 
            this.bdsVendaEvolucaoItem.DataSource = typeof(JalneRo.Relatorios.Comercial.Venda.Evolucao.IRelVendaEvolucaoItem);
            // 
            // bdsModeloCabecalho
            // 
            this.bdsModeloCabecalho.DataSource = typeof(JalneRo.Relatorios.ClsModeloCabecalho);
            // 
            // bdsVendaEvolucao
            // 
            this.bdsVendaEvolucao.DataSource = typeof(JalneRo.Relatorios.Comercial.Venda.Evolucao.ClsRelVendaEvolucao);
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
            this.uscPeriodo.Location = new System.Drawing.Point(5, 15);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.PeriodoObrigatorio_User = true;
            this.uscPeriodo.Size = new System.Drawing.Size(277, 46);
            this.uscPeriodo.TabIndex = 0;
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(496, 18);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(59, 13);
            this.labelDefault5.TabIndex = 4;
            this.labelDefault5.Text = "Agrupador:";
            // 
            // cmbAgrupadorTempo
            // 
            this.cmbAgrupadorTempo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAgrupadorTempo.AutoState_User = true;
            this.cmbAgrupadorTempo.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbAgrupadorTempo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsVendaEvolucao, "Agrupador1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbAgrupadorTempo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgrupadorTempo.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgrupadorTempo.EnabledAnteriorBusca = false;
            this.cmbAgrupadorTempo.FormattingEnabled = true;
            this.cmbAgrupadorTempo.Location = new System.Drawing.Point(558, 15);
            this.cmbAgrupadorTempo.Name = "cmbAgrupadorTempo";
            this.cmbAgrupadorTempo.ReadOnly_User = false;
            this.cmbAgrupadorTempo.Size = new System.Drawing.Size(151, 21);
            this.cmbAgrupadorTempo.TabIndex = 5;
            // 
            // grbIntervalo
            // 
            this.grbIntervalo.AutoState_User = true;
            this.grbIntervalo.Controls.Add(this.cmbAgrupadorTempoIntervalo);
            this.grbIntervalo.Controls.Add(this.labelDefault1);
            this.grbIntervalo.Controls.Add(this.cmbIntervaloFinal);
            this.grbIntervalo.Controls.Add(this.cmbIntervaloInicial);
            this.grbIntervalo.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsVendaEvolucao, "FiltrarIntervalo", true));
            this.grbIntervalo.EnabledAnteriorBusca = false;
            this.grbIntervalo.Location = new System.Drawing.Point(288, 15);
            this.grbIntervalo.Name = "grbIntervalo";
            this.grbIntervalo.Size = new System.Drawing.Size(203, 76);
            this.grbIntervalo.TabIndex = 4;
            this.grbIntervalo.TabStop = false;
            // 
            // cmbAgrupadorTempoIntervalo
            // 
            this.cmbAgrupadorTempoIntervalo.AutoState_User = true;
            this.cmbAgrupadorTempoIntervalo.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbAgrupadorTempoIntervalo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsVendaEvolucao, "TipoIntervalo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbAgrupadorTempoIntervalo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgrupadorTempoIntervalo.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgrupadorTempoIntervalo.EnabledAnteriorBusca = false;
            this.cmbAgrupadorTempoIntervalo.FormattingEnabled = true;
            this.cmbAgrupadorTempoIntervalo.Location = new System.Drawing.Point(5, 22);
            this.cmbAgrupadorTempoIntervalo.Name = "cmbAgrupadorTempoIntervalo";
            this.cmbAgrupadorTempoIntervalo.ReadOnly_User = false;
            this.cmbAgrupadorTempoIntervalo.Size = new System.Drawing.Size(193, 21);
            this.cmbAgrupadorTempoIntervalo.TabIndex = 0;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(95, 52);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(13, 13);
            this.labelDefault1.TabIndex = 2;
            this.labelDefault1.Text = "a";
            // 
            // cmbIntervaloFinal
            // 
            this.cmbIntervaloFinal.AutoState_User = true;
            this.cmbIntervaloFinal.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbIntervaloFinal.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsVendaEvolucao, "IntervaloFinal", true));
            this.cmbIntervaloFinal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVendaEvolucao, "IntervaloFinalDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cmbIntervaloFinal.DataSource = this.bdsItensIntervaloFinal;
            this.cmbIntervaloFinal.DisplayMember = "ValorExibicao";
            this.cmbIntervaloFinal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIntervaloFinal.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIntervaloFinal.EnabledAnteriorBusca = false;
            this.cmbIntervaloFinal.FormattingEnabled = true;
            this.cmbIntervaloFinal.Location = new System.Drawing.Point(111, 49);
            this.cmbIntervaloFinal.Name = "cmbIntervaloFinal";
            this.cmbIntervaloFinal.ReadOnly_User = false;
            this.cmbIntervaloFinal.Size = new System.Drawing.Size(87, 21);
            this.cmbIntervaloFinal.TabIndex = 3;
            this.cmbIntervaloFinal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbIntervaloFinal_KeyDown);
            // 
            // bdsItensIntervaloFinal
            // 
            this.bdsItensIntervaloFinal.DataMember = "ItensIntervalo";
            this.bdsItensIntervaloFinal.DataSource = this.bdsVendaEvolucao;
            this.bdsItensIntervaloFinal.SupportsSorting_User = true;
            // 
            // cmbIntervaloInicial
            // 
            this.cmbIntervaloInicial.AutoState_User = true;
            this.cmbIntervaloInicial.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbIntervaloInicial.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsVendaEvolucao, "IntervaloInicial", true));
            this.cmbIntervaloInicial.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVendaEvolucao, "IntervaloInicialDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cmbIntervaloInicial.DataSource = this.bdsItensIntervaloInicial;
            this.cmbIntervaloInicial.DisplayMember = "ValorExibicao";
            this.cmbIntervaloInicial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIntervaloInicial.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIntervaloInicial.EnabledAnteriorBusca = false;
            this.cmbIntervaloInicial.FormattingEnabled = true;
            this.cmbIntervaloInicial.Location = new System.Drawing.Point(5, 49);
            this.cmbIntervaloInicial.Name = "cmbIntervaloInicial";
            this.cmbIntervaloInicial.ReadOnly_User = false;
            this.cmbIntervaloInicial.Size = new System.Drawing.Size(87, 21);
            this.cmbIntervaloInicial.TabIndex = 1;
            this.cmbIntervaloInicial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbIntervaloInicial_KeyDown);
            // 
            // bdsItensIntervaloInicial
            // 
            this.bdsItensIntervaloInicial.DataMember = "ItensIntervalo";
            this.bdsItensIntervaloInicial.DataSource = this.bdsVendaEvolucao;
            this.bdsItensIntervaloInicial.SupportsSorting_User = true;
            // 
            // chkIntervalo
            // 
            this.chkIntervalo.AutoSize = true;
            this.chkIntervalo.AutoState_User = true;
            this.chkIntervalo.BackColor = System.Drawing.Color.Transparent;
            this.chkIntervalo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsVendaEvolucao, "FiltrarIntervalo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkIntervalo.EnabledAnteriorBusca = false;
            this.chkIntervalo.Location = new System.Drawing.Point(294, 14);
            this.chkIntervalo.Name = "chkIntervalo";
            this.chkIntervalo.Size = new System.Drawing.Size(70, 17);
            this.chkIntervalo.TabIndex = 3;
            this.chkIntervalo.Text = "Intervalo:";
            this.chkIntervalo.UseVisualStyleBackColor = false;
            // 
            // uscbProdutosSelecionados
            // 
            this.uscbProdutosSelecionados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uscbProdutosSelecionados.AutoState_User = true;
            this.uscbProdutosSelecionados.BackColor = System.Drawing.Color.Transparent;
            this.uscbProdutosSelecionados.EnabledAnteriorBusca = false;
            this.uscbProdutosSelecionados.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscbProdutosSelecionados.Location = new System.Drawing.Point(715, 15);
            this.uscbProdutosSelecionados.MinimumSize = new System.Drawing.Size(127, 34);
            this.uscbProdutosSelecionados.Name = "uscbProdutosSelecionados";
            this.uscbProdutosSelecionados.Size = new System.Drawing.Size(127, 34);
            this.uscbProdutosSelecionados.TabIndex = 10;
            // 
            // cmbOpcaoFinalizacao
            // 
            this.cmbOpcaoFinalizacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOpcaoFinalizacao.AutoState_User = true;
            this.cmbOpcaoFinalizacao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOpcaoFinalizacao.DataSource = ((object)(resources.GetObject("cmbOpcaoFinalizacao.DataSource")));
            this.cmbOpcaoFinalizacao.DisplayMember = "Value";
            this.cmbOpcaoFinalizacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFinalizacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFinalizacao.EnabledAnteriorBusca = false;
            this.cmbOpcaoFinalizacao.FormattingEnabled = true;
            this.cmbOpcaoFinalizacao.Location = new System.Drawing.Point(558, 41);
            this.cmbOpcaoFinalizacao.Name = "cmbOpcaoFinalizacao";
            this.cmbOpcaoFinalizacao.OpcaoFinalizacao_User = JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro.QualquerOpcao;
            this.cmbOpcaoFinalizacao.ReadOnly_User = false;
            this.cmbOpcaoFinalizacao.Size = new System.Drawing.Size(151, 21);
            this.cmbOpcaoFinalizacao.TabIndex = 7;
            this.cmbOpcaoFinalizacao.ValueMember = "Key";
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(492, 44);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(63, 13);
            this.labelDefault6.TabIndex = 6;
            this.labelDefault6.Text = "Finalização:";
            // 
            // cmbTipoNegociacao
            // 
            this.cmbTipoNegociacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTipoNegociacao.AutoState_User = true;
            this.cmbTipoNegociacao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbTipoNegociacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoNegociacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoNegociacao.EnabledAnteriorBusca = false;
            this.cmbTipoNegociacao.FormattingEnabled = true;
            this.cmbTipoNegociacao.Location = new System.Drawing.Point(558, 67);
            this.cmbTipoNegociacao.Name = "cmbTipoNegociacao";
            this.cmbTipoNegociacao.ReadOnly_User = false;
            this.cmbTipoNegociacao.Size = new System.Drawing.Size(151, 21);
            this.cmbTipoNegociacao.TabIndex = 9;
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(495, 70);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(55, 13);
            this.labelDefault2.TabIndex = 8;
            this.labelDefault2.Text = "Tipo neg.:";
            // 
            // cmbEstacao
            // 
            this.cmbEstacao.AutoState_User = false;
            this.cmbEstacao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbEstacao.DataSource = this.bdsEstacao;
            this.cmbEstacao.DisplayMember = "NomeEstacao";
            this.cmbEstacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbEstacao.EnabledAnteriorBusca = false;
            this.cmbEstacao.FormattingEnabled = true;
            this.cmbEstacao.Location = new System.Drawing.Point(62, 67);
            this.cmbEstacao.Name = "cmbEstacao";
            this.cmbEstacao.ReadOnly_User = false;
            this.cmbEstacao.Size = new System.Drawing.Size(220, 21);
            this.cmbEstacao.TabIndex = 2;
            this.cmbEstacao.ValueMember = "NomeEstacao";
            // 
            // bdsEstacao
            // 
            this.bdsEstacao.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa.ClsConfigNegociacaoCaixa);
            this.bdsEstacao.SupportsSorting_User = true;
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(6, 70);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(50, 13);
            this.labelDefault3.TabIndex = 1;
            this.labelDefault3.Text = "Terminal:";
            // 
            // FrmRelVendaEvolucao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 456);
            this.MinimumSize = new System.Drawing.Size(870, 495);
            this.Name = "FrmRelVendaEvolucao";
            this.Text = "Relatório Evolução de Vendas";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendaEvolucaoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendaEvolucao)).EndInit();
            this.grbIntervalo.ResumeLayout(false);
            this.grbIntervalo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItensIntervaloFinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItensIntervaloInicial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEstacao)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bdsVendaEvolucaoItem;
        private System.Windows.Forms.BindingSource bdsModeloCabecalho;
        private FenvoVex.Componentes.BindingSourceDefault bdsVendaEvolucao;
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.ComboBoxDefault cmbAgrupadorTempo;
        private FenvoVex.Componentes.CheckBoxDefault chkIntervalo;
        private FenvoVex.Componentes.GroupBoxDefault grbIntervalo;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.ComboBoxDefault cmbIntervaloFinal;
        private FenvoVex.Componentes.ComboBoxDefault cmbIntervaloInicial;
        private FenvoVex.Componentes.ComboBoxDefault cmbAgrupadorTempoIntervalo;
        private FenvoVex.Componentes.BindingSourceDefault bdsItensIntervaloInicial;
        private FenvoVex.Componentes.BindingSourceDefault bdsItensIntervaloFinal;
        private Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados uscbProdutosSelecionados;
        private Padroes.Componentes.ComboBoxOpcaoFinalizacao cmbOpcaoFinalizacao;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.ComboBoxDefault cmbTipoNegociacao;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.ComboBoxDefault cmbEstacao;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.BindingSourceDefault bdsEstacao;
    }
}
