/*
 * Shows the equipment item report for one equipment item. The constructor loads the data into the
 * main binding source, whose Servicos and Produtos members feed the child sources bound to the
 * report's three data sets.
 */
using System;
using System.Windows.Forms;
using JalneRo.Padroes;
using Microsoft.Reporting.WinForms;
using JalneRo.Comercial.OS;
using JalneRo.Cadastros.Equipamento;
using FenvoVex.Componentes;

namespace JalneRo.Relatorios.Comercial.OS.Equipamento
{
    public partial class FrmRelOSEquipamentoItem : FrmModeloRelatorio
    {
        public FrmRelOSEquipamentoItem(ClsEquipamentoItem pEquipItem)
        {
            InitializeComponent();

            bdsEquipamentoItem.DataSource = ClsRelOSEquipamentoItem.Get(pEquipItem);
        }

        /// <summary>
        /// Refreshes the report before the base OnLoad raises Load, so the report renders with the
        /// data bound in the constructor.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            RefreshReport();
            base.OnLoad(e);
        }
        
        private void FrmRelOSEquipamentoItem_Load(object sender, EventArgs e)
        {

        }
    }
}
