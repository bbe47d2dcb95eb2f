/*
 * Money formatting for a single control. It right-aligns the control and, when Text is data-bound,
 * sets the binding to show two decimals. The binding's update mode is preserved across the change.
 */
using System.Windows.Forms;

namespace FenvoVex.Componentes.Behaviors.FormatarControle
{
    public class ClsFormatarControleBehaviorMoney : IFormatarControleBehavior
    {
        public TiposFormatacaoControle TipoFormatacao => TiposFormatacaoControle.Money;

        public void FormatarColuna(IFormatarControle pControl)
        {
            pControl.SetTextAlign(HorizontalAlignment.Right);

            Binding binding = pControl.DataBindings["Text"];
            if (binding != null)
            {
                // Mono writes back the value this format pushes (a price 8,1234 shown as 8,12 became 8.12); .NET does not
                DataSourceUpdateMode modo = binding.DataSourceUpdateMode;
                // The update mode is switched to Never only while FormatString is assigned.
                binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                binding.FormatString = "N2";
                // The saved mode is put back so that later edits by the user still reach the data
                // source.
                binding.DataSourceUpdateMode = modo;
            }
        }
    }
}
