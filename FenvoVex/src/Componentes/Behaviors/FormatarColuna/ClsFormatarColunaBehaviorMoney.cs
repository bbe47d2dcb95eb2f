/*
 * Sets a grid column's alignment and number format from the type of the bound property. The
 * column's DataPropertyName is looked up in the grid's default binding source. Decimal columns are
 * right-aligned and shown with two decimals. Int columns are only right-aligned. Any other type, a
 * missing property, or a grid without a binding source leaves the column as it was.
 */
using System.Windows.Forms;

namespace FenvoVex.Componentes.Behaviors.FormatarColuna
{
    public class ClsFormatarColunaBehaviorMoney : IFormatarColunaBehavior
    {
        public void FormatarColuna(DataGridViewDefault pDataGridView, DataGridViewColumn pColumn)
        {
            if(pDataGridView != null
                && pDataGridView.GetBindingSourceDefault() != null)
            {
                // Resolves the column's bound property so the choice depends on the data type, not
                // on the column type.
                var descriptor = pDataGridView.GetBindingSourceDefault()
                                                .GetPropertyDescriptor(pColumn.DataPropertyName);

                if (descriptor != null)
                {
                    if (descriptor.PropertyType == typeof(decimal))
                    {
                        pColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        // "N2" adds group separators and rounds for display, so 1234.567 shows as
                        // 1,234.57 under an invariant culture.
                        pColumn.DefaultCellStyle.Format = "N2";
                    }
                    else if(descriptor.PropertyType == typeof(int))
                    {
                        pColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                }
            }
        }

        public TiposFormatacao TipoFormatacao => TiposFormatacao.Money;
    }
}
