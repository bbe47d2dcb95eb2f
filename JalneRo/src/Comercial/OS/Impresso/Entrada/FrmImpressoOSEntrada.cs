/*
 * Shows the entry receipt: the constructor fills the three binding sources the designer attached
 * to the embedded report, and OnLoad refreshes the report once they hold data.
 */
using JalneRo.Padroes;
using JalneRo.Relatorios;
using System;
 
using System.Windows.Forms;

namespace JalneRo.Comercial.OS.Impresso.Entrada
{
    public partial class FrmImpressoOSEntrada : FrmModeloRelatorio
    {
        public FrmImpressoOSEntrada(IOSRecibo pOS)
        {
            InitializeComponent();

            ClsModeloCabecalho cabecalho = new ClsModeloCabecalho("Recibo de Entrada");

            bdsModeloCabecalho.DataSource = cabecalho;
            bdsOS.DataSource = pOS;
            // Reads pOS.Equipamentos, so a null pOS throws here.
            bdsOSEquipamento.DataSource = pOS.Equipamentos;
        }

        protected override void OnLoad(EventArgs e)
        {
            RefreshReport();
            base.OnLoad(e);
        }
    }
}
