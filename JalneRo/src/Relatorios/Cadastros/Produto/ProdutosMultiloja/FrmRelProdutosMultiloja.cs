/*
 * A report form for products across several stores. It gathers the chosen products and stores, the
 * inactive-items flag, the stock-or-price view and optional stock bounds, and passes them to
 * ClsRelProdutosMultiloja.Get. The result fills four binding sources that feed an embedded RDLC
 * report through named data sets. The header source is set once in the constructor. The other
 * three are reassigned on every Filtrar run before the viewer is refreshed.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.BuscaLojas;
using JalneRo.Padroes.Componentes.BuscaProdutos;
using Registro;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors.FormatarControle;
using FenvoVex.Mensagem;
using System;
using FrmModeloRelatorioComFiltro = JalneRo.Padroes.FrmModeloRelatorioComFiltro;

namespace JalneRo.Relatorios.Cadastros.Produto.ProdutosMultiloja
{
    public class FrmRelProdutosMultiloja : FrmModeloRelatorioComFiltro
    {
        #region DESIGNER
        private BindingSourceDefault bdsCabecalho;
        private BindingSourceDefault bdsRelProdutosMultiloja;
        private BindingSourceDefault bdsRelProdutosMultilojaItem;
        private BindingSourceDefault bdsRelProdutosMultilojaItemLoja;
        private UserControlButtonProdutosSelecionados uscProdutosSelecionados;
        private UserControlButtonLojasSelecionadas uscLojasSelecionadas;
        private CheckBoxDefault chkVerInativos;
        private RadioButtonDefault rdbPrecoVenda;
        private RadioButtonDefault rdbEstoque;
        private GroupBoxDefault gbxLimiteEstoque;
        private LabelDefault labelDefault6;
        private TextBoxDefault txtEstoqueLimiteMenor;
        private LabelDefault labelDefault5;
        private TextBoxDefault txtEstoqueLimiteMaior;
        private GroupBoxDefault groupBoxDefault1;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public FrmRelProdutosMultiloja() : base(EnumModulo.rel_produtos_multiloja)
        {
            InitializeComponent();
            // Supplies the report header title through the dsCabecalho data set.
            bdsCabecalho.DataSource = new ClsModeloCabecalho("Produtos Multiloja");
        }

        /// <summary>
        /// Reads every filter control, fetches the report object and rebinds its header, item list
        /// and per-store values, then redraws the report.
        /// </summary>
        protected override void Filtrar()
        {
            try
            {
                // True means stock quantities and false means selling prices; the Estoque option
                // starts checked, so stock is the default view.
                bool exibirPrecoOuEstoque = rdbEstoque.Checked;
                var produtos = uscProdutosSelecionados.ProdutosSelecionados;
                var lojas = uscLojasSelecionadas.LojasSelecionados;
                var verInativos = chkVerInativos.Checked;
                // A blank box becomes null, meaning no lower bound. This box is labelled "Maior ou
                // igual a", so it holds the minimum despite its "Menor" name.
                decimal? estoqueMenorQueMin = string.IsNullOrWhiteSpace(txtEstoqueLimiteMenor.Text) ? default(decimal?) : FenvoVex.ClsStatica.Converter.ToDecimal(txtEstoqueLimiteMenor.Text, "Limite de estoque menor");
                // A blank box becomes null, meaning no upper bound. This box is labelled "Menor ou
                // igual a", so it holds the maximum.
                decimal? estoqueMaiorQueMax = string.IsNullOrWhiteSpace(txtEstoqueLimiteMaior.Text) ? default(decimal?) : FenvoVex.ClsStatica.Converter.ToDecimal(txtEstoqueLimiteMaior.Text, "Limite de estoque maior");

                // Both bounds may be null, so Get receives any mix of no limit, one limit or both
                // limits.
                IRelProdutosMultiloja retorno = ClsRelProdutosMultiloja.Get(exibirPrecoOuEstoque, produtos, lojas, verInativos, estoqueMenorQueMin, estoqueMaiorQueMax);

                // All three sources must be assigned before RefreshReport, or the report renders
                // with stale or empty data sets.
                bdsRelProdutosMultiloja.DataSource = retorno;
                bdsRelProdutosMultilojaItem.DataSource = retorno.Itens;
                bdsRelProdutosMultilojaItemLoja.DataSource = retorno.ValoresLojasAll;

                RefreshReport();

                // Runs only after the data has been bound and refreshed. An exception anywhere
                // above skips it.
                base.Filtrar();
            }
            catch (Exception ex)
            {
                // Any failure, including an unparsable limit, only shows the message. The bindings
                // keep whatever the last successful run set.
                FrmMensagem.ShowMsg(ex.Message);
            }
        }

        #region DESIGNER
        /// <summary>
        /// The four binding sources were built with the components container, so they are disposed
        /// here with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Each ReportDataSource name must match a data set name in the embedded RDLC, or the
        /// report cannot bind that data. The binding sources start out typed by interface and are
        /// given live objects in Filtrar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource4 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bdsCabecalho = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsRelProdutosMultiloja = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsRelProdutosMultilojaItem = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsRelProdutosMultilojaItemLoja = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.uscProdutosSelecionados = new JalneRo.Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados();
            this.uscLojasSelecionadas = new JalneRo.Padroes.Componentes.BuscaLojas.UserControlButtonLojasSelecionadas();
            this.chkVerInativos = new FenvoVex.Componentes.CheckBoxDefault();
            this.rdbEstoque = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbPrecoVenda = new FenvoVex.Componentes.RadioButtonDefault();
            this.gbxLimiteEstoque = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.txtEstoqueLimiteMenor = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.txtEstoqueLimiteMaior = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelProdutosMultiloja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelProdutosMultilojaItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelProdutosMultilojaItemLoja)).BeginInit();
            this.gbxLimiteEstoque.SuspendLayout();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.groupBoxDefault1);
            this.gbxFiltros.Controls.Add(this.gbxLimiteEstoque);
            this.gbxFiltros.Controls.Add(this.chkVerInativos);
            this.gbxFiltros.Controls.Add(this.uscLojasSelecionadas);
            this.gbxFiltros.Controls.Add(this.uscProdutosSelecionados);
            this.gbxFiltros.Size = new System.Drawing.Size(853, 80);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.Controls.SetChildIndex(this.uscProdutosSelecionados, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscLojasSelecionadas, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkVerInativos, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.gbxLimiteEstoque, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiltrar.Location = new System.Drawing.Point(770, 49);
            // 
            // btnShowFiltros
            // 
            this.btnShowFiltros.Location = new System.Drawing.Point(772, 4);
            // 
            // rptDeveloper
            // 
            reportDataSource3.Name = "dsCabecalho";
            reportDataSource3.Value = this.bdsCabecalho;
            reportDataSource4.Name = "dsRelProdutosMultiloja";
            reportDataSource4.Value = this.bdsRelProdutosMultiloja;
            reportDataSource1.Name = "dsRelProdutosMultilojaItem";
            reportDataSource1.Value = this.bdsRelProdutosMultilojaItem;
            reportDataSource2.Name = "dsRelProdutosMultilojaItemLoja";
            reportDataSource2.Value = this.bdsRelProdutosMultilojaItemLoja;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource4);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "JalneRo.Relatorios.Cadastros.Produto.ProdutosMultiloja.RptRelProdutosMultiloja.rdl" +
    "c";
            this.rptDeveloper.Location = new System.Drawing.Point(2, 86);
            this.rptDeveloper.Size = new System.Drawing.Size(853, 336);
            this.rptDeveloper.TabStop = false;
            // 
            // pnlDefault
            // 
            this.pnlDefault.Size = new System.Drawing.Size(858, 30);
            // 
            // bdsCabecalho
            // 
            this.bdsCabecalho.DataMember = "IModeloCabecalho";
            this.bdsCabecalho.SupportsSorting_User = true;
            // 
            // bdsRelProdutosMultiloja
            // 
            this.bdsRelProdutosMultiloja.DataSource = typeof(JalneRo.Relatorios.Cadastros.Produto.ProdutosMultiloja.IRelProdutosMultiloja);
            this.bdsRelProdutosMultiloja.SupportsSorting_User = true;
            // 
            // bdsRelProdutosMultilojaItem
            // 
            this.bdsRelProdutosMultilojaItem.DataSource = typeof(JalneRo.Relatorios.Cadastros.Produto.ProdutosMultiloja.IRelProdutosMultilojaItem);
            this.bdsRelProdutosMultilojaItem.SupportsSorting_User = true;
            // 
            // bdsRelProdutosMultilojaItemLoja
            // 
            this.bdsRelProdutosMultilojaItemLoja.DataSource = typeof(JalneRo.Relatorios.Cadastros.Produto.ProdutosMultiloja.IRelProdutosMultilojaItemLoja);
            this.bdsRelProdutosMultilojaItemLoja.SupportsSorting_User = true;
            // 
            // uscProdutosSelecionados
            // 
            this.uscProdutosSelecionados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.uscProdutosSelecionados.AutoState_User = true;
            this.uscProdutosSelecionados.BackColor = System.Drawing.Color.Transparent;
            this.uscProdutosSelecionados.EnabledAnteriorBusca = false;
            this.uscProdutosSelecionados.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscProdutosSelecionados.Location = new System.Drawing.Point(15, 25);
            this.uscProdutosSelecionados.MinimumSize = new System.Drawing.Size(138, 37);
            this.uscProdutosSelecionados.Name = "uscProdutosSelecionados";
            this.uscProdutosSelecionados.Size = new System.Drawing.Size(180, 37);
            this.uscProdutosSelecionados.TabIndex = 0;
            // 
            // uscLojasSelecionadas
            // 
            this.uscLojasSelecionadas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.uscLojasSelecionadas.AutoState_User = true;
            this.uscLojasSelecionadas.BackColor = System.Drawing.Color.Transparent;
            this.uscLojasSelecionadas.EnabledAnteriorBusca = false;
            this.uscLojasSelecionadas.Location = new System.Drawing.Point(201, 25);
            this.uscLojasSelecionadas.MinimumSize = new System.Drawing.Size(138, 37);
            this.uscLojasSelecionadas.Name = "uscLojasSelecionadas";
            this.uscLojasSelecionadas.Size = new System.Drawing.Size(180, 37);
            this.uscLojasSelecionadas.TabIndex = 1;
            // 
            // chkVerInativos
            // 
            this.chkVerInativos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.chkVerInativos.AutoSize = true;
            this.chkVerInativos.AutoState_User = true;
            this.chkVerInativos.BackColor = System.Drawing.Color.Transparent;
            this.chkVerInativos.EnabledAnteriorBusca = false;
            this.chkVerInativos.Location = new System.Drawing.Point(682, 35);
            this.chkVerInativos.Name = "chkVerInativos";
            this.chkVerInativos.Size = new System.Drawing.Size(81, 17);
            this.chkVerInativos.TabIndex = 4;
            this.chkVerInativos.Text = "Ver inativos";
            this.chkVerInativos.UseVisualStyleBackColor = false;
            // 
            // rdbEstoque
            // 
            this.rdbEstoque.AutoSize = true;
            this.rdbEstoque.AutoState_User = true;
            this.rdbEstoque.BackColor = System.Drawing.Color.Transparent;
            this.rdbEstoque.Checked = true;
            this.rdbEstoque.EnabledAnteriorBusca = false;
            this.rdbEstoque.Location = new System.Drawing.Point(10, 20);
            this.rdbEstoque.Name = "rdbEstoque";
            this.rdbEstoque.Size = new System.Drawing.Size(64, 17);
            this.rdbEstoque.TabIndex = 0;
            this.rdbEstoque.TabStop = true;
            this.rdbEstoque.Text = "Estoque";
            this.rdbEstoque.UseVisualStyleBackColor = false;
            // 
            // rdbPrecoVenda
            // 
            this.rdbPrecoVenda.AutoSize = true;
            this.rdbPrecoVenda.AutoState_User = true;
            this.rdbPrecoVenda.BackColor = System.Drawing.Color.Transparent;
            this.rdbPrecoVenda.EnabledAnteriorBusca = false;
            this.rdbPrecoVenda.Location = new System.Drawing.Point(10, 38);
            this.rdbPrecoVenda.Name = "rdbPrecoVenda";
            this.rdbPrecoVenda.Size = new System.Drawing.Size(101, 17);
            this.rdbPrecoVenda.TabIndex = 1;
            this.rdbPrecoVenda.Text = "Preço de venda";
            this.rdbPrecoVenda.UseVisualStyleBackColor = false;
            // 
            // gbxLimiteEstoque
            // 
            this.gbxLimiteEstoque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.gbxLimiteEstoque.AutoState_User = true;
            this.gbxLimiteEstoque.Controls.Add(this.labelDefault6);
            this.gbxLimiteEstoque.Controls.Add(this.txtEstoqueLimiteMenor);
            this.gbxLimiteEstoque.Controls.Add(this.labelDefault5);
            this.gbxLimiteEstoque.Controls.Add(this.txtEstoqueLimiteMaior);
            this.gbxLimiteEstoque.EnabledAnteriorBusca = false;
            this.gbxLimiteEstoque.Location = new System.Drawing.Point(514, 8);
            this.gbxLimiteEstoque.Name = "gbxLimiteEstoque";
            this.gbxLimiteEstoque.Size = new System.Drawing.Size(162, 67);
            this.gbxLimiteEstoque.TabIndex = 3;
            this.gbxLimiteEstoque.TabStop = false;
            this.gbxLimiteEstoque.Text = "Limite de estoque (Qtd):";
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(7, 18);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(85, 13);
            this.labelDefault6.TabIndex = 0;
            this.labelDefault6.Text = "Maior ou igual a:";
            // 
            // txtEstoqueLimiteMenor
            // 
            this.txtEstoqueLimiteMenor.AlwaysSelectAll_User = true;
            this.txtEstoqueLimiteMenor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEstoqueLimiteMenor.AutoState_User = true;
            this.txtEstoqueLimiteMenor.BackColor = System.Drawing.SystemColors.Window;
            this.txtEstoqueLimiteMenor.EnabledAnteriorBusca = false;
            this.txtEstoqueLimiteMenor.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtEstoqueLimiteMenor.Location = new System.Drawing.Point(98, 15);
            this.txtEstoqueLimiteMenor.Name = "txtEstoqueLimiteMenor";
            this.txtEstoqueLimiteMenor.Size = new System.Drawing.Size(58, 20);
            this.txtEstoqueLimiteMenor.TabIndex = 1;
            this.txtEstoqueLimiteMenor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEstoqueLimiteMenor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro_Com_Sinal;
            this.txtEstoqueLimiteMenor.ValorPadrao_User = "0";
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(3, 44);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(89, 13);
            this.labelDefault5.TabIndex = 2;
            this.labelDefault5.Text = "Menor ou igual a:";
            // 
            // txtEstoqueLimiteMaior
            // 
            this.txtEstoqueLimiteMaior.AlwaysSelectAll_User = true;
            this.txtEstoqueLimiteMaior.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEstoqueLimiteMaior.AutoState_User = true;
            this.txtEstoqueLimiteMaior.BackColor = System.Drawing.SystemColors.Window;
            this.txtEstoqueLimiteMaior.EnabledAnteriorBusca = false;
            this.txtEstoqueLimiteMaior.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtEstoqueLimiteMaior.Location = new System.Drawing.Point(98, 41);
            this.txtEstoqueLimiteMaior.Name = "txtEstoqueLimiteMaior";
            this.txtEstoqueLimiteMaior.Size = new System.Drawing.Size(58, 20);
            this.txtEstoqueLimiteMaior.TabIndex = 3;
            this.txtEstoqueLimiteMaior.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEstoqueLimiteMaior.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro_Com_Sinal;
            this.txtEstoqueLimiteMaior.ValorPadrao_User = "0";
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.rdbEstoque);
            this.groupBoxDefault1.Controls.Add(this.rdbPrecoVenda);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(387, 8);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(121, 67);
            this.groupBoxDefault1.TabIndex = 2;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Visualizar:";
            // 
            // FrmRelProdutosMultiloja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(858, 456);
            this.MinimumSize = new System.Drawing.Size(874, 495);
            this.Name = "FrmRelProdutosMultiloja";
            this.Text = "Produtos Multiloja";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelProdutosMultiloja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelProdutosMultilojaItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelProdutosMultilojaItemLoja)).EndInit();
            this.gbxLimiteEstoque.ResumeLayout(false);
            this.gbxLimiteEstoque.PerformLayout();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
