/*
 * Dialog for editing one C114 record: the bound controls write straight into the object given to
 * the constructor, and the confirm button runs that object's Validar before passing it to the base
 * form's handler.
 */
using System;
using System.Windows.Forms;

namespace GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C114
{
    public partial class FrmDocSpedFiscalC114 : FenvoVex.FrmModeloSimple
    {
        public FrmDocSpedFiscalC114(ClsDocSpedFiscalC114 pDocSpedFiscalC114)
            : base(FenvoVex.FrmModeloSimple.Eoperacao.PESQUISA)
        {
            InitializeComponent();

            // Narrows the model list to codes 2B, 2C and 2D, replacing the designer's bdsModelos
            // source.
            cmbModelo.DataSource = ClsNFeDocumentoFiscalReferenciadoModelo.Get().FindAll(it =>
                it.Modelo == "2B" ||
                it.Modelo == "2C" ||
                it.Modelo == "2D"
            );

            bdsDocSpedFiscalC114.DataSource = pDocSpedFiscalC114;
        }

        /// <summary>
        /// On any exception the message is shown as a warning and the base handler is not called.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                ClsDocSpedFiscalC114 aDocSpedFiscalC114 = (ClsDocSpedFiscalC114)bdsDocSpedFiscalC114.Current;
                aDocSpedFiscalC114.Validar();

                base.btnInAlt_Click(aDocSpedFiscalC114, e);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

    }
}
