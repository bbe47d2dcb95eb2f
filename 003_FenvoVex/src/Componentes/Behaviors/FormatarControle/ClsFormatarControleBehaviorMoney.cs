using System.Windows.Forms;

namespace FenvoVex.Componentes.Behaviors.FormatarControle
{
    public class ClsFormatarControleBehaviorMoney : IFormatarControleBehavior
    {
        public TiposFormatacaoControle TipoFormatacao => TiposFormatacaoControle.Money;

        public void FormatarColuna(IFormatarControle pControl)
        {
            // Formats only a Text binding. "N2" follows the current culture: 1234.5 shows
            // "1,234.50" in en-US.
            pControl.SetTextAlign(HorizontalAlignment.Right);

            if (pControl.DataBindings["Text"] != null)
                pControl.DataBindings["Text"].FormatString = "N2";
        }
    }
}
