/*
 * Report form for the DRE: the user picks an emission period and whether to group by month.
 * Filtrar loads the header and ClsRelDRE rows into the binding sources the report reads, sets the
 * report's "mes" parameter and refreshes the report. When grouping by month, the period is first
 * widened to whole months, and afterwards the page setup is rebuilt when its proportions do not
 * match the chosen mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JalneRo.Padroes;
using JalneRo.Administrativo.Usuario;
using FenvoVex.ReportManagement;
using Microsoft.Reporting.WinForms;

namespace JalneRo.Relatorios.Financeiro.DRE
{
    public partial class FrmRelDRE : FrmModeloRelatorioComFiltro
    {
        public FrmRelDRE()
            : base(EnumModulo.rel_dre)
        {
            InitializeComponent();
        }

        private void rdbAgrupamentoMes_CheckedChanged(object sender, EventArgs e)
        {
            // Grouping by month switches the period picker to its custom format, which the
            // designer sets to "MM/yyyy"; otherwise the picker shows short dates.
            if (rdbAgrupamentoMes.Checked)
                uscPeriodo.Format_User = DateTimePickerFormat.Custom;
            else
                uscPeriodo.Format_User = DateTimePickerFormat.Short;
        }

        protected override void Filtrar()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ClsModeloCabecalho LCabecalho = new ClsModeloCabecalho("DRE");

                bdsCabecalho.DataSource = LCabecalho;

                if (rdbAgrupamentoMes.Checked)
                {
                    // Widens the period to whole months and writes it back into the picker. The
                    // start moves to day 1; the end, e.g. any day of month 2, becomes day 1 of
                    // month 3 at 23:59:59 minus one day, which is the last day of month 2.
                    uscPeriodo.DataInicial_User = new DateTime(uscPeriodo.DataInicial_User.Year, uscPeriodo.DataInicial_User.Month, 1);
                    uscPeriodo.DataFinal_User = new DateTime(uscPeriodo.DataFinal_User.Year, uscPeriodo.DataFinal_User.Month, 1, 23, 59, 59).AddMonths(1).AddDays(-1);
                }

                List<ClsRelDRE> LLista = ClsRelDRE.Get(uscPeriodo.DataInicial_User, uscPeriodo.DataFinal_User);

                // An empty result is thrown so it reaches the same message box as query errors and
                // stops before the report is refreshed.
                if (LLista.Count == 0)
                    throw new Exception("Nenhum registro encontrado.");

                bdsRelDRE.DataSource = LLista;
               
            }
            catch (Exception E)
            {
                // Every failure ends here with the message shown and the cursor restored. The
                // return skips the parameter, refresh and page-setup steps below, though
                // bdsCabecalho has already been replaced.
                MessageBox.Show(E.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Cursor.Current = Cursors.Default;
                return;
            }
            // Passes the grouping choice as the text of a bool, "True" or "False", in the report
            // parameter named mes.
            rptDeveloper.LocalReport.SetParameters(new List<ReportParameter>() { new ReportParameter("mes", rdbAgrupamentoMes.Checked.ToString()) }); 
            RefreshReport();
            Cursor.Current = Cursors.Default;
            base.Filtrar();

            // Page size is read only after base.Filtrar has run. In grouped mode a page taller
            // than it is wide, and otherwise a page wider than it is tall, gets a new
            // ClsReportPageSetup built from the same path, width, height and margins, applied
            // through SetPageConfig.
            decimal PageHeigth = GetReportControle().GetPageSetup().PageHeight;
            decimal PageWidth = GetReportControle().GetPageSetup().PageWidth;

            if (this.rdbAgrupamentoMes.Checked)
            {
                if (PageHeigth > PageWidth)
                {
                    ClsReportPageSetup pageSetup = new ClsReportPageSetup(GetReportControle().GetPageSetup().ReportPath,
                        PageWidth,
                        PageHeigth,
                        GetReportControle().GetPageSetup().RightMargin,
                        GetReportControle().GetPageSetup().LeftMargin,
                        GetReportControle().GetPageSetup().BottomMargin,
                        GetReportControle().GetPageSetup().TopMargin);

                    SetPageConfig(pageSetup);
                }
            }
            else
                if (PageHeigth < PageWidth)
                {
                    ClsReportPageSetup pageSetup = new ClsReportPageSetup(GetReportControle().GetPageSetup().ReportPath,
                        PageWidth,
                        PageHeigth,
                        GetReportControle().GetPageSetup().RightMargin,
                        GetReportControle().GetPageSetup().LeftMargin,
                        GetReportControle().GetPageSetup().BottomMargin,
                        GetReportControle().GetPageSetup().TopMargin);

                    SetPageConfig(pageSetup);
                }
             
        }

        protected override void RefreshReport()
        {
            base.RefreshReport();


        }
    }
}
