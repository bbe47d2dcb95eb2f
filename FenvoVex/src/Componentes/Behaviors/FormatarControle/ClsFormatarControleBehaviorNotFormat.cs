/*
 * The no-op control behavior for the Indefinido type: the control keeps its alignment and binding
 * untouched.
 */
namespace FenvoVex.Componentes.Behaviors.FormatarControle
{
    public class ClsFormatarControleBehaviorNotFormat : IFormatarControleBehavior
    {
        public TiposFormatacaoControle TipoFormatacao => TiposFormatacaoControle.Indefinido;

        public void FormatarColuna(IFormatarControle pControl)
        {
        }
    }
}
