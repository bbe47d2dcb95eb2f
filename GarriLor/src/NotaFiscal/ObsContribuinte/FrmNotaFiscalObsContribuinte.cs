/*
 * Dialog that turns the Campo and Observação boxes into a ClsNotaFiscalObsContribuinte and hands
 * it to the inherited btnInAlt_Click.
 */
using System;
using System.Windows.Forms;
using FenvoVex;

namespace GarriLor.NotaFiscal.ObsContribuinte
{
    public partial class FrmNotaFiscalObsContribuinte : FenvoVex.FrmModeloSimple
    {
        public FrmNotaFiscalObsContribuinte()
            : base(Eoperacao.Alterar)
        {
            InitializeComponent();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {

                this.Cursor = Cursors.WaitCursor;

                ClsNotaFiscalObsContribuinte lObsContrib = null;

                lObsContrib = new ClsNotaFiscalObsContribuinte(0, txtCampoContribuinte.Text, txtObsContribuinte.Text);
                // The new object is passed as sender in place of the button, so the base handler
                // receives the built entity. Because this call is inside the try, its exceptions
                // are shown too.
                base.btnInAlt_Click(lObsContrib, e);
            }
            catch (Exception exception)
            {
                // Validation messages from the constructor, such as an empty Campo, appear here as
                // a warning instead of propagating.
                MessageBox.Show(exception.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }
    }
}
