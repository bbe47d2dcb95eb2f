/*
 * Report form that prints several boletos as a booklet (carnê). The constructor sorts them by id,
 * reorders them for the "corte fácil" setting when that applies, and turns each one into a
 * printing object through ClsImpressao.Instanciar. The objects are then bound to the embedded RDLC
 * report. On Load the report is refreshed and shown in print layout.
 */
using Microsoft.Reporting.WinForms;
using QualaRio.Boleto.Impressao;
using QualaRio.Padroes;
using QualaRio.Padroes.BDPostgreSQL;
using FenvoVex;
using FenvoVex.Componentes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QualaRio.Boleto.Impressao
{
    public class FrmImpressaoTipoCarne : FrmModeloRelatorio
    {
        private BindingSourceDefault bdsImpressao;
        private BindingSource IImpressaoBindingSource;
        private IContainer components = null;

        private FrmImpressaoTipoCarne()
        {
            InitializeComponent();
        }

        public FrmImpressaoTipoCarne(List<ClsBoletoFull> pBoletos) : this()
        {
            List<ClsImpressao> bolImpressao = new List<ClsImpressao>();
            pBoletos = (from it in pBoletos orderby it.GetId() select it).ToList();
            ClsTables tabelas = new ClsTables();
            // Each construction creates its own tables and reads the configuration, which decides
            // the ordering below.
            QualaRio.Configuracoes.ClsConfiguracoes config = QualaRio.Configuracoes.ClsConfiguracoes.Get(tabelas, null);
            // This is the number of columns, three boletos per column, rounded up. For example, 7
            // boletos give ceil(2.33) = 3.
            decimal totalLinhas = Math.Ceiling(Convert.ToDecimal(pBoletos.Count / 3d));

            // Reordering happens only with more than 4 boletos and the "corte fácil" setting.
            // Inside this branch the row count expression therefore always yields 3.
            if (totalLinhas > 1 && config.OrdenacaoBoleto == Configuracoes.EnumOrdenacaoBoletos.corteFacil && pBoletos.Count > 4)
            {
                ClsBoletoFull[,] arrayboletos = new ClsBoletoFull[3 /*linhas*/ , (int)totalLinhas /*colunas*/];
                int iCont = 0;

                // Fills the grid row by row in id order. For 7 boletos and 3 columns: row 0 holds
                // 1,2,3, row 1 holds 4,5,6, and row 2 holds 7 with two empty slots.
                for (int iL = 0; iL < (pBoletos.Count <= 4 ? 2 : 3); iL++)
                {
                    for (int iC = 0; iC < totalLinhas; iC++)
                    {
                        if (iCont < pBoletos.Count)
                        {
                            arrayboletos[iL, iC] = pBoletos[iCont++];
                        }

                    }
                }

                // Reads the grid column by column, so the example prints in the order
                // 1,4,7,2,5,3,6.
                for (int iCol = 0; iCol < totalLinhas; iCol++)
                {
                    for (int iLin = 0; iLin < (pBoletos.Count <= 4 ? 2 : 3); iLin++)
                    {
                        // Empty slots, left when the count is not a multiple of 3, are skipped.
                        if (arrayboletos[iLin, iCol] != null)
                            bolImpressao.Add(ClsImpressao.Instanciar(arrayboletos[iLin, iCol]));
                    }
                }
            }
            else
            {
                // Without reordering, boletos print in plain id order.
                foreach (ClsBoletoFull it in pBoletos)
                    bolImpressao.Add(ClsImpressao.Instanciar(it));
            }

            bdsImpressao.DataSource = bolImpressao;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            RefreshReport();
            // Set after the refresh so the report renders in print layout at a percentage zoom.
            GetRptDisplay().SetDisplayMode(DisplayMode.PrintLayout);
            GetRptDisplay().ZoomMode = ZoomMode.Percent;
        }

        public ReportViewer GetReportViewer()
        {
            return this.rptDeveloper;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ReportDataSource reportDataSource1 = new ReportDataSource();
            this.bdsImpressao = new BindingSourceDefault(this.components);
            this.IImpressaoBindingSource = new BindingSource(this.components);
            ((ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((ISupportInitialize)(this.bdsImpressao)).BeginInit();
            ((ISupportInitialize)(this.IImpressaoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "QualaRio_Boleto_Impressao_IImpressao";
            reportDataSource1.Value = this.bdsImpressao;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "QualaRio.Boleto.Impressao.RptBoletoCarne.rdlc";
            // 
            // bdsImpressao
            // 
            this.bdsImpressao.DataSource = typeof(IImpressao);
            this.bdsImpressao.SupportsSorting_User = true;
            // 
            // IImpressaoBindingSource
            // 
            this.IImpressaoBindingSource.DataSource = typeof(IImpressao);
            // 
            // FrmImpressaoTipoCarne
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(764, 456);
            this.Name = "FrmImpressaoTipoCarne";
            this.Text = "Impressão de Boleto";
            this.Load += new EventHandler(this.Form1_Load);
            ((ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((ISupportInitialize)(this.bdsImpressao)).EndInit();
            ((ISupportInitialize)(this.IImpressaoBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
