namespace JalneRo.Relatorios.Cadastros.Produto.AlteracaoPrecoVenda
{
    public partial class FrmRelAlteracaoPrecoVenda
    {
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        private FenvoVex.Componentes.UserControlBusca uscProduto;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private JalneRo.Cadastros.Produto.FrmProdutoBusca frmProdutoBusca;
        private FenvoVex.Componentes.BindingSourceDefault bdsProdutoFiltro;
        private FenvoVex.Componentes.CheckBoxDefault chkResumido;
        private System.Windows.Forms.BindingSource bdsModeloCabecalho;
        private System.Windows.Forms.BindingSource bdsAlteracaoPrecoVendaItem;
        private System.Windows.Forms.BindingSource bdsAlteracaoPrecoVenda;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            this.bdsModeloCabecalho = new System.Windows.Forms.BindingSource(this.components);
            this.bdsAlteracaoPrecoVendaItem = new System.Windows.Forms.BindingSource(this.components);
            this.bdsAlteracaoPrecoVenda = new System.Windows.Forms.BindingSource(this.components);
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.uscProduto = new FenvoVex.Componentes.UserControlBusca();
            this.bdsProdutoFiltro = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmProdutoBusca = new JalneRo.Cadastros.Produto.FrmProdutoBusca();
            this.chkResumido = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAlteracaoPrecoVendaItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAlteracaoPrecoVenda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoFiltro)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.chkResumido);
            this.gbxFiltros.Controls.Add(this.uscProduto);
            this.gbxFiltros.Controls.Add(this.labelDefault1);
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault1, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscProduto, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkResumido, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.TabIndex = 3;
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "dsCabecalho";
            reportDataSource1.Value = this.bdsModeloCabecalho;
            reportDataSource2.Name = "dsProdutoPrecoAlterados";
            reportDataSource2.Value = this.bdsAlteracaoPrecoVendaItem;
            reportDataSource3.Name = "dsRelProdutoPrecoAlterados";
            reportDataSource3.Value = this.bdsAlteracaoPrecoVenda;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "LinkPaf.Relatorios.Cadastros.Produto.AlteracaoPrecoVenda.RptRelAlteracaoPrecoVenda" +
    ".rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(2, 2);
            this.rptDeveloper.Size = new System.Drawing.Size(759, 421);
            // 
            // bdsModeloCabecalho
            // 
            this.bdsModeloCabecalho.DataMember = "ClsModeloCabecalho";
            // 
            // bdsAlteracaoPrecoVendaItem
            // 
            this.bdsAlteracaoPrecoVendaItem.DataMember = "IRelAlteracaoPrecoVendaItem";
            // 
            // bdsAlteracaoPrecoVenda
            // 
            this.bdsAlteracaoPrecoVenda.DataMember = "IRelAlteracaoPrecoVenda";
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
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(313, 28);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(47, 13);
            this.labelDefault1.TabIndex = 1;
            this.labelDefault1.Text = "Produto:";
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
            this.uscProduto.Location = new System.Drawing.Point(313, 42);
            this.uscProduto.MostrarBotao = true;
            this.uscProduto.Name = "uscProduto";
            this.uscProduto.ReadOnly_User = false;
            this.uscProduto.Size = new System.Drawing.Size(272, 22);
            this.uscProduto.TabIndex = 1;
            this.uscProduto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TEXTO_E_NUMEROS;
            this.uscProduto.Visualizar_User += new System.EventHandler(this.uscProduto_Visualizar_User);
            this.uscProduto.Limpar_User += new System.EventHandler(this.uscProduto_Limpar_User);
            // 
            // bdsProdutoFiltro
            // 
            this.bdsProdutoFiltro.DataSource = typeof(JalneRo.Cadastros.Produto.ClsProduto);
            this.bdsProdutoFiltro.SupportsSorting_User = true;
            // 
            // frmProdutoBusca
            // 
            this.frmProdutoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.BloquearRetornoProdutoTipoCombo = false;
            this.frmProdutoBusca.BloquearRetornoProdutoTipoKit = false;
            this.frmProdutoBusca.BloquearRetornoProdutoTipoMultisabores = false;
            this.frmProdutoBusca.ClientSize = new System.Drawing.Size(803, 471);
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
            // 
            // chkResumido
            // 
            this.chkResumido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkResumido.AutoSize = true;
            this.chkResumido.AutoState_User = true;
            this.chkResumido.BackColor = System.Drawing.Color.Transparent;
            this.chkResumido.EnabledAnteriorBusca = false;
            this.chkResumido.Location = new System.Drawing.Point(591, 46);
            this.chkResumido.Name = "chkResumido";
            this.chkResumido.Size = new System.Drawing.Size(73, 17);
            this.chkResumido.TabIndex = 2;
            this.chkResumido.Text = "Resumido";
            this.chkResumido.UseVisualStyleBackColor = false;
            // 
            // FrmRelAlteracaoPrecoVenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 456);
            this.Name = "FrmRelAlteracaoPrecoVenda";
            this.Text = "Relatório de Alteração de Preço";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAlteracaoPrecoVendaItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAlteracaoPrecoVenda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoFiltro)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
