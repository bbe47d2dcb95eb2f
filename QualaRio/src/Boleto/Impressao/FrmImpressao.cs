/*
 * Shows boletos in a report viewer. The constructor turns each boleto into a print object through
 * ClsImpressao.Instanciar and binds the list to the binding source that the designer registers as
 * the report's data source. Loading the form refreshes the report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FenvoVex;
using FenvoVex.Componentes;
using QualaRio.Padroes;
using System.Linq;

namespace QualaRio.Boleto.Impressao {
    public partial class FrmImpressao : FrmModeloRelatorio {

        /// <summary>
        /// This constructor is private so the form is only built through the list constructor,
        /// which chains here to run InitializeComponent before binding.
        /// </summary>
        private FrmImpressao() {
            InitializeComponent();
        }
        public FrmImpressao(List<ClsBoletoFull> pBoletos) : this() {
            List<ClsImpressao> vImpressoes = new List<ClsImpressao>();
            // Ordering by GetId sets the page order in the report; OrderBy with ToList makes a new
            // list, so the caller's list keeps its order.
            pBoletos = pBoletos.OrderBy(it => it.GetId()).ToList();
            foreach (var vBoleto in pBoletos) {
                vImpressoes.Add(ClsImpressao.Instanciar(vBoleto));
            }
            bdsImpressao.DataSource = vImpressoes;
        }

        private void Form1_Load(object sender, EventArgs e) {
            RefreshReport();
        }

        public Microsoft.Reporting.WinForms.ReportViewer GetReportViewer() {
            return this.rptDeveloper;
        }
    }
}
