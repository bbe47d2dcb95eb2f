/*
 * Small modal chooser for reprinting a document. Show builds the form through
 * ClsUIThreadUtils.Run, shows it topmost as a dialog and returns the option the form recorded.
 * Only the emit button sets EmitirSegundaVia; closing through the other button or the window frame
 * leaves Indefinido.
 */
using FenvoVex.Componentes;
using FenvoVex.Utils;
using System.Windows.Forms;

namespace JalneRo.Padroes
{
    public partial class FrmSegundaViaDocumento : FrmDefault
    {
        private EnumOpcaoSegundaViaDocumento _opcaoDocumento = EnumOpcaoSegundaViaDocumento.Indefinido;

        public FrmSegundaViaDocumento(string pComprovanteNome) : base(false, true)
        {
            InitializeComponent();
            // The caller-supplied label replaces the designer text, so the same form serves any
            // document name.
            btnEmitirSegundaVia.Text = pComprovanteNome;
        }

        private void btnEmitirSegundaVia_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            _opcaoDocumento = EnumOpcaoSegundaViaDocumento.EmitirSegundaVia;
            this.Close();
            Cursor.Current = Cursors.Default;
        }

        private void btnFechar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        public static EnumOpcaoSegundaViaDocumento Show(string pComprovanteNome)
        {
            EnumOpcaoSegundaViaDocumento opcaoDocumento = EnumOpcaoSegundaViaDocumento.Indefinido; ;
            ClsUIThreadUtils.Run(() => 
            {
                using (FrmSegundaViaDocumento frm = new FrmSegundaViaDocumento(pComprovanteNome))
                {
                    frm.TopMost = true;
                    frm.ShowDialog();
                    // The option is copied out before the using block disposes the form.
                    opcaoDocumento = frm._opcaoDocumento;
                }
            });
            return opcaoDocumento;
        }
    }
}
