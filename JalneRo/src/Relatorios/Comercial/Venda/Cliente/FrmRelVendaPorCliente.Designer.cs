namespace JalneRo.Relatorios.Comercial.Venda.Cliente
{
    using Cadastros = JalneRo.Cadastros;
    using Financeiro = JalneRo.Financeiro;

    partial class FrmRelVendaPorCliente
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private FenvoVex.Componentes.BindingSourceDefault bdsModeloCabecalho;
        private FenvoVex.Componentes.BindingSourceDefault bdsVendaPorCliente;
        private FenvoVex.Componentes.BindingSourceDefault bdsVendaPorClienteItem;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.UserControlBusca uscCliente;
        private Cadastros.Cliente.FrmClienteBusca frmClienteBusca;
        private FenvoVex.Componentes.BindingSourceDefault bdsCliente;
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.UserControlBusca uscVendedorBusca;
        private FenvoVex.Componentes.BindingSourceDefault bdsVendedor;
        private Administrativo.Usuario.FrmUsuarioBusca frmUsuarioBusca;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private Padroes.Componentes.ComboBoxOpcaoFinalizacao cmbOpcaoFinalizacao;
        private FenvoVex.Componentes.ToolTipDefault toolTipDefault1;
        private Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados userControlButtonProdutosSelecionados;
        private FenvoVex.Componentes.CheckBoxDefault chkSomenteUltimaVenda;
        private Financeiro.Comissao.FrmComissaoAcertoBusca frmComissaoAcertoBusca1;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRelVendaPorCliente));
            this.bdsModeloCabecalho = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsVendaPorCliente = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsVendaPorClienteItem = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.uscCliente = new FenvoVex.Componentes.UserControlBusca();
            this.bdsCliente = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmClienteBusca = new Cadastros.Cliente.FrmClienteBusca();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.uscVendedorBusca = new FenvoVex.Componentes.UserControlBusca();
            this.bdsVendedor = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmUsuarioBusca = new Administrativo.Usuario.FrmUsuarioBusca();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.cmbOpcaoFinalizacao = new Padroes.Componentes.ComboBoxOpcaoFinalizacao();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.userControlButtonProdutosSelecionados = new Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados();
            this.chkSomenteUltimaVenda = new FenvoVex.Componentes.CheckBoxDefault();
            this.frmComissaoAcertoBusca1 = new Financeiro.Comissao.FrmComissaoAcertoBusca();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendaPorCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendaPorClienteItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendedor)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.chkSomenteUltimaVenda);
            this.gbxFiltros.Controls.Add(this.userControlButtonProdutosSelecionados);
            this.gbxFiltros.Controls.Add(this.labelDefault3);
            this.gbxFiltros.Controls.Add(this.cmbOpcaoFinalizacao);
            this.gbxFiltros.Controls.Add(this.labelDefault2);
            this.gbxFiltros.Controls.Add(this.uscVendedorBusca);
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.Controls.Add(this.labelDefault1);
            this.gbxFiltros.Controls.Add(this.uscCliente);
            this.gbxFiltros.Size = new System.Drawing.Size(885, 96);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.Controls.SetChildIndex(this.uscCliente, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault1, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscVendedorBusca, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault2, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbOpcaoFinalizacao, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault3, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.userControlButtonProdutosSelecionados, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkSomenteUltimaVenda, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiltrar.Location = new System.Drawing.Point(801, 64);
            this.btnFiltrar.Size = new System.Drawing.Size(77, 25);
            this.btnFiltrar.TabIndex = 6;
            // 
            // btnShowFiltros
            // 
            this.btnShowFiltros.Location = new System.Drawing.Point(762, 4);
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "dsCabecalho";
            reportDataSource1.Value = this.bdsModeloCabecalho;
            reportDataSource2.Name = "dsCliente";
            reportDataSource2.Value = this.bdsVendaPorCliente;
            reportDataSource3.Name = "dsClienteItem";
            reportDataSource3.Value = this.bdsVendaPorClienteItem;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "LinkPaf.Relatorios.Comercial.Venda.Cliente.RptVendaPorCliente.rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(2, 104);
            this.rptDeveloper.Size = new System.Drawing.Size(885, 332);
            this.rptDeveloper.TabIndex = 1;
            this.rptDeveloper.TabStop = false;
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 442);
            this.pnlDefault.Size = new System.Drawing.Size(889, 30);
            // 
            // bdsModeloCabecalho
            // 
            this.bdsModeloCabecalho.DataSource = typeof(ClsModeloCabecalho);
            this.bdsModeloCabecalho.SupportsSorting_User = true;
            // 
            // bdsVendaPorCliente
            // 
            this.bdsVendaPorCliente.DataSource = typeof(IRelVendaPorCliente);
            this.bdsVendaPorCliente.SupportsSorting_User = true;
            // 
            // bdsVendaPorClienteItem
            // 
            this.bdsVendaPorClienteItem.DataSource = typeof(IRelVendaPorClienteItem);
            this.bdsVendaPorClienteItem.SupportsSorting_User = true;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(302, 29);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(42, 13);
            this.labelDefault1.TabIndex = 1;
            this.labelDefault1.Text = "Cliente:";
            // 
            // uscCliente
            // 
            this.uscCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscCliente.AutoState_User = true;
            this.uscCliente.BackColor = System.Drawing.Color.Transparent;
            this.uscCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscCliente.EnabledAnteriorBusca = false;
            this.uscCliente.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscCliente.FrmModeloBusca = this.frmClienteBusca;
            this.uscCliente.Location = new System.Drawing.Point(350, 23);
            this.uscCliente.MostrarBotao = true;
            this.uscCliente.Name = "uscCliente";
            this.uscCliente.ReadOnly_User = false;
            this.uscCliente.Size = new System.Drawing.Size(263, 22);
            this.uscCliente.TabIndex = 2;
            this.uscCliente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.uscCliente.Visualizar_User += new System.EventHandler(this.uscCliente_Visualizar_User);
            this.uscCliente.Limpar_User += new System.EventHandler(this.uscCliente_Limpar_User);
            // 
            // bdsCliente
            // 
            this.bdsCliente.DataSource = typeof(Cadastros.Cliente.ClsClienteFull);
            this.bdsCliente.SupportsSorting_User = true;
            // 
            // frmClienteBusca
            // 
            this.frmClienteBusca.AbreFiltrado_User = true;
            this.frmClienteBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmClienteBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmClienteBusca.ClientSize = new System.Drawing.Size(779, 473);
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
            this.frmClienteBusca.Text = "Buscar Cliente";
            this.frmClienteBusca.Visible = false;
            this.frmClienteBusca.btnInAltClick_user += new System.EventHandler(this.frmClienteBusca_btnInAltClick_user);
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
            this.uscPeriodo.Location = new System.Drawing.Point(6, 13);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.PeriodoObrigatorio_User = true;
            this.uscPeriodo.Size = new System.Drawing.Size(277, 46);
            this.uscPeriodo.TabIndex = 0;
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
            this.uscVendedorBusca.Location = new System.Drawing.Point(350, 58);
            this.uscVendedorBusca.MostrarBotao = true;
            this.uscVendedorBusca.Name = "uscVendedorBusca";
            this.uscVendedorBusca.ReadOnly_User = false;
            this.uscVendedorBusca.Size = new System.Drawing.Size(263, 22);
            this.uscVendedorBusca.TabIndex = 3;
            this.uscVendedorBusca.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.uscVendedorBusca.Limpar_User += new System.EventHandler(this.uscVendedorBusca_Limpar_User);
            // 
            // bdsVendedor
            // 
            this.bdsVendedor.DataSource = typeof(Administrativo.Usuario.ClsUsuario);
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
            this.frmUsuarioBusca.Text = "Buscar Usuário";
            this.frmUsuarioBusca.Visible = false;
            this.frmUsuarioBusca.btnInAltClick_user += new System.EventHandler(this.frmUsuarioBusca_btnInAltClick_user);
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(288, 63);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(56, 13);
            this.labelDefault2.TabIndex = 3;
            this.labelDefault2.Text = "Vendedor:";
            // 
            // cmbOpcaoFinalizacao
            // 
            this.cmbOpcaoFinalizacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOpcaoFinalizacao.AutoState_User = true;
            this.cmbOpcaoFinalizacao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOpcaoFinalizacao.DataSource = ((object)(resources.GetObject("cmbOpcaoFinalizacao.DataSource")));
            this.cmbOpcaoFinalizacao.DisplayMember = "Value";
            this.cmbOpcaoFinalizacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFinalizacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFinalizacao.EnabledAnteriorBusca = false;
            this.cmbOpcaoFinalizacao.FormattingEnabled = true;
            this.cmbOpcaoFinalizacao.Location = new System.Drawing.Point(685, 60);
            this.cmbOpcaoFinalizacao.Name = "cmbOpcaoFinalizacao";
            this.cmbOpcaoFinalizacao.OpcaoFinalizacao_User = JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro.QualquerOpcao;
            this.cmbOpcaoFinalizacao.ReadOnly_User = false;
            this.cmbOpcaoFinalizacao.Size = new System.Drawing.Size(104, 21);
            this.cmbOpcaoFinalizacao.TabIndex = 5;
            this.cmbOpcaoFinalizacao.ValueMember = "Key";
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(616, 65);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(63, 13);
            this.labelDefault3.TabIndex = 5;
            this.labelDefault3.Text = "Finalização:";
            this.toolTipDefault1.SetToolTip(this.labelDefault3, "Opção de finalização");
            // 
            // userControlButtonProdutosSelecionados
            // 
            this.userControlButtonProdutosSelecionados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlButtonProdutosSelecionados.AutoState_User = true;
            this.userControlButtonProdutosSelecionados.BackColor = System.Drawing.Color.Transparent;
            this.userControlButtonProdutosSelecionados.EnabledAnteriorBusca = false;
            this.userControlButtonProdutosSelecionados.Location = new System.Drawing.Point(619, 19);
            this.userControlButtonProdutosSelecionados.MinimumSize = new System.Drawing.Size(138, 37);
            this.userControlButtonProdutosSelecionados.Name = "userControlButtonProdutosSelecionados";
            this.userControlButtonProdutosSelecionados.Size = new System.Drawing.Size(170, 37);
            this.userControlButtonProdutosSelecionados.TabIndex = 4;
            // 
            // chkSomenteUltimaVenda
            // 
            this.chkSomenteUltimaVenda.AutoState_User = true;
            this.chkSomenteUltimaVenda.BackColor = System.Drawing.Color.Transparent;
            this.chkSomenteUltimaVenda.EnabledAnteriorBusca = false;
            this.chkSomenteUltimaVenda.Location = new System.Drawing.Point(15, 54);
            this.chkSomenteUltimaVenda.Name = "chkSomenteUltimaVenda";
            this.chkSomenteUltimaVenda.Size = new System.Drawing.Size(189, 31);
            this.chkSomenteUltimaVenda.TabIndex = 1;
            this.chkSomenteUltimaVenda.Text = "Considerar somente última venda por cliente no período";
            this.chkSomenteUltimaVenda.UseVisualStyleBackColor = false;
            // 
            // frmComissaoAcertoBusca1
            // 
            this.frmComissaoAcertoBusca1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmComissaoAcertoBusca1.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmComissaoAcertoBusca1.ClientSize = new System.Drawing.Size(471, 402);
            this.frmComissaoAcertoBusca1.FrmModeloBusca = null;
            this.frmComissaoAcertoBusca1.FrmOwner = null;
            this.frmComissaoAcertoBusca1.HelpKeyword_User = null;
            this.frmComissaoAcertoBusca1.KeyPreview = true;
            this.frmComissaoAcertoBusca1.Location = new System.Drawing.Point(1916, 249);
            this.frmComissaoAcertoBusca1.MinimumSize = new System.Drawing.Size(155, 39);
            this.frmComissaoAcertoBusca1.Name = "frmComissaoAcertoBusca1";
            this.frmComissaoAcertoBusca1.ShowIcon = false;
            this.frmComissaoAcertoBusca1.ShowInTaskbar = false;
            this.frmComissaoAcertoBusca1.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmComissaoAcertoBusca1.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmComissaoAcertoBusca1.Text = "frmComissaoAcertoBusca1";
            this.frmComissaoAcertoBusca1.Visible = false;
            // 
            // FrmRelVendaPorCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(889, 472);
            this.MinimumSize = new System.Drawing.Size(905, 511);
            this.Name = "FrmRelVendaPorCliente";
            this.Text = "Relatório de Vendas";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendaPorCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendaPorClienteItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendedor)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
