namespace JalneRo.Relatorios.Cadastros.Produto.AlteracaoQtdEstoque
{
    partial class FrmRelAlteracaoQtdEstoque
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bdsModeloCabecalho = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsAlteracaoQtdEstoque = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsAlteracaoQtdEstoqueItem = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.uscProduto = new FenvoVex.Componentes.UserControlBusca();
            this.frmProdutoBusca = new JalneRo.Cadastros.Produto.FrmProdutoBusca();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.bdsProdutoFiltro = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.uscUsuario = new FenvoVex.Componentes.UserControlBusca();
            this.bdsUsuarioFiltro = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmUsuarioBusca = new JalneRo.Administrativo.Usuario.FrmUsuarioBusca();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAlteracaoQtdEstoque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAlteracaoQtdEstoqueItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoFiltro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUsuarioFiltro)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.uscUsuario);
            this.gbxFiltros.Controls.Add(this.labelDefault2);
            this.gbxFiltros.Controls.Add(this.uscProduto);
            this.gbxFiltros.Controls.Add(this.labelDefault1);
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault1, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscProduto, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault2, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscUsuario, 0);
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "dsCabecalho"; // NOME DO DATASET do relatório
            reportDataSource1.Value = this.bdsModeloCabecalho; // NOME DO BINDING.
            reportDataSource2.Name = "dsAlteracaoQtdEstoque";
            reportDataSource2.Value = this.bdsAlteracaoQtdEstoque;
            reportDataSource3.Name = "dsAlteracaoQtdEstoqueItem";
            reportDataSource3.Value = this.bdsAlteracaoQtdEstoqueItem;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "JalneRo.Relatorios.Cadastros.Produto.AlteracaoQtdEstoque.RptRelAlteracaoQtdEstoque" +
    ".rdlc";
            // 
            // bdsModeloCabecalho
            // 
            this.bdsModeloCabecalho.DataSource = typeof(DaldeVio.Relatorios.IModeloCabecalho);
            this.bdsModeloCabecalho.SupportsSorting_User = true;
            // 
            // bdsAlteracaoQtdEstoque
            // 
            this.bdsAlteracaoQtdEstoque.DataSource = typeof(JalneRo.Relatorios.Cadastros.Produto.AlteracaoQtdEstoque.IRelAlteracaoQtdEstoque);
            this.bdsAlteracaoQtdEstoque.SupportsSorting_User = true;
            // 
            // bdsAlteracaoQtdEstoqueItem
            // 
            this.bdsAlteracaoQtdEstoqueItem.DataSource = typeof(JalneRo.Relatorios.Cadastros.Produto.AlteracaoQtdEstoque.IRelAlteracaoQtdEstoqueItem);
            this.bdsAlteracaoQtdEstoqueItem.SupportsSorting_User = true;
            // 
            // uscProduto
            // 
            this.uscProduto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uscProduto.AutoState_User = true;
            this.uscProduto.BackColor = System.Drawing.Color.Transparent;
            this.uscProduto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoFiltro, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscProduto.EnabledAnteriorBusca = false;
            this.uscProduto.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscProduto.FrmModeloBusca = this.frmProdutoBusca;
            this.uscProduto.Location = new System.Drawing.Point(363, 14);
            this.uscProduto.MostrarBotao = true;
            this.uscProduto.Name = "uscProduto";
            this.uscProduto.ReadOnly_User = false;
            this.uscProduto.Size = new System.Drawing.Size(301, 22);
            this.uscProduto.TabIndex = 1;
            this.uscProduto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Normal;
            this.uscProduto.Visualizar_User += new System.EventHandler(this.uscProduto_Visualizar_User);
            this.uscProduto.Limpar_User += new System.EventHandler(this.uscProduto_Limpar_User);
            // 
            // frmProdutoBusca
            // 
            this.frmProdutoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.ClientSize = new System.Drawing.Size(772, 471);
            this.frmProdutoBusca.FrmModeloBusca = null;
            this.frmProdutoBusca.FrmOwner = null;
            this.frmProdutoBusca.HelpKeyword_User = null;
            this.frmProdutoBusca.KeyPreview = true;
            this.frmProdutoBusca.Location = new System.Drawing.Point(326, 218);
            this.frmProdutoBusca.MinimumSize = new System.Drawing.Size(788, 507);
            this.frmProdutoBusca.Name = "frmProdutoBusca";
            this.frmProdutoBusca.ShowIcon = false;
            this.frmProdutoBusca.ShowInTaskbar = false;
            this.frmProdutoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmProdutoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmProdutoBusca.Text = "Buscar Produto";
            this.frmProdutoBusca.Visible = false;
            this.frmProdutoBusca.btnInAltClick_user += new System.EventHandler(this.frmProdutoBusca_btnInAltClick_user);
            this.frmProdutoBusca.BloquearRetornoProdutoTipoKit = false;
            this.frmProdutoBusca.BloquearRetornoProdutoTipoCombo = false;
            this.frmProdutoBusca.BloquearRetornoProdutoTipoMultisabores = false;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(310, 19);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(47, 13);
            this.labelDefault1.TabIndex = 22;
            this.labelDefault1.Text = "Produto:";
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
            this.uscPeriodo.Location = new System.Drawing.Point(15, 19);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.PeriodoObrigatorio_User = true;
            this.uscPeriodo.Size = new System.Drawing.Size(289, 45);
            this.uscPeriodo.TabIndex = 0;
            // 
            // bdsProdutoFiltro
            // 
            this.bdsProdutoFiltro.DataSource = typeof(JalneRo.Cadastros.Produto.ClsProduto);
            this.bdsProdutoFiltro.SupportsSorting_User = true;
            // 
            // uscUsuario
            // 
            this.uscUsuario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uscUsuario.AutoState_User = true;
            this.uscUsuario.BackColor = System.Drawing.Color.Transparent;
            this.uscUsuario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsUsuarioFiltro, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscUsuario.EnabledAnteriorBusca = false;
            this.uscUsuario.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscUsuario.FrmModeloBusca = this.frmUsuarioBusca;
            this.uscUsuario.Location = new System.Drawing.Point(363, 42);
            this.uscUsuario.MostrarBotao = true;
            this.uscUsuario.Name = "uscUsuario";
            this.uscUsuario.ReadOnly_User = false;
            this.uscUsuario.Size = new System.Drawing.Size(301, 22);
            this.uscUsuario.TabIndex = 2;
            this.uscUsuario.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Normal;
            this.uscUsuario.Visualizar_User += new System.EventHandler(this.uscUsuario_Visualizar_User);
            this.uscUsuario.Limpar_User += new System.EventHandler(this.uscUsuario_Limpar_User);
            // 
            // bdsUsuarioFiltro
            // 
            this.bdsUsuarioFiltro.DataSource = typeof(JalneRo.Administrativo.Usuario.ClsUsuario);
            this.bdsUsuarioFiltro.SupportsSorting_User = true;
            // 
            // frmUsuarioBusca
            // 
            this.frmUsuarioBusca.AbreFiltrado_User = true;
            this.frmUsuarioBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmUsuarioBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmUsuarioBusca.ClientSize = new System.Drawing.Size(432, 316);
            this.frmUsuarioBusca.FrmModeloBusca = null;
            this.frmUsuarioBusca.FrmOwner = null;
            this.frmUsuarioBusca.HelpKeyword_User = null;
            this.frmUsuarioBusca.KeyPreview = true;
            this.frmUsuarioBusca.Location = new System.Drawing.Point(496, 296);
            this.frmUsuarioBusca.MinimumSize = new System.Drawing.Size(448, 352);
            this.frmUsuarioBusca.Name = "frmUsuarioBusca";
            this.frmUsuarioBusca.ShowIcon = false;
            this.frmUsuarioBusca.ShowInTaskbar = false;
            this.frmUsuarioBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmUsuarioBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmUsuarioBusca.Text = "Buscar usuário";
            this.frmUsuarioBusca.Visible = false;
            this.frmUsuarioBusca.btnInAltClick_user += new System.EventHandler(this.frmUsuarioBusca_btnInAltClick_user);
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(311, 47);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(46, 13);
            this.labelDefault2.TabIndex = 24;
            this.labelDefault2.Text = "Usuário:";
            // 
            // FrmRelAlteracaoQtdEstoque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 456);
            this.Name = "FrmRelAlteracaoQtdEstoque";
            this.Text = "Relatório de Ajuste de Estoque";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAlteracaoQtdEstoque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAlteracaoQtdEstoqueItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoFiltro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUsuarioFiltro)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
