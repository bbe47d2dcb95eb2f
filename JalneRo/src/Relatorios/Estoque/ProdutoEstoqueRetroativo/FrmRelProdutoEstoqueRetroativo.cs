/*
 * Windows Forms screen for the retroactive stock report. InitializeComponent creates the filter
 * controls and wires two binding sources into the report viewer's local report. The constructor
 * then sets the date picker to the current moment. Filtrar binds a new header, rejects any date
 * after today, and loads rows from ClsRelProdutoEstoqueRetroativoItem.Get using the chosen date,
 * the selected products and both checkbox flags. It binds those rows to the item binding source,
 * which the report reads, and then hands control to the base class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalneRo.Padroes;
using static FenvoVex.ClsStatica;
using Microsoft.Reporting.WinForms;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Caixa;
using FenvoVex;
using Registro;
using JalneRo.Administrativo.Usuario;
using static JalneRo.Administrativo.Usuario.EnumModulo;
using JalneRo.Padroes.Componentes;
using JalneRo.Padroes.Componentes.BuscaProdutos;
using FrmModeloRelatorioComFiltro = JalneRo.Padroes.FrmModeloRelatorioComFiltro;

namespace JalneRo.Relatorios.Estoque.ProdutoEstoqueRetroativo
{
    /// <summary>
    /// Report form that asks for a date and time, filter checkboxes and optional products, and
    /// fills the retroactive stock report.
    /// </summary>
    public class FrmRelProdutoEstoqueRetroativo : FrmModeloRelatorioComFiltro
    {        
        public FrmRelProdutoEstoqueRetroativo() : base(EnumModulo.rel_produtos_estoque_retroativo)
        {
            // This must run first, because it creates the picker and assigns it a fixed
            // design-time value that the next line overwrites.
            InitializeComponent();

            // Opens on the current moment so the default report matches today's stock.
            dtpDataEstoqueRetroativo.Value = DateTime.Now;
        }

        protected override void Filtrar()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The header is rebound before validation, so a rejected date still replaces the
                // header's data source.
                var cabecalho = new ClsModeloCabecalho("Relatório de Estoque Retroativo");
                this.bdsModeloCabecalho.DataSource = cabecalho;

                // Compares dates only, so a later time on the current day passes and simply counts
                // no future movements.
                if(this.dtpDataEstoqueRetroativo.Value.Date > DateTime.Now.Date)
                {
                    MessageBox.Show("Data/Hora estoque retroativo inválida.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Early returns skip base.Filtrar and the cursor reset below, so the cursor is
                    // restored here by hand.
                    Cursor.Current = Cursors.Default;
                    return;
                }

                // Unchecked boxes drop negative or zero rows; checking both shows every product.
                List<ClsRelProdutoEstoqueRetroativoItem> estoqueRetorativo = ClsRelProdutoEstoqueRetroativoItem.Get(this.dtpDataEstoqueRetroativo.Value, uscProdutosSelecionados.ProdutosSelecionados, chkEstoqueNegativo.Checked, chkEstoqueZerado.Checked);
                if (estoqueRetorativo.Count > 0)
                {
                    // Bound only when rows exist; with no result the previous report data stays in
                    // the binding source.
                    this.bdsProdutoEstoqueRetroativoItem.DataSource = estoqueRetorativo;                    
                    RefreshReport();
                }
                else
                {
                    MessageBox.Show("Nenhum resultado encontrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            catch(Exception ex)
            {
                // Any failure is shown to the user, and base.Filtrar still runs afterwards.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Reached after a successful bind or after an error, never after a validation or
            // empty-result return.
            base.Filtrar();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The container owns both binding sources, because they were created with it, so disposing
        /// it releases them along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region windows form
        /// <summary>
        /// Holds a ClsModeloCabecalho at run time; at design time it holds only the header
        /// interface type, which gives the schema.
        /// </summary>
        private System.Windows.Forms.BindingSource bdsModeloCabecalho;
        private BindingSource bdsProdutoEstoqueRetroativoItem;
        /// <summary>
        /// Shows both date and time, so the report cut-off can fall within a day rather than only
        /// at midnight.
        /// </summary>
        private FenvoVex.Componentes.DateTimePickerDefault dtpDataEstoqueRetroativo;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private JalneRo.Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados uscProdutosSelecionados;
        private FenvoVex.Componentes.CheckBoxDefault chkEstoqueNegativo;
        private FenvoVex.Componentes.CheckBoxDefault chkEstoqueZerado;        
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The report data source names here must match the dataset names in the embedded report
        /// definition. Filtrar only swaps each binding source's DataSource, so the report keeps
        /// reading through these same two sources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bdsModeloCabecalho = new System.Windows.Forms.BindingSource(this.components);
            this.bdsProdutoEstoqueRetroativoItem = new System.Windows.Forms.BindingSource(this.components);
            this.dtpDataEstoqueRetroativo = new FenvoVex.Componentes.DateTimePickerDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.uscProdutosSelecionados = new JalneRo.Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados();
            this.chkEstoqueNegativo = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkEstoqueZerado = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoEstoqueRetroativoItem)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.chkEstoqueZerado);
            this.gbxFiltros.Controls.Add(this.chkEstoqueNegativo);
            this.gbxFiltros.Controls.Add(this.uscProdutosSelecionados);
            this.gbxFiltros.Controls.Add(this.dtpDataEstoqueRetroativo);
            this.gbxFiltros.Controls.Add(this.labelDefault3);
            this.gbxFiltros.Size = new System.Drawing.Size(759, 67);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault3, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.dtpDataEstoqueRetroativo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscProdutosSelecionados, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkEstoqueNegativo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkEstoqueZerado, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Location = new System.Drawing.Point(675, 29);
            this.btnFiltrar.TabIndex = 4;
          
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "dsCabecalho";
            reportDataSource1.Value = this.bdsModeloCabecalho;
            reportDataSource2.Name = "dsEstoqueRetroativoItem";
            reportDataSource2.Value = this.bdsProdutoEstoqueRetroativoItem;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "LinkPaf.Relatorios.Estoque.ProdutoEstoqueRetroativo.RptRelProdutoEstoqueRetroativo.rd" +
    "lc";
            this.rptDeveloper.Location = new System.Drawing.Point(2, 2);
            this.rptDeveloper.Size = new System.Drawing.Size(759, 419);

            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 425);


            // bdsModeloCabecalho
            // 
            this.bdsModeloCabecalho.DataSource = typeof(DaldeVio.Relatorios.IModeloCabecalho);
            // 
            // bdsProdutoEstoqueRetroativoItem
            // 
            this.bdsProdutoEstoqueRetroativoItem.DataSource = typeof(JalneRo.Relatorios.Estoque.ProdutoEstoqueRetroativo.IRelProdutoEstoqueRetroativoItem);

            // 
            // dtpDataEstoqueRetroativo
            // 
            this.dtpDataEstoqueRetroativo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dtpDataEstoqueRetroativo.AutoState_User = true;
            this.dtpDataEstoqueRetroativo.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtpDataEstoqueRetroativo.EnabledAnteriorBusca = false;
            this.dtpDataEstoqueRetroativo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataEstoqueRetroativo.Location = new System.Drawing.Point(82, 28);
            this.dtpDataEstoqueRetroativo.Name = "dtpDataEstoqueRetroativo";
            this.dtpDataEstoqueRetroativo.Size = new System.Drawing.Size(154, 20);
            this.dtpDataEstoqueRetroativo.TabIndex = 1;
            this.dtpDataEstoqueRetroativo.Value = new System.DateTime(2014, 4, 24, 16, 55, 18, 776);
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(15, 31);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(61, 13);
            this.labelDefault3.TabIndex = 0;
            this.labelDefault3.Text = "Data/Hora:";
            // 
            // uscProdutosSelecionados
            // 
            this.uscProdutosSelecionados.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.uscProdutosSelecionados.AutoState_User = true;
            this.uscProdutosSelecionados.BackColor = System.Drawing.Color.Transparent;
            this.uscProdutosSelecionados.EnabledAnteriorBusca = false;
            this.uscProdutosSelecionados.Location = new System.Drawing.Point(502, 12);
            this.uscProdutosSelecionados.MinimumSize = new System.Drawing.Size(138, 37);
            this.uscProdutosSelecionados.Name = "uscProdutosSelecionados";
            this.uscProdutosSelecionados.Size = new System.Drawing.Size(138, 40);
            this.uscProdutosSelecionados.TabIndex = 3;
            // 
            // chkEstoqueNegativo
            // 
            this.chkEstoqueNegativo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkEstoqueNegativo.AutoSize = true;
            this.chkEstoqueNegativo.AutoState_User = true;
            this.chkEstoqueNegativo.BackColor = System.Drawing.Color.Transparent;
            this.chkEstoqueNegativo.EnabledAnteriorBusca = false;
            this.chkEstoqueNegativo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.chkEstoqueNegativo.Location = new System.Drawing.Point(288, 36);
            this.chkEstoqueNegativo.Name = "chkEstoqueNegativo";
            this.chkEstoqueNegativo.Size = new System.Drawing.Size(178, 16);
            this.chkEstoqueNegativo.TabIndex = 2;
            this.chkEstoqueNegativo.Text = "Exibir produtos com estoque negativo";
            this.chkEstoqueNegativo.UseVisualStyleBackColor = false;
            // 
            // chkEstoqueZerado
            // 
            this.chkEstoqueZerado.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkEstoqueZerado.AutoSize = true;
            this.chkEstoqueZerado.AutoState_User = true;
            this.chkEstoqueZerado.BackColor = System.Drawing.Color.Transparent;
            this.chkEstoqueZerado.EnabledAnteriorBusca = false;
            this.chkEstoqueZerado.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.chkEstoqueZerado.Location = new System.Drawing.Point(288, 17);
            this.chkEstoqueZerado.Name = "chkEstoqueZerado";
            this.chkEstoqueZerado.Size = new System.Drawing.Size(170, 16);
            this.chkEstoqueZerado.TabIndex = 8;
            this.chkEstoqueZerado.Text = "Exibir produtos com estoque zerado";
            this.chkEstoqueZerado.UseVisualStyleBackColor = false;

            // 
            // FrmRelProdutoEstoqueRetroativo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 455);
            this.Name = "FrmRelProdutoEstoqueRetroativo";
            this.Text = "Relatório de Estoque Retroativo";
            this.Controls.SetChildIndex(this.btnShowFiltros, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxFiltros, 0);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoEstoqueRetroativoItem)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
