using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalneRo.Properties;
using Microsoft.Reporting.WinForms;
using FenvoVex;
using FenvoVex.Componentes;

namespace JalneRo.Relatorios.Comercial.Venda.Debito
{
    partial class FrmRelDebito
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private IContainer components = null;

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
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource4 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bdsModeloCabecalho = new System.Windows.Forms.BindingSource(this.components);
            this.bdsDebitoVenda = new System.Windows.Forms.BindingSource(this.components);
            this.bdsDebito = new System.Windows.Forms.BindingSource(this.components);
            this.bdsDebitoDetalhado = new System.Windows.Forms.BindingSource(this.components);
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.uscClienteBusca = new FenvoVex.Componentes.UserControlBusca();
            this.bdsCliente = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmClienteBusca = new JalneRo.Cadastros.Cliente.FrmClienteBusca();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDebitoVenda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDebito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDebitoDetalhado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.labelDefault1);
            this.gbxFiltros.Controls.Add(this.uscClienteBusca);
            this.gbxFiltros.Size = new System.Drawing.Size(760, 59);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.Controls.SetChildIndex(this.uscClienteBusca, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault1, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiltrar.Location = new System.Drawing.Point(677, 28);
            this.btnFiltrar.TabIndex = 1;
            // 
            // reportDataSource1
            // 
            reportDataSource1.Name = "dsCabecalho";
            reportDataSource1.Value = this.bdsModeloCabecalho;
            // 
            // reportDataSource2
            // 
            reportDataSource2.Name = "dsDebitoVenda";
            reportDataSource2.Value = this.bdsDebitoVenda;
            // 
            // reportDataSource3
            // 
            reportDataSource3.Name = "dsDebito";
            reportDataSource3.Value = this.bdsDebito;
            // 
            // reportDataSource4
            // 
            reportDataSource4.Name = "dsDebitoDetalhado";
            reportDataSource4.Value = this.bdsDebitoDetalhado;
            // 
            // rptDeveloper
            // 
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource4);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "JalneRo.Relatorios.Comercial.Venda.Debito.RptRelDebito.rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(2, 2);
            this.rptDeveloper.Size = new System.Drawing.Size(760, 420);
            // 
            // bdsModeloCabecalho
            // 
            this.bdsModeloCabecalho.DataMember = "ClsModeloCabecalho";
            // 
            // bdsDebitoVenda
            // 
            this.bdsDebitoVenda.DataSource = typeof(JalneRo.Relatorios.Comercial.Venda.Debito.IRelDebitoVenda);
            // 
            // bdsDebito
            // 
            this.bdsDebito.DataMember = "IRelDebito";
            // 
            // bdsDebitoDetalhado
            // 
            this.bdsDebitoDetalhado.DataSource = typeof(JalneRo.Relatorios.Comercial.Venda.Debito.IRelDebitoDetalhado);
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(12, 32);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(42, 13);
            this.labelDefault1.TabIndex = 21;
            this.labelDefault1.Text = "Cliente:";
            // 
            // uscClienteBusca
            // 
            this.uscClienteBusca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscClienteBusca.AutoState_User = true;
            this.uscClienteBusca.BackColor = System.Drawing.Color.Transparent;
            this.uscClienteBusca.CampoObrigatorio = true;
            this.uscClienteBusca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscClienteBusca.EnabledAnteriorBusca = false;
            this.uscClienteBusca.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscClienteBusca.FrmModeloBusca = this.frmClienteBusca;
            this.uscClienteBusca.Location = new System.Drawing.Point(60, 28);
            this.uscClienteBusca.MostrarBotao = true;
            this.uscClienteBusca.Name = "uscClienteBusca";
            this.uscClienteBusca.ReadOnly_User = false;
            this.uscClienteBusca.Size = new System.Drawing.Size(611, 22);
            this.uscClienteBusca.TabIndex = 0;
            this.uscClienteBusca.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caixa_Alta;
            this.uscClienteBusca.Visualizar_User += new System.EventHandler(this.uscClienteBusca_Visualizar_User);
            this.uscClienteBusca.Limpar_User += new System.EventHandler(this.uscClienteBusca_Limpar_User);
            // 
            // bdsCliente
            // 
            this.bdsCliente.DataSource = typeof(JalneRo.Cadastros.Cliente.ClsCliente);
            this.bdsCliente.SupportsSorting_User = true;
            // 
            // frmClienteBusca
            // 
            this.frmClienteBusca.AbreFiltrado_User = true;
            this.frmClienteBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmClienteBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmClienteBusca.ClientSize = new System.Drawing.Size(779, 472);
            this.frmClienteBusca.FrmModeloBusca = null;
            this.frmClienteBusca.FrmOwner = null;
            this.frmClienteBusca.HelpKeyword_User = null;
            this.frmClienteBusca.KeyPreview = true;
            this.frmClienteBusca.Location = new System.Drawing.Point(322, 248);
            this.frmClienteBusca.MinimumSize = new System.Drawing.Size(795, 511);
            this.frmClienteBusca.Name = "frmClienteBusca";
            this.frmClienteBusca.ShowIcon = false;
            this.frmClienteBusca.ShowInTaskbar = false;
            this.frmClienteBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmClienteBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmClienteBusca.Text = "Buscar cliente";
            this.frmClienteBusca.Visible = false;
            this.frmClienteBusca.btnInAltClick_user += new System.EventHandler(this.frmClienteBusca_btnInAltClick_user);
            // 
            // FrmRelDebito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 456);
            this.Name = "FrmRelDebito";
            this.Text = "Relatório de Débitos";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDebitoVenda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDebito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDebitoDetalhado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
