/*
 * Dialog for choosing the sheet name and which columns to export, and in what order, from a
 * ClsOpcoesExportarExcel object. The object is bound to bdsExportarExcel, and the grid shows its
 * Colunas list through bdsColunas. The "select all" checkbox and the Exportar flags of the columns
 * are kept in step in both directions. Focus checks tell user actions apart from programmatic
 * updates. The up and down buttons reorder the underlying list directly and then rebind.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FenvoVex.Componentes.Controles.OpcoesExportarExcel;

namespace FenvoVex.Componentes.Controles.OpcoesExportarExcel
{
    /// <summary>
    /// Tela para inserir configurações de exportar para planilha Excel
    /// </summary>
    public partial class FrmOpcoesExportarExcel : FrmModeloSimple
    {
        #region Construtor...

        public FrmOpcoesExportarExcel(ClsOpcoesExportarExcel pExportarExcel) : base(Eoperacao.Exportar)
        {
            // The check comes before InitializeComponent because later steps dereference the bound
            // object.
            if (pExportarExcel == null)
            {
                throw new ArgumentNullException("pExportarExcel");
            }
            
            InitializeComponent();

            chkSelecionarTodos.BorderVisible_User = false;
            // The designer binds only the type. The real instance is set after InitializeComponent
            // so that Current is available to AtualizaCheckStateSelecionarTodos below.
            bdsExportarExcel.DataSource = pExportarExcel;

            AtualizaCheckStateSelecionarTodos();
        }

        #endregion

        #region Métodos...

        private void AtualizaCheckStateSelecionarTodos()
        {
            // With no columns the count is 0, so the checkbox shows Unchecked. All selected gives
            // Checked, and a mix gives Indeterminate.
            int qtdSelecionados = ((ClsOpcoesExportarExcel)bdsExportarExcel.Current).Colunas.Count(it => it.Exportar);

            if (qtdSelecionados == 0)
            {
                chkSelecionarTodos.CheckState = CheckState.Unchecked;
            }
            else if (qtdSelecionados == ((ClsOpcoesExportarExcel)bdsExportarExcel.Current).Colunas.Count)
            {
                chkSelecionarTodos.CheckState = CheckState.Checked;
            }
            else
            {
                chkSelecionarTodos.CheckState = CheckState.Indeterminate;
            }
        }

        #endregion


        #region Eventos...
        private void chkSelecionarTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Reacting only when the checkbox has focus keeps the CheckState changes made by
            // AtualizaCheckStateSelecionarTodos from overwriting every column's flag.
            if (chkSelecionarTodos.Focused)
            {
                foreach (ClsOpcoesExportarExcelColuna coluna in ((ClsOpcoesExportarExcel)bdsExportarExcel.Current).Colunas)
                    coluna.Exportar = chkSelecionarTodos.Checked;

                // The Exportar flags are changed on the objects directly, so the bindings are
                // reset to make the grid show them.
                bdsExportarExcel.ResetBindings(false);
            }
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            // Does nothing on the first row.
            if (bdsColunas.Position > 0)
            {
                int index = bdsColunas.Position;
                ClsOpcoesExportarExcelColuna col = (ClsOpcoesExportarExcelColuna)bdsColunas.Current;
                ((ClsOpcoesExportarExcel)bdsExportarExcel.Current).Colunas.Remove(col);
                ((ClsOpcoesExportarExcel)bdsExportarExcel.Current).Colunas.Insert(index - 1, col);
                bdsExportarExcel.ResetBindings(false);
                // The position is set after the reset so the selection follows the moved column.
                // For example, a column at position 2 ends up selected at position 1.
                bdsColunas.Position = index - 1;
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            // Does nothing on the last row. After the removal the list is one shorter, so
            // inserting at index + 1 puts the column after its old neighbour: [A,B,C] with B
            // selected becomes [A,C,B].
            if (bdsColunas.Position < bdsColunas.Count - 1)
            {
                int index = bdsColunas.Position;
                ClsOpcoesExportarExcelColuna col = (ClsOpcoesExportarExcelColuna)bdsColunas.Current;
                ((ClsOpcoesExportarExcel)bdsExportarExcel.Current).Colunas.Remove(col);
                ((ClsOpcoesExportarExcel)bdsExportarExcel.Current).Colunas.Insert(index + 1, col);
                bdsExportarExcel.ResetBindings(false);
                bdsColunas.Position = index + 1;
            }
        }

        private void dtgColunas_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only user edits in the checkbox column refresh the tri-state checkbox. Changes made
            // while the grid lacks focus are ignored.
            if(dtgColunas.Focused && dtgColunas.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
                AtualizaCheckStateSelecionarTodos();
        }
        #endregion
    }
}
