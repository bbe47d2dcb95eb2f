/*
 * Shows the service order exit report: the constructor fills the header, order and item binding
 * sources that the designer attached to the embedded report, and OnLoad then refreshes it.
 */
using JalneRo.Padroes;
using JalneRo.Relatorios;
using System;
 
using System.Windows.Forms;

namespace JalneRo.Comercial.OS.Impresso.Saida
{
    public partial class FrmImpressoOSSaida : FrmModeloRelatorio
    {
        public FrmImpressoOSSaida(IOSRelatorio pOSRelatorioSaida)
        {
            InitializeComponent();

            ClsModeloCabecalho cabecalho = new ClsModeloCabecalho("Recibo de Saída");

            bdsModeloCabecalho.DataSource = cabecalho;
            bdsOS.DataSource = pOSRelatorioSaida;
            // Reading Itens throws if the argument is null.
            bdsOSItem.DataSource = pOSRelatorioSaida.Itens;
        }

        protected override void OnLoad(EventArgs e)
        {
            RefreshReport();
            base.OnLoad(e);
        }
    }
}
