/*
 * Shows the balance sheet report. The constructor loads the data once through
 * ClsBalancoPatrimonial.Get and binds the whole object and both side lists, and loading the form
 * renders it with print layout at page width.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using FenvoVex;


namespace DaldeVio.Financeiro.Relatorios.BalancoPatrimonial
{
    public partial class FrmRelBalancoPatrimonial : FrmModeloRelatorio
    {

        public FrmRelBalancoPatrimonial()
        {
            InitializeComponent();

            // Any read or database error is shown as a message, and the binding sources are then
            // left without data.
            try
            {
                ClsBalancoPatrimonial balancoPatrimonial = ClsBalancoPatrimonial.Get();
                bdsBalancoPatrimonial.DataSource = balancoPatrimonial ;
                // The list properties build new lists on each read, so these bindings hold the
                // lists taken here.
                bdsItens1.DataSource = balancoPatrimonial.ListaItem1;
                bdsItens2.DataSource = balancoPatrimonial.LIstaItem2;
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void FrmRelBalancoPatrimonial_Load(object sender, EventArgs e)
        {
            RefreshReport();
        }
        protected override void RefreshReport()
        {
            base.RefreshReport();
            GetRptDisplay().PrintLayout = true;
            GetRptDisplay().ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
        }
    }
}
