/*
 * The no-op column behavior for the Indefinido type: it leaves columns exactly as the grid made
 * them.
 */
namespace FenvoVex.Componentes.Behaviors.FormatarColuna
{
    public class ClsFormatarColunaBehaviorNotFormat : IFormatarColunaBehavior
    {
        public void FormatarColuna(DataGridViewDefault pDataGridView, System.Windows.Forms.DataGridViewColumn pColumn)
        {
            
        }

        public TiposFormatacao TipoFormatacao => TiposFormatacao.Indefinido;
    }
}
