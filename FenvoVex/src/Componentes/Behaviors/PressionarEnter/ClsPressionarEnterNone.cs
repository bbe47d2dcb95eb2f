/*
 * Enter strategy that never handles the key: it always returns false, so default processing goes
 * on.
 */
using System.Windows.Forms;

namespace FenvoVex.Componentes.Behaviors.PressionarEnter
{
    public class ClsPressionarEnterNone : ClsPressionarEnter
    {
        public override bool PressionarEnter(Control pControl, FrmDefault pFrmParent)
        {
            return false;
        }
    }
}
