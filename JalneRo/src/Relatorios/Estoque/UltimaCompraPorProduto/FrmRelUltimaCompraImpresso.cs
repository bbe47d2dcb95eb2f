/*
 * Shows the last purchases of products in an embedded RDLC report, filtered by an optional
 * product, a grouping choice and a maximum count. Filtrar builds a ClsRelUltimaCompraPorProduto
 * from those filters, runs FiltrarCompras with the parsed limit and binds ComprasDisplay to the
 * item source the report reads. The chosen product lives in bdsProdutoBusca: it is set by the
 * product constructor or by the search form's event, and it is emptied by the search control's
 * clear event. OnShown runs the report on opening only when a product is already set.
 */
using JalneRo.Administrativo;
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes;
using Microsoft.Reporting.WinForms;
using FenvoVex;
using FenvoVex.Componentes;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FrmModeloRelatorioComFiltro = JalneRo.Padroes.FrmModeloRelatorioComFiltro;

namespace JalneRo.Relatorios.Estoque.UltimaCompraPorProduto
{
    public class FrmRelUltimaCompraImpresso
        : FrmModeloRelatorioComFiltro
    {
        /// <summary>
        /// Holds the maximum count that Filtrar parses as an int; it starts as "10".
        /// </summary>
        public TextBoxDefault txtLimit;
        public LabelDefault labelDefault5;
        /// <summary>
        /// Filled with the EnumUltimaCompraPorProdutoAgrupador values, and shown as a drop-down
        /// list so only listed values can be chosen.
        /// </summary>
        private ComboBoxDefault cmbAgrupador;
        private LabelDefault labelDefault4;
        /// <summary>
        /// Feeds the report data source named "dsCabecalho" and gets a fresh header object on every
        /// run.
        /// </summary>
        private BindingSource bdsModeloCabecalho;
        /// <summary>
        /// Feeds the report data source named "dsUltimaCompraPorProdutoItem" with the filtered
        /// purchases.
        /// </summary>
        private BindingSource bdsUltimaCompraItem;
        private LabelDefault labelDefault1;
        private UserControlBusca uscProduto;
        private FrmProdutoBusca frmProdutoBusca;
        /// <summary>
        /// Its Current is the only sign of whether a product filter applies, and uscProduto shows
        /// its Descricao through a binding.
        /// </summary>
        private BindingSourceDefault bdsProdutoBusca;
        private System.ComponentModel.IContainer components = null;

        #region Construtores
        public FrmRelUltimaCompraImpresso()
            : base(Administrativo.Usuario.EnumModulo.rel_ultimas_compras_produto)
        {
            InitializeComponent();

            // The combo is created inside InitializeComponent, so loading the enum values has to
            // come after that call.
            this.cmbAgrupador.CarregarEnum(typeof(EnumUltimaCompraPorProdutoAgrupador));
        }

        public FrmRelUltimaCompraImpresso(ClsProduto pProduto)
            : base(Administrativo.Usuario.EnumModulo.rel_ultimas_compras_produto)
        {
            InitializeComponent();

            this.cmbAgrupador.CarregarEnum(typeof(EnumUltimaCompraPorProdutoAgrupador));

            var listaProdutos = new List<ClsProduto>();
            listaProdutos.Add(pProduto);
            // A single product as DataSource makes it Current, which makes OnShown run the report
            // at once.
            this.bdsProdutoBusca.DataSource = pProduto;
        }
        #endregion

        /// <summary>
        /// Filtrar runs before base.OnShown, so the report is filled by the time the base handling
        /// runs.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            // Only the product constructor or an earlier pick sets Current, so the plain
            // constructor waits for the user.
            if (this.bdsProdutoBusca.Current != null)
            {
                this.Filtrar();
            }

            base.OnShown(e);
        }

