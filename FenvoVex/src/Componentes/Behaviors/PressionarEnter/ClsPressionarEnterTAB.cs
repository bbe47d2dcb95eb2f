/*
 * Enter strategy that moves focus like Tab when the global ClsConfig.UsarEnterComoTab flag is on.
 * It needs the parent form in that case and throws without one.
 */
using System;
using System.Windows.Forms;

namespace FenvoVex.Componentes.Behaviors.PressionarEnter
{
    public class ClsPressionarEnterTAB : ClsPressionarEnter
    {
        public override bool PressionarEnter(Control pControl, FrmDefault pFrmParent)
        {
            if(ClsConfig.UsarEnterComoTab)
            {
                if (pFrmParent == null)
                    throw new Exception("Erro ao pressionar Enter no componente");

                // Forward, tab-stop only, nested containers included, wrapping from the last
                // control back to the first.
                pFrmParent.SelectNextControl(pControl, true, true, true, true);
                // True tells the caller the key was consumed.
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
