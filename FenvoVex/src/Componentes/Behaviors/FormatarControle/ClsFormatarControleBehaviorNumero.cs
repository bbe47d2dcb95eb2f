/*
 * Formatting for plain numbers: it only right-aligns the control and leaves the binding format
 * unchanged.
 */
using System.Windows.Forms;

namespace FenvoVex.Componentes.Behaviors.FormatarControle
{
    public class ClsFormatarControleBehaviorNumero : IFormatarControleBehavior
    {
        public TiposFormatacaoControle TipoFormatacao => TiposFormatacaoControle.Numero;

        public void FormatarColuna(IFormatarControle pControl)
        {
            pControl.SetTextAlign(HorizontalAlignment.Right);
        }
    }
}
