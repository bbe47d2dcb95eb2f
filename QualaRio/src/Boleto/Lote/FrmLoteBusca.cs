/*
 * Form derived from FenvoVex.FrmModeloBusca that only builds its designer components; Dispose
 * frees the designer container, when present, before the base class disposes.
 */
using System.Windows.Forms;

namespace QualaRio.Boleto.Lote
{
    public partial class FrmLoteBusca : FenvoVex.FrmModeloBusca
    {
        public FrmLoteBusca()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