        protected override void Filtrar()
        {
            // The cursor goes back to default at the end of the method, including after an error
            // has been shown.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // A new header object is built on each run rather than reusing the previous one.
                ClsModeloCabecalho headerRel = new ClsModeloCabecalho("Relatório das Últimas Compras");
                this.bdsModeloCabecalho.DataSource = headerRel;

                List<ClsProduto> lProduto;
                if (this.bdsProdutoBusca.Current != null)
                {
                    lProduto = new List<ClsProduto>();
                    lProduto.Add((ClsProduto)this.bdsProdutoBusca.Current);
                }
                else
                {
                    // With no product picked, an empty list is passed, never null.
                    lProduto = new List<ClsProduto>();
                }

                // SelectedValue is cast to the same enum the constructors load into the combo, so
                // the two must stay the same type.
                var compras = new ClsRelUltimaCompraPorProduto(lProduto, (EnumUltimaCompraPorProdutoAgrupador)cmbAgrupador.SelectedValue);
                // int.Parse throws on empty, non-numeric or out-of-range text in the limit box,
                // and the catch below shows that as a message, so the report is not refreshed.
                compras.FiltrarCompras(int.Parse(this.txtLimit.Text));

                // The report reads these rows through bdsUltimaCompraItem, so they have to be set
                // before the refresh.
                this.bdsUltimaCompraItem.DataSource = compras.ComprasDisplay;

                this.RefreshReport();
            }
            catch (Exception ex)
            {

                // Any failure from building, filtering or binding is shown as an informational
                // message and is not rethrown.
                MessageBox.Show
                    (
                        text: ex.Message,
                        caption: "Atenção",
                        buttons: MessageBoxButtons.OK,
                        icon: MessageBoxIcon.Information
                    );
            }

            // This runs even after an error, since the catch does not rethrow.
            base.Filtrar();

