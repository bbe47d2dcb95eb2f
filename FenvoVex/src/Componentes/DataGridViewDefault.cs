/*
 * Base Windows Forms grid that the program's screens derive from. It sets default looks, adds an
 * Excel export item to its context menu, and forwards focus, row and cell-edit changes to
 * single-handler callbacks. It also switches its Enabled and ReadOnly flags from a model form's
 * state. Several overrides keep editing, key handling, check box commits, rebinding and number
 * parsing under Mono close to what .NET's grid does. FormParentLoad must run with the owning form
 * before the export item, the column checks and the column-layout hooks take effect. The saved
 * layout is loaded when the form becomes visible and saved when it closes or a column is shown or
 * hidden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FenvoVex.GridManagement;
using FenvoVex.Mensagem;
using ExcelLibrary;
using FenvoVex.Componentes.Controles.OpcoesExportarExcel;
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// Abstract, so screens use derived grids; the explicit event at the end maps IControlDefault's
    /// ContextMenuStripChanged onto the control's own event.
    /// </summary>
    public abstract class DataGridViewDefault : DataGridView, IControlDefault, IComponentDefault
    {
        /// <summary>
        /// Single callback raised by the AutoState_User setter; SetAutoStateChanged_User replaces
        /// any earlier one.
        /// </summary>
        private EventHandler _autoStateChanged_User;
        /// <summary>
        /// Set by SetValueChanged_User and raised with null args, just before
        /// _valueChangedLocal_User, when rows are added or removed and when a finished edit changed
        /// a cell's value.
        /// </summary>
        protected EventHandler _valueChanged_User;
        protected EventHandler _valueChangedLocal_User;

        /// <summary>
        /// Evento executado quando um valor do grid é alterado, uma linha é inserida ou removida
        /// </summary>
        [Description("Carla: evento executado quando um valor do grid é alterado, uma linha é inserida ou removida")]
        [DisplayName("[ValueChangedLocal_User]")]
        public event EventHandler ValueChangedLocal_User
        {
            // Adding stores only the latest handler and replaces any earlier one; removing clears
            // the slot whatever handler is passed, so the event has at most one subscriber.
            add { _valueChangedLocal_User = value; }
            remove { _valueChangedLocal_User = null; }
        }

        /// <summary>
        /// Value of the cell being edited, captured by OnCellBeginEdit and compared in
        /// OnCellEndEdit; it holds one cell at a time.
        /// </summary>
        private object valorOriginal;
        /// <summary>
        /// _readOnlyDefault and _enabledDefault hold the flags AtualizaEstado restores;
        /// _primeiroAtualizaEstado marks the first AtualizaEstado call, whose flags become those
        /// defaults when AutoState_User is off.
        /// </summary>
        private bool _autoState_User = true, _readOnlyDefault = true, _primeiroAtualizaEstado = true, _bordaHabilitada = true;
        /// <summary>
        /// True after AtualizaEstado saw the form inactive, so repeated inactive calls do not
        /// overwrite the saved flags with the disabled ones.
        /// </summary>
        private bool _estadoInativo;
        private BorderDefault _borda;
        private bool _enabledDefault;
        private EventHandler _lostFocus_User;
        private EventHandler _gotFocus_User;
        private ToolStripMenuItemDefault _tsmExportarParaExcel;
        private ClsContextMenuStripBehavior _contextMenuStripBehavior;
        private EventHandler _formParentShow_User;
        /// <summary>
        /// Top row saved at each scroll and put back by OnDataBindingComplete, so a rebinding keeps
        /// the user's scroll position.
        /// </summary>
        private int _firstDisplayedScrollingRowIndex;
        private bool _trataEventosCheckBoxCell_User = false;
        private bool _habilitarConfiguracoesColunas = false;
        private ContextMenuStripDefault _cmsConfigVisibleColumns = null;
        private string _nomeCompleto;
        /// <summary>
        /// Layout snapshot taken the first time saved settings are loaded, before they are applied;
        /// the 'Restaurar padrões' item reapplies it.
        /// </summary>
        private IConfigGrid _configGridDefault = null;
        /// <summary>
        /// Form the grid was loaded into; set once by FormParentLoad, which also hooks its
        /// VisibleChanged and FormClosing events.
        /// </summary>
        private FrmDefault _frmParent = null;

        [DefaultValue(true)]
        [Browsable(true)]
        [Description("Diego: Se borda está habilitada ou não")]
        [DisplayName("[Border_User]")]
        public bool Border_User
        {
            get
            {
                // When a border object exists its flag wins; otherwise the value last set through
                // this property is returned.
                if (_borda != null)
                {
                    return _borda.Habilitado;
                }
                else
                {
                    return _bordaHabilitada;
                }
            }
            set
            {
                if (_borda != null)
                {
                    _borda.Habilitado = value;
                }
                // Stored even when a border object exists, so the getter still returns it whenever
                // no border object is present.
                _bordaHabilitada = value;
            }
        }
        public bool EnabledAnteriorBusca { get; set; }

        /// <summary>
        /// Se o grid deve fazer o tratamento padrão para células do tipo CheckBoxCell.
        /// </summary>
        [Description("Se o grid deve fazer o tratamento padrão para células do tipo CheckBoxCell.")]
        [DisplayName("[TrataEventosCheckBoxCell_User]")]
        [DefaultValue(false)]
        public bool TrataEventosCheckBoxCell_User
        {
            get
            {
                return this._trataEventosCheckBoxCell_User;
            }
            set
            {
                this._trataEventosCheckBoxCell_User = value;
            }
        }

        /// <summary>
        /// Se o usuário poderá configurar as colunas do grid.
        /// </summary>
        [Description("Se o usuário poderá configurar as colunas do grid.")]
        [DisplayName("[HabilitarConfiguracoesColunas]")]
        [DefaultValue(false)]
        public bool HabilitarConfiguracoesColunas
        {
            get
            {
                return this._habilitarConfiguracoesColunas;
            }
            set
            {
                this._habilitarConfiguracoesColunas = value;
            }
        }

        [Browsable(false)]
        public string NomeCompleto
        {
            get
            {
                return this._nomeCompleto;
            }
        }

        /// <summary>
        /// Header menu with one check item per standard column, rebuilt by MontarMenuHeader and
        /// assigned to each of those columns' header cells.
        /// </summary>
        public ContextMenuStripDefault CmsConfigVisibleColumns
        {
            get
            {
                return _cmsConfigVisibleColumns;
            }
            set
            {
                _cmsConfigVisibleColumns = value;
            }
        }

        protected DataGridViewDefault()
        {
            this.DoubleBuffered = true;
            AtualizarBackgroundColor();
            AllowUserToResizeRows = false;
            DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DefaultCellStyle.WrapMode = DataGridViewTriState.False;
            DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            // The export item is only created here; FormParentLoad adds it to the context menu
            // once the grid's form is loaded.
            _tsmExportarParaExcel = new ToolStripMenuItemDefault("Exportar para Excel", FenvoVex.Properties.Resources.export_16, tsmExportarParaExcel_Click);
            ContextMenuStrip = new ContextMenuStripDefault();
            // Created after the menu is assigned, so the grid it receives already has its
            // ContextMenuStripDefault; exposed through ContextMenuStripBehavior.
            _contextMenuStripBehavior = new ClsContextMenuStripBehaviorDefault(this);
        }

        /// <summary>
        /// Evento executado quando o componente perde o foco
        /// </summary>
        [Description("Carla: evento executado quando o componente perde o foco")]
        [DisplayName("[LostFocus_User]")]
        public event EventHandler LostFocus_User
        {
            add { _lostFocus_User = value; }
            remove { _lostFocus_User = null; }
        }

        /// <summary>
        /// Evento executado quando o componente ganha o foco
        /// </summary>
        [Description("Carla: evento executado quando o componente ganha o foco")]
        [DisplayName("[GotFocus_User]")]
        public event EventHandler GotFocus_User
        {
            add { _gotFocus_User = value; }
            remove { _gotFocus_User = null; }
        }

        public virtual void AtualizarBackgroundColor()
        {
            // Colour comes from the program-wide configuration; virtual so derived grids can take
            // it from elsewhere.
            BackgroundColor = ClsConfig.DataGridView_BackgroundColor;
        }

        /// <summary>
        /// Walks up the Parent chain recursively and returns the first control whose type is Form
        /// or derives from it, or null when the chain ends without one. For a grid in a panel on a
        /// form: the grid is tested, then the panel, then the form, which is returned.
        /// </summary>
        public Control GetCurrentFormParent(Control pControl)
        {
            if (pControl == null)
            {
                return pControl;
            }
            if (pControl.GetType().Equals(typeof(Form)) || pControl.GetType().IsSubclassOf(typeof(Form)))
            {
                return pControl;
            }
            else
            {
                return GetCurrentFormParent(pControl.Parent);
            }
        }

        public BindingSourceDefault GetBindingSourceDefault()
        {
            if (DataSource != null)
            {
                // Exact type match only: a plain BindingSource or a class derived from
                // BindingSourceDefault gives null, which turns off the key search in OnKeyPress.
                if (DataSource.GetType() == typeof(BindingSourceDefault))
                {
                    return (BindingSourceDefault)DataSource;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        public void SetVisibleVerticalScrollBar(bool pVisible)
        {
            VerticalScrollBar.Visible = pVisible;
        }

        /// <summary>
        /// Depois de grid[coluna, linha] = novaCelula: o Mono insere a nova célula antes da antiga em vez de substituí-la.
        /// </summary>
        public void RemoverCelulaSubstituida(DataGridViewRow pLinha, DataGridViewCell pCelulaAntiga)
        {
            // Removes only when the row holds more cells than the grid has columns, that is when
            // the old cell was kept beside the new one; where the assignment replaced it the
            // counts match and nothing is removed.
            if (pLinha.Cells.Count > Columns.Count) pLinha.Cells.Remove(pCelulaAntiga);
        }

        protected virtual void ValidaColunas()
        {
            // Formats each column that implements IDataGridViewColumn through its own behavior.
            // For any other column it shows one warning box naming the column, its bound property
            // and the grid. Nothing is thrown, so loading goes on.
            foreach (DataGridViewColumn column in Columns)
            {
                if (column.GetType().GetInterfaces().Contains(typeof(IDataGridViewColumn)))
                {
                    ((IDataGridViewColumn)column).GetFormatarColunaBehavior().FormatarColuna(this, column);
                }
                else
                {
                    MessageBox.Show("A coluna a seguir não é do tipo padrão:" + "\n" + "Nome: " + column.Name + "\n" + "Propriedade: " + column.DataPropertyName + "\n" + "DataGridView: " + Name, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Builds the export column list from the grid's columns and shows the options form. On
        /// confirmation it writes the rows to an .xls file the user picks.
        /// </summary>
        public void ExportarParaExcel()
        {
            // Sheet name is the grid's name without 'dtg': a grid named dtgProdutos gives the
            // sheet, and the default file name, 'Produtos'. The column list starts empty and is
            // filled below.
            ClsOpcoesExportarExcel exportarExcel = new ClsOpcoesExportarExcel(Name.Replace("dtg", ""), new List<ClsOpcoesExportarExcelColuna>());
            foreach (DataGridViewColumn column in Columns)
            {
                // Every column is cast to IDataGridViewColumn here, so all columns must be
                // standard ones; a failed cast surfaces as the message shown by
                // tsmExportarParaExcel_Click.
                if (((IDataGridViewColumn)column).ExportarParaExcel)
                {
                    var colExcel = new ClsOpcoesExportarExcelColuna(true, column.Name, column.HeaderText);
                    //Tratamento nome repetido
                    string displayOriginal = colExcel.Display;
                    int sufixo = 1;
                    // Suffixes make display names unique. Three columns headed 'Valor' become
                    // 'Valor', 'Valor1' and 'Valor2': the third tries 'Valor', then 'Valor1', both
                    // taken, then 'Valor2'.
                    while (exportarExcel.Colunas.Exists(it => it.Display == colExcel.Display))
                    {
                        colExcel.Display = displayOriginal + sufixo.ToString();
                        sufixo++;
                    }
                    exportarExcel.Colunas.Add(colExcel);
                }
            }
            // The options form receives exportarExcel. The handler below reads its columns'
            // Exportar and Display values only after the confirm click, so choices made on that
            // object in the form take effect.
            FrmOpcoesExportarExcel frm = new FrmOpcoesExportarExcel(exportarExcel);
            frm.btnConfirmarClick_User += (object sender, EventArgs e) =>
            {
                // The first sheet holds the chosen columns in list order. Row values are written
                // by position in the same order, so both loops must skip the same unexported
                // columns.
                DataTable table = new DataTable(exportarExcel.NomePlanilha);
                DataTable tableInvisivel = new DataTable("Plan2");
                foreach (ClsOpcoesExportarExcelColuna colExcel in exportarExcel.Colunas)
                {
                    if (colExcel.Exportar)
                    {
                        DataColumn dataColumn = new DataColumn(colExcel.Display);
                        //Tratamento nome repetido
                        if (exportarExcel.Colunas.Exists(it => it.Display == colExcel.Display))
                        {
                            colExcel.Display = colExcel.Display + exportarExcel.Colunas.Where(it => it.Display == colExcel.Display).Count().ToString();
                        }
                        table.Columns.Add(dataColumn);
                    }
                }
                for (int r = 0; r < Rows.Count; r++)
                {
                    DataRow dataRow = table.NewRow();
                    int index = 0;
                    foreach (ClsOpcoesExportarExcelColuna colExcel in exportarExcel.Colunas)
                    {
                        if (colExcel.Exportar)
                        {
                            // Cells are found by the grid column's name (Nome), not by the display
                            // name, so renamed headers do not affect the lookup.
                            object value = Rows[r].Cells[colExcel.Nome].Value;
                            dataRow.BeginEdit();
                            // Null cell values are written as empty text.
                            dataRow[index] = value == null ? "" : value;
                            dataRow.EndEdit();
                            index++;
                        }
                    }
                    table.Rows.Add(dataRow);
                }
                DataColumn dataColumnInvisivel = new DataColumn(" ");
                tableInvisivel.Columns.Add(dataColumnInvisivel);
                // Second sheet 'Plan2' gets one column with a blank name and 101 empty rows, since
                // r runs from 0 to 100.
                for (int r = 0; r <= 100; r++)
                {
                    DataRow dataRow = tableInvisivel.NewRow();
                    dataRow.BeginEdit();
                    dataRow[0] = "";
                    dataRow.EndEdit();
                    tableInvisivel.Rows.Add(dataRow);
                }
                // Nothing is written if the save dialog is cancelled; DefaultExt adds .xls when
                // the typed name has no extension.
                SaveFileDialog save = new SaveFileDialog();
                save.DefaultExt = "xls";
                save.FileName = exportarExcel.NomePlanilha;
                if (save.ShowDialog() == DialogResult.OK)
                {
                    DataSet ds = new DataSet();
                    ds.Tables.Add(table);
                    ds.Tables.Add(tableInvisivel);
                    // Both tables go into one DataSet, which the ExcelLibrary helper writes as one
                    // workbook with a sheet per table.
                    DataSetHelper.CreateWorkbook(save.FileName, ds);
                    MessageBox.Show("Arquivo criado com sucesso.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            };
            // Modal: the export, its save dialog and the success message all run while this dialog
            // is open.
            frm.ShowDialog();
        }

        public BorderDefault GetBorda()
        {
            return _borda;
        }

        /// <summary>
        /// A row added counts as a value change. Both callbacks run with null args before the base
        /// raises RowsAdded, so they precede grid subscribers of that event.
        /// </summary>
        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            if (_valueChanged_User != null)
            {
                _valueChanged_User(this, null);
            }
            if (_valueChangedLocal_User != null)
            {
                _valueChangedLocal_User(this, null);
            }
            base.OnRowsAdded(e);
        }

        /// <summary>
        /// Same as for added rows: removal raises both callbacks before the base's RowsRemoved.
        /// </summary>
        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
        {
            if (_valueChanged_User != null)
            {
                _valueChanged_User(this, null);
            }
            if (_valueChangedLocal_User != null)
            {
                _valueChangedLocal_User(this, null);
            }
            base.OnRowsRemoved(e);
        }

        /// <summary>
        /// Typing a character moves the bound source to the position FindLike returns for the
        /// current column's property and that character; -1 leaves the position alone. A writable
        /// cell searches only when its property is writable, a read-only cell searches regardless.
        /// The key always reaches the base grid afterwards.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Mono's grid gives the key that opened a cell's edit to the editing control and raises its own key press too (.NET
            // only the editing control's): the search below then moved the row and committed the cell after its first key.
            if (EditingControl != null) return;
            // Only a grid bound directly to a BindingSourceDefault, with a current cell, searches.
            if (GetBindingSourceDefault() != null && CurrentCell != null)
            {
                if (!CurrentCell.ReadOnly)
                {
                    PropertyDescriptor descriptor = GetBindingSourceDefault().GetPropertyDescriptor(Columns[CurrentCell.ColumnIndex].DataPropertyName);
                    if (descriptor != null && !descriptor.IsReadOnly)
                    {
                        int position = GetBindingSourceDefault().FindLike(descriptor, e.KeyChar.ToString());
                        if (position != -1)
                        {
                            GetBindingSourceDefault().Position = position;
                        }
                    }
                }
                else
                {
                    PropertyDescriptor descriptor = GetBindingSourceDefault().GetPropertyDescriptor(Columns[CurrentCell.ColumnIndex].DataPropertyName);
                    int position = GetBindingSourceDefault().FindLike(descriptor, e.KeyChar.ToString());
                    if (position != -1)
                    {
                        GetBindingSourceDefault().Position = position;
                    }
                }
            }
            base.OnKeyPress(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // A right click first focuses the grid and makes the cell under the pointer current,
            // so the context menu acts on that cell. Headers and empty area give a negative index
            // and change nothing.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Focus();
                HitTestInfo hit = HitTest(e.X, e.Y);
                if (hit.RowIndex >= 0 && hit.ColumnIndex >= 0)
                {
                    // Any failure to move the current cell is swallowed: the current cell stays
                    // and the click still reaches the base grid.
                    try
                    {
                        CurrentCell = this[hit.ColumnIndex, hit.RowIndex];
                    }
                    catch
                    {
                    }
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            // Base first, so the grid's own focus handling is done before the single user callback
            // runs.
            base.OnLostFocus(e);
            if (_lostFocus_User != null)
            {
                _lostFocus_User(this, e);
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // Base runs before the user callback, as in OnLostFocus.
            base.OnGotFocus(e);
            if (_gotFocus_User != null)
            {
                _gotFocus_User(this, e);
            }
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            // Read before the base raises Scroll; OnDataBindingComplete uses it after the next
            // binding.
            _firstDisplayedScrollingRowIndex = FirstDisplayedScrollingRowIndex;
            base.OnScroll(e);
        }

        /// <summary>
        /// Mono's grid maps its columns to the list's properties only when it is bound (.NET maps them again when they
        /// change): a source whose properties change (a child source that takes its member once its parent is filled)
        /// binds the grid again.
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            // The pattern covers BindingSourceDefault and any other BindingSource. Removing before
            // adding keeps one subscription when the same source is assigned again, as
            // Fonte_ListChanged itself does.
            if (DataSource is BindingSource fonte)
            {
                fonte.ListChanged -= Fonte_ListChanged;
                fonte.ListChanged += Fonte_ListChanged;
            }
            base.OnDataSourceChanged(e);
        }

        private void Fonte_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Only the source currently bound, and only the kinds from PropertyDescriptorAdded
            // upward (PropertyDescriptorAdded, PropertyDescriptorDeleted,
            // PropertyDescriptorChanged), rebind. Resets and item adds, deletes, moves and changes
            // return here. A source bound earlier keeps its handler, and its events stop at the
            // sender check.
            if (sender != DataSource || e.ListChangedType < ListChangedType.PropertyDescriptorAdded)
                return;
            // Clearing and assigning the source again makes the grid bind from scratch and map its
            // columns to the new properties. The reassignment runs OnDataSourceChanged, which
            // keeps a single subscription.
            DataSource = null;
            DataSource = sender;
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            // The saved top row is restored only when rows exist, it differs from the current top
            // and it is still in range. A grid scrolled to row 40 and rebound with 30 rows stays
            // where the base put it.
            if (RowCount > 0)
            {
                if (FirstDisplayedScrollingRowIndex != _firstDisplayedScrollingRowIndex)
                {
                    if (RowCount > _firstDisplayedScrollingRowIndex && _firstDisplayedScrollingRowIndex >= 0)
                    {
                        FirstDisplayedScrollingRowIndex = _firstDisplayedScrollingRowIndex;
                    }
                }
            }
            base.OnDataBindingComplete(e);
        }

        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            // Off by default. When on, a click on a writable plain DataGridViewCheckBoxCell
            // (derived cell types excluded) toggles it here: true and false flip, Unchecked
            // becomes Checked, Checked and Indeterminate become Unchecked, and null or any other
            // value becomes true.
            if (TrataEventosCheckBoxCell_User)
            {
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
                {
                    DataGridViewCell cell = this[e.ColumnIndex, e.RowIndex];
                    if (cell != null && !cell.ReadOnly && cell.GetType() == typeof(DataGridViewCheckBoxCell))
                    {
                        if (cell.Value is bool)
                        {
                            cell.Value = !(bool)cell.Value;
                        }
                        else if (cell.Value is CheckState)
                        {
                            if (((CheckState)cell.Value) == CheckState.Unchecked)
                            {
                                cell.Value = CheckState.Checked;
                            }
                            else
                            {
                                cell.Value = CheckState.Unchecked;
                            }
                        }
                        else
                        {
                            cell.Value = true;
                        }
                    }
                }
            }

            base.OnCellContentClick(e);
            // Mono's check box cell takes the click without making the cell dirty, where .NET raises CurrentCellDirtyStateChanged
            // (the screens commit the tick there): the tick was committed only when the edit ended, in the middle of the rebinding
            // of a row removed after it ('Index was out of range' in the return's grid)
            if (IsCurrentCellDirty)
                OnCurrentCellDirtyStateChanged(EventArgs.Empty);
        }

        /// <summary>
        /// A check box cell ticked and not yet committed is dirty, as in .NET (Mono's grid never marks the current cell dirty).
        /// </summary>
        public new bool IsCurrentCellDirty => base.IsCurrentCellDirty || IsCurrentCellInEditMode && CurrentCell is IDataGridViewEditingCell celula && celula.EditingCellValueChanged;

        protected override void OnCellContentDoubleClick(DataGridViewCellEventArgs e)
        {
            // Double click toggles the same way, but only for a cell that already has a value; a
            // null value is left alone, unlike the single click, which sets true.
            if (TrataEventosCheckBoxCell_User)
            {
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
                {
                    DataGridViewCell cell = this[e.ColumnIndex, e.RowIndex];
                    if (cell != null && cell.Value != null && !cell.ReadOnly && cell.GetType() == typeof(DataGridViewCheckBoxCell))
                    {
                        if (cell.Value is bool)
                        {
                            cell.Value = !(bool)cell.Value;
                        }
                        else if (cell.Value is CheckState)
                        {
                            if (((CheckState)cell.Value) == CheckState.Unchecked)
                            {
                                cell.Value = CheckState.Checked;
                            }
                            else
                            {
                                cell.Value = CheckState.Unchecked;
                            }
                        }
                    }
                }
            }

            base.OnCellContentDoubleClick(e);
        }

        /// <summary>
        /// Set while OnCellValueChanged commits a check box edit, so the value change that commit
        /// raises is not committed again.
        /// </summary>
        private bool _encerrandoEdicaoCheckBox;

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            if (TrataEventosCheckBoxCell_User)
            {
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
                {
                    DataGridViewCell cell = this[e.ColumnIndex, e.RowIndex];
                    if (cell != null && !cell.ReadOnly && cell.GetType() == typeof(DataGridViewCheckBoxCell) && !_encerrandoEdicaoCheckBox)
                    {
                        // The edit is committed right away so a checkbox change reaches the data
                        // without leaving the cell.
                        // Mono's commit sets the value again, which raises this event once
                        // more: that one is not committed again.
                        _encerrandoEdicaoCheckBox = true;
                        try
                        {
                            EndEdit();
                        }
                        finally
                        {
                            // Cleared in finally, so a throwing EndEdit does not leave later check
                            // box changes uncommitted.
                            _encerrandoEdicaoCheckBox = false;
                        }
                    }
                }
            }

            // Mono's grid, rebound by a handler of this event (a source's ResetBindings), ends the edit still open and commits the
            // same cell again, which raised this event again without end (.NET does not commit it again): that commit raises nothing.
            bool commit = IsCurrentCellInEditMode && e.ColumnIndex == CurrentCellAddress.X && e.RowIndex == CurrentCellAddress.Y;
            // Only a change of the current cell while it is in edit mode counts as a commit. A
            // second one arriving while the first is still inside base.OnCellValueChanged returns
            // here, so CellValueChanged handlers see it once.
            if (commit && _commitEmCurso) return;
            // The or-assignment keeps the flag set by an outer commit when a nested call is no
            // commit; only the call that set it clears it in finally.
            _commitEmCurso |= commit;
            try { base.OnCellValueChanged(e); }
            finally { if (commit) _commitEmCurso = false; }
        }
        /// <summary>
        /// Re-entrancy guard for the commit above; true only during base.OnCellValueChanged of a
        /// commit.
        /// </summary>
        private bool _commitEmCurso;

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            // Every data error shows its exception message. Base is not called, so DataError
            // subscribers are not raised and the default error dialog is not shown.
            MessageBox.Show(e.Exception.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // With a text editing control the user is put back in the failing cell with the text
            // typed so far; other editing controls only get the message.
            if (EditingControl is TextBox)
            {
                TextBox textBox = EditingControl as TextBox;
                // When the cell has scrolled out of view, the typed text is kept and the edit is
                // cancelled and ended. The grid then scrolls so the error's cell is first and
                // editing restarts with the kept text. Focus and SelectAll then select it for
                // retyping.
                if (!CurrentCell.Displayed)
                {
                    var text = textBox.Text;
                    CancelEdit();
                    EndEdit();
                    FirstDisplayedCell = Rows[e.RowIndex].Cells[e.ColumnIndex];
                    BeginEdit(true);
                    textBox.Text = text;
                }
                textBox.Focus();
                textBox.SelectAll();
            }
        }

        /// <summary>
        /// .NET drops the columns' own read-only flags (the designer's too) while the grid is read-only; Mono keeps them, so a
        /// grid the program made editable kept its cells read-only. A column of a read-only property stays so.
        /// </summary>
        protected override void OnReadOnlyChanged(EventArgs e)
        {
            // Only when the grid becomes editable: each column's flag is reset from the bound
            // property found by DataPropertyName, ignoring case. A getter-only property keeps its
            // column read-only; a column with no matching property becomes editable.
            // AtualizaEstado's ReadOnly changes pass through here as well.
            if (!ReadOnly)
            {
                PropertyDescriptorCollection propriedades = ListBindingHelper.GetListItemProperties(ListBindingHelper.GetList(DataSource, DataMember));
                foreach (DataGridViewColumn coluna in Columns)
                    coluna.ReadOnly = propriedades.Find(coluna.DataPropertyName, true)?.IsReadOnly == true;
            }
            base.OnReadOnlyChanged(e);
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            // Mono parses a cell's text with its value type's converter alone, also when no edit is in progress; Windows
            // takes a number in any style of the cell's culture (the till's "R$ 15,90"): the text cells parse so.
            if (e.Column.CellTemplate != null && e.Column.CellTemplate.GetType() == typeof(DataGridViewTextBoxCell))
                e.Column.CellTemplate = new CelulaTexto();
            base.OnColumnAdded(e);
        }

        /// <summary>
        /// Text cell installed by OnColumnAdded: it does not start an edit on a key release, and it
        /// parses decimal or double text with the cell's culture.
        /// </summary>
        private class CelulaTexto : DataGridViewTextBoxCell
        {
            /// <summary>
            /// _teclaSolta is true only while ProcessKeyEventArgs handles a key-up message, so no
            /// release opens an edit; for a key press the base decides.
            /// </summary>
            public override bool KeyEntersEditMode(KeyEventArgs e) => !(DataGridView is DataGridViewDefault grid && grid._teclaSolta) && base.KeyEntersEditMode(e);

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                // a bound column's type stays object under Mono: the value's own type tells it
                Type tipo = ValueType == null || ValueType == typeof(object) ? Value?.GetType() : Nullable.GetUnderlyingType(ValueType) ?? ValueType;
                // NumberStyles.Any accepts currency symbols, group separators and signs. With a
                // pt-BR format provider, '1.234,50' parses to 1234.50, converted back to double
                // when the cell's type is double. Text that fails, or any other type, goes to the
                // base parser.
                if (formattedValue is string texto && (tipo == typeof(decimal) || tipo == typeof(double))
                    && decimal.TryParse(texto, System.Globalization.NumberStyles.Any, cellStyle?.FormatProvider ?? System.Globalization.CultureInfo.CurrentCulture, out decimal valor))
                    return Convert.ChangeType(valor, tipo);
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            // Read from the cell before the edit starts, so it is the committed value
            // OnCellEndEdit compares against.
            valorOriginal = this[e.ColumnIndex, e.RowIndex].Value;
            base.OnCellBeginEdit(e);
        }

        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            object valorFinal = this[e.ColumnIndex, e.RowIndex].Value;
            // Callbacks run only on a real change: null to null or equal values raise nothing,
            // null to a value or back raises. Equals is used, so a boxed int 5 and a decimal 5
            // count as different.
            if ((valorFinal != null && valorOriginal == null) || (valorFinal == null && valorOriginal != null) || (valorFinal != null && !valorFinal.Equals(valorOriginal)))
            {
                if (_valueChanged_User != null)
                {
                    _valueChanged_User(this, null);
                }
                if (_valueChangedLocal_User != null)
                {
                    _valueChangedLocal_User(this, null);
                }
            }
            base.OnCellEndEdit(e);
        }

        /// <summary>
        /// Mono's grid also starts an edit on a key's release (Windows only on its press), so a letter the form took as a
        /// shortcut on its press (the till's payment forms) opened the cell, and the keys typed next reached no control.
        /// </summary>
        protected override bool ProcessKeyEventArgs(ref Message m)
        {
            // 0x101 is the Win32 WM_KEYUP message. The flag, read by
            // CelulaTexto.KeyEntersEditMode, is set only for the base call and cleared in finally
            // even if that throws.
            _teclaSolta = m.Msg == 0x101;
            try { return base.ProcessKeyEventArgs(ref m); }
            finally { _teclaSolta = false; }
        }
        private bool _teclaSolta;

        /// <summary>
        /// Enter during an edit commits the cell before moving to the next row, as .NET does: Mono's grid takes the next row's
        /// cell first and commits after, so a commit that rebinds the grid (the entry note's CFOP) left it on a cell of the
        /// rows it had dropped ('Index was out of range' in OnCellEnter, and the program closed).
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            // When the commit fails (EndEdit returns false) Enter is consumed and the grid stays
            // on the cell; a successful commit, or Enter outside an edit, lets the base move to
            // the next row.
            if (e.KeyCode == Keys.Return && IsCurrentCellInEditMode && !EndEdit())
                return true;
            return base.ProcessDataGridViewKey(e);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F2 while editing discards the typed text, leaves edit mode and consumes the key.
            if (keyData == Keys.F2 && EditingControl != null)
            {
                CancelEdit();
                EndEdit();
                return true;
            }
            else
            {
                // Delete while editing skips the base command-key processing and reports the key
                // as unhandled, so it stays with the editing control.
                if (keyData == Keys.Delete && EditingControl != null)
                {
                    return false;
                }
                else
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
            }
        }

        private void tsmExportarParaExcel_Click(object sender, EventArgs e)
        {
            // Any export failure, the options form's included, is shown in a message box instead
            // of leaving the menu click.
            try
            {
                ExportarParaExcel();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void FrmParent_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                // Loads the saved layout each time the form becomes visible with settings enabled;
                // errors only go to the program's error log.
                if (HabilitarConfiguracoesColunas && _frmParent.Visible)
                {
                    CarregarConfiguracoesSalvas();
                }
            }
            catch (Exception ex)
            {
                ClsStatica.EscreverLog(ex.Message + " >> " + ex.StackTrace, ClsFenvoVex.GetInstancia().PathLogErros, false);
            }
        }

        private void FrmParent_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the layout on closing when enabled; SalvarConfiguracoes logs its own errors,
            // so they do not stop the close.
            if (HabilitarConfiguracoesColunas)
            {
                SalvarConfiguracoes();
            }
        }

        private void CarregarConfiguracoesSalvas()
        {
            // Callers check HabilitarConfiguracoesColunas first; this throw only marks a call made
            // without it.
            if (!HabilitarConfiguracoesColunas)
            {
                throw new Exception("As configurações de colunas do grid não estão habilitadas.");
            }

            if (ClsFenvoVex.GetInstancia() != null)
            {
                // The first load snapshots the current layout before any saved one is applied, so
                // that snapshot is the default 'Restaurar padrões' restores.
                if (_configGridDefault == null)
                {
                    this._configGridDefault = ClsFenvoVex.GetInstancia().CreateConfigGrid(this);
                }
                // Saved settings are looked up by NomeCompleto, set in FormParentLoad. They apply
                // only if they list as many columns as the grid has, so a grid that gained a
                // column since the save keeps its current layout. The header menu is built either
                // way.
                IConfigGrid configGrid = ClsFenvoVex.GetInstancia().GetConfigGrid(this.NomeCompleto);
                if (configGrid != null && configGrid.Colunas.Count == this.Columns.Count)
                {
                    CarregarConfiguracoes(configGrid);
                }
                MontarMenuHeader();
            }
        }

        private void CarregarConfiguracoes(IConfigGrid pConfigGrid)
        {
            foreach (IConfigGridColumn colunaConfig in pConfigGrid.Colunas)
            {
                // Each saved entry sets the position, width and visibility of the column at its
                // ColumnIndex; the menu is rebuilt afterwards so its check marks match.
                this.Columns[colunaConfig.ColumnIndex].DisplayIndex = colunaConfig.DisplayIndex;
                this.Columns[colunaConfig.ColumnIndex].Width = colunaConfig.Width;
                this.Columns[colunaConfig.ColumnIndex].Visible = colunaConfig.Visible;
            }
            MontarMenuHeader();
        }

        protected virtual void MontarMenuHeader()
        {
            if (!HabilitarConfiguracoesColunas)
            {
                throw new Exception("As configurações de colunas do grid não estão habilitadas.");
            }

            // A new menu each call, so repeated calls never duplicate items; the header cells get
            // the new one below.
            CmsConfigVisibleColumns = new ContextMenuStripDefault();

            // Only columns implementing IDataGridViewColumn get an item and the header menu. An
            // item is disabled when its column says the user may not change its visibility.
            IEnumerable<IDataGridViewColumn> columns = this.Columns.OfType<IDataGridViewColumn>();
            foreach (IDataGridViewColumn column in columns)
            {
                ToolStripMenuItemDefault item = new ToolStripMenuItemDefault();
                item.Click += cmsConfigVisibleColumnsItem_Click;
                item.CheckOnClick = true;
                item.Name = ((DataGridViewColumn)column).Name;
                item.Text = ((DataGridViewColumn)column).HeaderText;
                item.Checked = ((DataGridViewColumn)column).Visible;
                item.Enabled = column.UsuarioPodeAlterarVisible;
                // Items go in at the column's Index. Columns come in index order, so when all
                // columns are standard each insert lands at the end.
                CmsConfigVisibleColumns.Items.Insert(((DataGridViewColumn)column).Index, item);
                ((DataGridViewColumn)column).HeaderCell.ContextMenuStrip = CmsConfigVisibleColumns;
            }

            // Separator and restore item go two positions before the menu's end. With five items
            // the separator takes index 3 and the restore item index 4, leaving the last two items
            // after them.
            CmsConfigVisibleColumns.Items.Insert(CmsConfigVisibleColumns.Items.Count - 2, new ToolStripSeparatorDefault());
            CmsConfigVisibleColumns.Items.Insert(CmsConfigVisibleColumns.Items.Count - 2, new ToolStripMenuItemDefault("Restaurar padrões", null, (sender1, e1) => RestaurarConfiguracoesPadrao()));
        }

        private void RestaurarConfiguracoesPadrao()
        {
            // Does nothing before the first load, since the snapshot is taken there.
            if (_configGridDefault != null)
            {
                CarregarConfiguracoes(_configGridDefault);
            }
        }

        private void cmsConfigVisibleColumnsItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItemDefault item = (ToolStripMenuItemDefault)sender;
            // CheckOnClick has already flipped item.Checked when Click is raised, so it holds the
            // new state. Showing always applies. Hiding applies unless exactly one column is
            // visible; then the user is told and the check is restored. With three visible
            // columns, unchecking one leaves two.
            if (item.Checked || this.Columns.Cast<DataGridViewColumn>().Count(it => it.Visible) != 1)
            {
                this.Columns[item.Name].Visible = item.Checked;
            }
            else
            {
                FrmMensagem.ShowMsg("Deve ter no mínimo uma coluna visível.", "Atenção", EnumMensagemButtons.Ok, EnumMensagemIcon.Informacao);
                item.Checked = true;
            }
            // The layout is saved after every click, refused hides included.
            if (HabilitarConfiguracoesColunas)
            {
                SalvarConfiguracoes();
            }
        }

        private void SalvarConfiguracoes()
        {
            try
            {
                if (!HabilitarConfiguracoesColunas)
                {
                    throw new Exception("As configurações de colunas do grid não estão habilitadas.");
                }

                // A fresh snapshot of the current layout is saved or updated each time; without a
                // program instance nothing is saved.
                if (ClsFenvoVex.GetInstancia() != null)
                {
                    ClsFenvoVex.GetInstancia().SaveOrUpdateConfigGrid(ClsFenvoVex.GetInstancia().CreateConfigGrid(this));
                }
            }
            catch (Exception ex)
            {
                ClsStatica.EscreverLog(ex.Message + " >> " + ex.StackTrace, ClsFenvoVex.GetInstancia().PathLogErros, false);
            }
        }

        /// <summary>
        /// Obtém o objeto que controla o comportamento para o ContextMenuStrip do componente
        /// </summary>
        [DisplayName("[ContextMenuStripBehavior]")]
        [Description("O objeto que controla o comportamento para o ContextMenuStrip do componente")]
        public virtual ClsContextMenuStripBehavior ContextMenuStripBehavior
        {
            get
            {
                return _contextMenuStripBehavior;
            }
        }

        /// <summary>
        /// Obtém ou atualiza se o componente terá o estado alterado automaticamente
        /// </summary>
        [Description("Carla: obtém ou atualiza se o componente terá o estado alterado automaticamente")]
        [DisplayName("[AutoState_User]")]
        public bool AutoState_User
        {
            get { return _autoState_User; }
            set
            {
                _autoState_User = value;
                if (_autoStateChanged_User != null)
                {
                    _autoStateChanged_User(this, null);
                }
            }
        }

        public virtual void AtualizaEstado(Object sender, EventArgs e)
        {
            // Only FrmModeloFull or derived forms change the flags; any other sender changes
            // nothing but still ends the first-call state below.
            if (sender.GetType().IsSubclassOf(typeof(FrmModeloFull)) || sender.GetType().Equals(typeof(FrmModeloFull)))
            {
                // Entering the inactive state saves Enabled and ReadOnly once, then disables and
                // locks the grid. An enabled, editable grid whose form goes inactive twice saves
                // (true, false) on the first call; the second keeps it.
                if (((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo)
                {
                    if (!_estadoInativo)
                    {
                        _enabledDefault = Enabled;
                        _readOnlyDefault = ReadOnly;
                    }
                    Enabled = false;
                    ReadOnly = true;
                }
                else
                {
                    // With AutoState_User off the grid keeps its own flags: the first call records
                    // them, later calls restore them, such as (true, false) again after the
                    // inactive period above.
                    if (!_autoState_User)
                    {
                        if (_primeiroAtualizaEstado)
                        {
                            _enabledDefault = Enabled;
                            _readOnlyDefault = ReadOnly;
                        }
                        else
                        {
                            Enabled = _enabledDefault;
                            ReadOnly = _readOnlyDefault;
                        }
                    }
                    else
                    {
                        // With AutoState_User on the form's state decides. Novo, Alterar and Salvo
                        // enable editing, Buscar leaves the grid enabled but read-only, and any
                        // state not listed throws.
                        switch (((FrmModeloFull)sender).EstadoAtual)
                        {
                            case FrmModeloFull.Estados.Inativo:
                                break;
                            case FrmModeloFull.Estados.Novo:
                                Enabled = true;
                                ReadOnly = false;
                                break;
                            case FrmModeloFull.Estados.Buscar:
                                Enabled = true;
                                ReadOnly = true;
                                break;
                            case FrmModeloFull.Estados.Alterar:
                                Enabled = true;
                                ReadOnly = false;
                                break;
                            case FrmModeloFull.Estados.Salvo:
                                Enabled = true;
                                ReadOnly = false;
                                break;
                            default:
                                throw new Exception("Estado inválido");
                        }
                    }
                }
                // Recorded after the flags are set, so the next inactive call knows whether to
                // save them.
                _estadoInativo = ((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo;
            }
            // Cleared on every call whatever the sender, so only the very first call can record
            // defaults in the no-auto branch; until then the stored pair is Enabled false,
            // ReadOnly true.
            _primeiroAtualizaEstado = false;
        }

        public void SetAutoStateChanged_User(EventHandler pMethod)
        {
            // Replaces any earlier callback; only one is kept.
            _autoStateChanged_User = new EventHandler(pMethod);
        }

        public void SetValueChanged_User(EventHandler pMethod)
        {
            // Only one value-change callback is kept; it runs before _valueChangedLocal_User in
            // each raise.
            this._valueChanged_User = new EventHandler(pMethod);
        }

        /// <summary>
        /// Evento chamado quando o form pai é mostrado
        /// </summary>
        [Browsable(false)]
        public event EventHandler FormParentShow_User { add { _formParentShow_User = value; } remove { _formParentShow_User = null; } }

        public void ExecuteFormParentShow(FrmDefault pFrmParent)
        {
            // Raises the single FormParentShow_User handler, if any, with null args.
            if (_formParentShow_User != null)
            {
                _formParentShow_User(this, null);
            }
        }

        public virtual void FormParentLoad(FrmDefault pFrmParent)
        {
            // Key for saved column settings. A grid dtgItens on a form in namespace A.Telas gives
            // 'A.Telas.dtgItens', so same-named grids on forms of one namespace share a key.
            _nomeCompleto = String.Format("{0}.{1}", pFrmParent.GetType().Namespace, this.Name);

            // The export item is added once, even across repeated loads. A separator goes before
            // it only when the menu holds an item that is neither a default item nor the export
            // item. ContextMenuStrip must still be a ContextMenuStripDefault here, or the casts
            // throw.
            if (!ContextMenuStrip.Items.Contains(_tsmExportarParaExcel))
            {
                bool hasItem = false;
                foreach (ToolStripItem item in ((ContextMenuStripDefault)ContextMenuStrip).Items)
                {
                    if (!((ContextMenuStripDefault)ContextMenuStrip).IsItemPadrao(item) && item != _tsmExportarParaExcel)
                    {
                        hasItem = true;
                        break;
                    }
                }
                if (hasItem)
                {
                    ((ContextMenuStripDefault)ContextMenuStrip).AddSeparator();
                }
                ((ContextMenuStripDefault)ContextMenuStrip).AddItem(_tsmExportarParaExcel);


            }

            // Runs on every load, so a non-standard column warns each time the form loads.
            ValidaColunas();

            // Hooks are added only for the first form, so repeated loads do not stack handlers and
            // a later, different form is not hooked.
            if (this._frmParent == null)
            {
                this._frmParent = pFrmParent;
                this._frmParent.VisibleChanged += FrmParent_VisibleChanged;
                this._frmParent.FormClosing += FrmParent_FormClosing;
            }
        }

        /// <summary>
        /// Forwards subscriptions to the control's own ContextMenuStripChanged event.
        /// </summary>
        event EventHandler IControlDefault.ContextMenuStripChanged { add => this.ContextMenuStripChanged += value; remove => this.ContextMenuStripChanged -= value; }
    }
}
