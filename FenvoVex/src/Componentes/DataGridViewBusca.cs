using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// Grid de resultados do FrmModeloBusca. Com MultiSelect a coluna de seleção
    /// (DataGridViewCheckBoxColumnSelect) aparece e o usuário marca os itens que a busca devolve
    /// (ItensSelecionados); a caixa ChkSelectAll, no cabeçalho dessa coluna, marca ou desmarca
    /// todos.
    /// </summary>
    public class DataGridViewBusca : DataGridViewDefault
    {
        private readonly List<object> _selecionados = new List<object>();
        private readonly CheckBoxDefault _chkSelectAll;

        public DataGridViewBusca()
        {
            _chkSelectAll = new CheckBoxDefault();
            _chkSelectAll.Size = new Size(14, 14);
            _chkSelectAll.BackColor = Color.Transparent;
            _chkSelectAll.Visible = false;
            _chkSelectAll.CheckedChanged += ChkSelectAll_CheckedChanged;
            Controls.Add(_chkSelectAll);
        }

        /// <summary>
        /// A caixa do cabeçalho da coluna de seleção, que marca ou desmarca todas as linhas.
        /// </summary>
        [Browsable(false)]
        public CheckBoxDefault ChkSelectAll
        {
            get { return _chkSelectAll; }
        }

        /// <summary>
        /// Se mais de um item pode ser selecionado; mostra ou oculta a coluna de seleção.
        /// </summary>
        [DefaultValue(false)]
        public new bool MultiSelect
        {
            get { return base.MultiSelect; }
            set
            {
                base.MultiSelect = value;
                // Before the handle exists the designer may still add its own selection column,
                // so a missing one is only inserted once the grid is created.
                if (IsHandleCreated)
                {
                    InserirColunaSelect();
                }
                AtualizarColunaSelect();
            }
        }

        /// <summary>
        /// Os itens (DataBoundItem) das linhas marcadas, na ordem do grid.
        /// </summary>
        [Browsable(false)]
        public List<object> ItensSelecionados
        {
            get
            {
                return Rows.Cast<DataGridViewRow>()
                           .Select(it => it.DataBoundItem)
                           .Where(it => it != null && _selecionados.Contains(it))
                           .ToList();
            }
        }

        /// <summary>
        /// Marca (ou desmarca) todas as linhas do grid.
        /// </summary>
        public void SelecionarItens(bool pSelecionar)
        {
            _selecionados.Clear();
            if (pSelecionar)
            {
                foreach (DataGridViewRow row in Rows)
                {
                    if (row.DataBoundItem != null)
                    {
                        _selecionados.Add(row.DataBoundItem);
                    }
                }
            }
            Invalidate();
        }

        /// <summary>
        /// Marca (ou desmarca) a linha atual.
        /// </summary>
        public void SelecionarCurrent(bool pSelecionar)
        {
            if (CurrentRow != null && CurrentRow.DataBoundItem != null)
            {
                SetSelecionado(CurrentRow.DataBoundItem, pSelecionar);
                InvalidateRow(CurrentRow.Index);
            }
        }

        public DataGridViewCheckBoxColumnSelect GetColunaSelect()
        {
            return Columns.OfType<DataGridViewCheckBoxColumnSelect>().FirstOrDefault();
        }

        private void SetSelecionado(object pItem, bool pSelecionar)
        {
            if (pSelecionar)
            {
                if (!_selecionados.Contains(pItem)) _selecionados.Add(pItem);
            }
            else
            {
                _selecionados.Remove(pItem);
            }
        }

        private void AtualizarColunaSelect()
        {
            DataGridViewCheckBoxColumnSelect coluna = GetColunaSelect();
            if (coluna != null)
            {
                coluna.Visible = MultiSelect;
            }
            PosicionarChkSelectAll();
        }

        private void PosicionarChkSelectAll()
        {
            DataGridViewCheckBoxColumnSelect coluna = GetColunaSelect();
            if (coluna == null || !coluna.Visible || !ColumnHeadersVisible || !IsHandleCreated)
            {
                _chkSelectAll.Visible = false;
                return;
            }
            Rectangle header = GetCellDisplayRectangle(coluna.Index, -1, true);
            _chkSelectAll.Location = new Point(header.X + (header.Width - _chkSelectAll.Width) / 2, header.Y + (header.Height - _chkSelectAll.Height) / 2);
            _chkSelectAll.Visible = header.Width > 0;
        }

        private void ChkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            SelecionarItens(_chkSelectAll.Checked);
        }

        private void InserirColunaSelect()
        {
            if (MultiSelect && GetColunaSelect() == null)
            {
                Columns.Insert(0, new DataGridViewCheckBoxColumnSelect());
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            InserirColunaSelect();
            AtualizarColunaSelect();
        }

        protected override void MontarMenuHeader()
        {
            // O layout salvo é o mesmo das buscas com e sem MultiSelect: a coluna de seleção segue o MultiSelect.
            AtualizarColunaSelect();
            base.MontarMenuHeader();
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            if (e.Column is DataGridViewCheckBoxColumnSelect)
            {
                AtualizarColunaSelect();
            }
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Columns[e.ColumnIndex] is DataGridViewCheckBoxColumnSelect)
            {
                object item = Rows[e.RowIndex].DataBoundItem;
                e.Value = item != null && _selecionados.Contains(item);
                e.FormattingApplied = true;
                // Mono paints a check box cell from the cell's own value, not from the formatted one
                if (!Equals(Rows[e.RowIndex].Cells[e.ColumnIndex].Value, e.Value)) Rows[e.RowIndex].Cells[e.ColumnIndex].Value = e.Value;
            }
            base.OnCellFormatting(e);
        }

        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Columns[e.ColumnIndex] is DataGridViewCheckBoxColumnSelect)
            {
                object item = Rows[e.RowIndex].DataBoundItem;
                if (item != null)
                {
                    SetSelecionado(item, !_selecionados.Contains(item));
                    InvalidateCell(e.ColumnIndex, e.RowIndex);
                }
            }
            base.OnCellContentClick(e);
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            PosicionarChkSelectAll();
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            PosicionarChkSelectAll();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            PosicionarChkSelectAll();
        }
    }
}