            Cursor.Current = Cursors.Default;
        }

        #region Métodos de Eventos
        private void frmProdutoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // The search form passes the picked item as sender; a null sender keeps the
                // previous product.
                this.bdsProdutoBusca.DataSource = sender;
                // ResetBindings makes the bound search box show the Descricao of the newly picked
                // product.
                this.bdsProdutoBusca.ResetBindings(false);
            }
        }

        private void uscProduto_Limpar_User(object sender, EventArgs e)
        {
            if (this.bdsProdutoBusca.Current != null)
            {
                // Clearing leaves Current null, so the next run sends an empty product list.
                this.bdsProdutoBusca.Clear();
                // Refreshes the bound search box so it stops showing the cleared product.
                this.bdsProdutoBusca.ResetBindings(false);
            }
        }
        #endregion

        #region Métodos gerados pelo Designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The header, item and product binding sources were created with this container, so
            // they are disposed with it.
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
            this.bdsModeloCabecalho = new System.Windows.Forms.BindingSource(this.components);
            this.bdsUltimaCompraItem = new System.Windows.Forms.BindingSource(this.components);
            this.txtLimit = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.cmbAgrupador = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.frmProdutoBusca = new JalneRo.Cadastros.Produto.FrmProdutoBusca();
            this.uscProduto = new FenvoVex.Componentes.UserControlBusca();
            this.bdsProdutoBusca = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUltimaCompraItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoBusca)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.uscProduto);
            this.gbxFiltros.Controls.Add(this.txtLimit);
            this.gbxFiltros.Controls.Add(this.labelDefault5);
            this.gbxFiltros.Controls.Add(this.cmbAgrupador);
            this.gbxFiltros.Controls.Add(this.labelDefault1);
            this.gbxFiltros.Controls.Add(this.labelDefault4);
            this.gbxFiltros.Size = new System.Drawing.Size(804, 62);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault4, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault1, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbAgrupador, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault5, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.txtLimit, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscProduto, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Location = new System.Drawing.Point(720, 22);
            // 
            // btnShowFiltros
            // 
            this.btnShowFiltros.Location = new System.Drawing.Point(723, 4);
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "dsCabecalho";
            reportDataSource1.Value = this.bdsModeloCabecalho;
            reportDataSource2.Name = "dsUltimaCompraPorProdutoItem";
            reportDataSource2.Value = this.bdsUltimaCompraItem;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "JalneRo.Relatorios.Estoque.UltimaCompraPorProduto.RptRelUltimaCompraImpresso.rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(2, 4);
            this.rptDeveloper.Size = new System.Drawing.Size(804, 421);
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 431);
            this.pnlDefault.Size = new System.Drawing.Size(809, 30);
            // 
            // bdsModeloCabecalho
            // 
            this.bdsModeloCabecalho.DataSource = typeof(DaldeVio.Relatorios.IModeloCabecalho);
            // 
            // bdsUltimaCompraItem
            // 
            this.bdsUltimaCompraItem.DataSource = typeof(JalneRo.Relatorios.Estoque.UltimaCompraPorProduto.ClsRelUltimaCompraPorProdutoItem);
            // 
            // txtLimit
            // 
            this.txtLimit.AlwaysSelectAll_User = true;
            this.txtLimit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLimit.AutoState_User = true;
            this.txtLimit.BackColor = System.Drawing.SystemColors.Window;
            this.txtLimit.EnabledAnteriorBusca = false;
            this.txtLimit.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Text;
            this.txtLimit.Location = new System.Drawing.Point(658, 23);
            this.txtLimit.MaxLength = 18;
            this.txtLimit.Name = "txtLimit";
            this.txtLimit.Size = new System.Drawing.Size(57, 20);
            this.txtLimit.TabIndex = 2;
            this.txtLimit.Text = "10";
            this.txtLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLimit.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtLimit.ValorPadrao_User = "0";
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(619, 26);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(33, 13);
            this.labelDefault5.TabIndex = 23;
            this.labelDefault5.Text = "Máx.:";
            // 
            // cmbAgrupador
            // 
            this.cmbAgrupador.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAgrupador.AutoState_User = true;
            this.cmbAgrupador.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbAgrupador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgrupador.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgrupador.EnabledAnteriorBusca = false;
            this.cmbAgrupador.FormattingEnabled = true;
            this.cmbAgrupador.Location = new System.Drawing.Point(396, 23);
            this.cmbAgrupador.Name = "cmbAgrupador";
            this.cmbAgrupador.ReadOnly_User = false;
            this.cmbAgrupador.Size = new System.Drawing.Size(217, 21);
            this.cmbAgrupador.TabIndex = 1;
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(331, 26);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(59, 13);
            this.labelDefault4.TabIndex = 21;
            this.labelDefault4.Text = "Agrupador:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(10, 26);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(47, 13);
            this.labelDefault1.TabIndex = 21;
            this.labelDefault1.Text = "Produto:";
            // 
            // frmProdutoBusca
            // 
            this.frmProdutoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.ClientSize = new System.Drawing.Size(803, 468);
            this.frmProdutoBusca.FrmModeloBusca = null;
            this.frmProdutoBusca.FrmOwner = null;
            this.frmProdutoBusca.HelpKeyword_User = null;
            this.frmProdutoBusca.KeyPreview = true;
            this.frmProdutoBusca.Location = new System.Drawing.Point(1719, 196);
            this.frmProdutoBusca.MinimumSize = new System.Drawing.Size(819, 507);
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
            // uscProduto
            // 
            this.uscProduto.AutoState_User = true;
            this.uscProduto.BackColor = System.Drawing.Color.Transparent;
            this.uscProduto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoBusca, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscProduto.EnabledAnteriorBusca = false;
            this.uscProduto.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscProduto.FrmModeloBusca = this.frmProdutoBusca;
            this.uscProduto.Location = new System.Drawing.Point(63, 21);
            this.uscProduto.MostrarBotao = true;
            this.uscProduto.Name = "uscProduto";
            this.uscProduto.ReadOnly_User = false;
            this.uscProduto.Size = new System.Drawing.Size(262, 22);
            this.uscProduto.TabIndex = 0;
            this.uscProduto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscProduto.Limpar_User += new System.EventHandler(this.uscProduto_Limpar_User);
            // 
            // bdsProdutoBusca
            // 
            this.bdsProdutoBusca.DataSource = typeof(JalneRo.Cadastros.Produto.ClsProduto);
            this.bdsProdutoBusca.SupportsSorting_User = true;
            // 
            // FrmRelUltimaCompraImpresso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(809, 461);
            this.MinimumSize = new System.Drawing.Size(825, 500);
            this.Name = "FrmRelUltimaCompraImpresso";
            this.Text = "Relatório de Últimas Compras";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUltimaCompraItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoBusca)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
