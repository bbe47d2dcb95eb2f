using System;
using System.Windows.Forms;
using FenvoVex;

namespace GarriLor.NFe.DistribuicaoDFe
{
    /// <summary>
    /// Asks the justification of the "operação não realizada" manifestation (15 characters at
    /// least, as the event requires).
    /// </summary>
    public class FrmJustificativaOperacaoNaoRealizada : FrmJustificativa
    {
        private string _justificativa;

        private FrmJustificativaOperacaoNaoRealizada()
            : base("Operação não realizada", "Justificativa da operação não realizada", 15)
        {
            btnConfirmarClick_User += (sender, e) => _justificativa = sender as string;
        }

        /// <summary>
        /// The justification typed, or null when the dialog is closed without confirming.
        /// pJustificativaPadrao is returned unchanged when nothing new is confirmed and it is filled.
        /// </summary>
        public static string Show(string pJustificativaPadrao, IWin32Window pOwner)
        {
            using (FrmJustificativaOperacaoNaoRealizada frm = new FrmJustificativaOperacaoNaoRealizada())
            {
                frm.ShowDialog(pOwner);
                return frm._justificativa ?? (string.IsNullOrWhiteSpace(pJustificativaPadrao) ? null : pJustificativaPadrao);
            }
        }
    }
}
