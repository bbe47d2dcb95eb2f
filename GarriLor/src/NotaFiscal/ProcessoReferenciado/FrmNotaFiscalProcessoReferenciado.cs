/*
 * Dialog that builds a ClsNotaFiscalProcessoReferenciado from the process text and the selected
 * origem, then passes it to the inherited btnInAlt_Click.
 */
using System;
using System.Windows.Forms;
using FenvoVex;

namespace GarriLor.NotaFiscal.ProcessoReferenciado
{
    public partial class FrmNotaFiscalProcessoReferenciado : FrmModeloSimple
    {
        public FrmNotaFiscalProcessoReferenciado()
            : base(Eoperacao.Alterar)
        {
            InitializeComponent();

            // Replaces the type-only data source set in the designer with the list from Get, so
            // the combo lists real origens.
            bdsOrigemProcessoReferenciado.DataSource = ClsNotaFiscalProcessoReferenciadoOrigem.Get();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            ClsNotaFiscalProcessoReferenciado lProcessoReferenciado = null;

            try
            {
                // Current is the combo's selected item, or null when the list is empty. An item of
                // another type makes the cast throw, which is caught below.
                lProcessoReferenciado = new ClsNotaFiscalProcessoReferenciado(0, txtProcessoReferenciado.Text, (ClsNotaFiscalProcessoReferenciadoOrigem)bdsOrigemProcessoReferenciado.Current);
            }
            catch (Exception exception)
            {
                Cursor = Cursors.Default;

                MessageBox.Show(exception.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returning here skips the base handler, so nothing is passed on when construction
                // fails.
                return;
            }

            // This call sits outside the try, so exceptions from the base handler are not caught
            // here and the cursor reset below does not run.
            base.btnInAlt_Click(lProcessoReferenciado, e);

            Cursor = Cursors.Default;
        }
    }
}
