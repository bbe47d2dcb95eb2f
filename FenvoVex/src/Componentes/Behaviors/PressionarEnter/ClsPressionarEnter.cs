/*
 * Base for strategies that handle Enter; the result tells whether Enter was consumed.
 */
using System.Windows.Forms;

namespace FenvoVex.Componentes.Behaviors.PressionarEnter
{
    public abstract class ClsPressionarEnter 
    {
        public abstract bool PressionarEnter(Control pControl, FrmDefault pFrmParent);
    }
}
