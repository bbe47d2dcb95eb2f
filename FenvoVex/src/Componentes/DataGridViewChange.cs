/*
 * Extends a data grid so the user can insert, alter and remove rows from a context-menu behavior,
 * and paints editable columns and selected cells so they stand apart from read-only data. The
 * designer events store one handler each. FormParentLoad hands the insert and update handlers,
 * plus DataGridViewDefaultRemover, to the ClsContextMenuStripBehaviorInAltDel built in the
 * constructor. Each permission is computed from ReadOnly, AllowUserToAlterStructOnReadOnly_User
 * and the state of an enclosing FrmModeloFull; the setters and overrides that change these inputs
 * push the new answers through the three CanEnabled events. Cell selection colors are chosen by
 * comparing a column's back color with BackColorEdit_User, so the column painting and the cell
 * painting must use the same value.
 */
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace FenvoVex.Componentes
{
    public class DataGridViewChange : DataGridViewDefault
        , IOwnerContextMenuStripInAltDel, IControlDefault, IComponentDefault
    {
        #region Eventos Designer

        /// <summary>
        /// Holds at most one handler: add replaces whatever was stored, and remove clears it
        /// whatever handler is passed. FormParentLoad copies the value held at that moment into the
        /// context-menu behavior, so a handler attached later reaches only the Inserir path.
        /// </summary>
        private EventHandler _addNewItem_User;
        /// <summary>
        /// Evento executado ao clicar em inerir ou utilizar a respectiva tecla de atalho do DataGridViewChange
        /// </summary>
        [Description("Marcos: evento executado ao clicar em inerir ou utilizar a respectiva tecla de atalho do DataGridViewChange")]
        [DisplayName("[AddNewItem_User]")]
        public event EventHandler AddNewItem_User
        {
            add
            {
                _addNewItem_User = value; 
            }
            remove
            {
                _addNewItem_User = null;
            }
        }

        /// <summary>
        /// Holds a single handler, with the same replace-on-add rule. OnCellDoubleClick raises it
        /// with the bound item as sender, Alterar with the grid as sender, and the behavior raises
        /// it after FormParentLoad.
        /// </summary>
        private EventHandler _updateItem_User;
        /// <summary>
        /// Evento executado ao clicar em alterar ou utilizar a respectiva tecla de atalho do DataGridViewChange
        /// </summary>
        [Description("Marcos: evento executado ao clicar em alterar ou utilizar a respectiva tecla de atalho do DataGridViewChange")]
        [DisplayName("[UpdateItem_User]")]
        public event EventHandler UpdateItem_User
        {
            add
            {
                _updateItem_User = value;
            }
            remove
            {
                _updateItem_User = null;
            }
        }

        /// <summary>
        /// Holds a single handler. DataGridViewDefaultRemover raises it after the row has left the
        /// list. OnUserDeletingRow raises it after base has run without cancelling. In both cases
        /// the sender is this grid and the row travels in the event args.
        /// </summary>
        private DataGridViewRowEventHandler _rowRemoved_User;
        /// <summary>
        /// <para>Evento executado ao excluir uma linha do DataGridViewChange.</para>
        /// <para>O sender é a linha removida.</para>
        /// </summary>
        [Description("Marcos: evento executado ao excluir uma linha do DataGridViewChange.\nO sender é a linha removida.")]
        [DisplayName("[RowRemoved_User]")]
        public event DataGridViewRowEventHandler RowRemoved_User
        {
            add
            {
                _rowRemoved_User = value;
            }
            remove
            {
                _rowRemoved_User = null;
            }
        }

        /// <summary>
        /// Holds a single handler. Both removal paths raise it first, with a fresh
        /// DataGridViewRowCancelEventArgs. Setting Cancel there stops the removal, and
        /// RowRemoved_User is then not raised.
        /// </summary>
        private DataGridViewRowCancelEventHandler _rowRemoving_User;
        /// <summary>
        /// <para>Evento executado ao excluir uma linha do DataGridViewChange.</para>
        /// <para>O sender é a linha removida.</para>
        /// </summary>
        [Description("Marcos: evento executado ao excluir uma linha do DataGridViewChange.\nO sender é a linha removida.")]
        [DisplayName("[RowRemoving_User]")]
        public event DataGridViewRowCancelEventHandler RowRemoving_User
        {
            add
            {
                _rowRemoving_User = value;
            }
            remove
            {
                _rowRemoving_User = null;
            }
        }

        private bool _allowUserToAlterStructOnReadOnly_User = false;
        /// <summary>
        /// Obtém ou atualiza se será permitido que o usuário altere
        /// a estrutura do grid mesmo que ele esteja como somente leitura
        /// </summary>
        [Description("Marcos: obtém ou atualiza se será permitido que o usuário altere\na estrutura do grid mesmo que ele esteja como somente leitura")]
        [DisplayName("[AllowUserToAlterStructOnReadOnly_User]")]
        public bool AllowUserToAlterStructOnReadOnly_User
        {
            get
            {
                return this._allowUserToAlterStructOnReadOnly_User;
            }
            set
            {
                // The background color and all three menu-item states depend on this flag, so they
                // are recomputed right after storing it, and listeners get the new answers at
                // once.
                _allowUserToAlterStructOnReadOnly_User = value;
                this.AtualizarBackgroundColor();
                if (_canEnabledInserir_Changed != null)
                {
                    _canEnabledInserir_Changed(this.CanEnabledContextMenuStripItem_Inserir);
                }
                if (_canEnabledAlterar_Changed != null)
                {
                    _canEnabledAlterar_Changed(this.CanEnabledContextMenuStripItem_Alterar);
                }
                if (_canEnabledRemover_Changed != null)
                {
                    _canEnabledRemover_Changed(this.CanEnabledContextMenuStripItem_Remover);
                }
            }
        }

        /// <summary>
        /// Narrows only the insert permission. CanEnabledContextMenuStripItem_Inserir ANDs it with
        /// the read-only rule, so true alone never lets a read-only grid insert.
        /// </summary>
        private bool _usuarioPodeInserirItem = true;
        /// <summary>
        /// Se o usuário poderá inserir item no grid. Não sobrescreve o ReadOnly
        /// </summary>
        [Description("Se o usuário poderá inserir item no grid. Não sobrescreve o ReadOnly")]
        [DisplayName("[UsuarioPodeInserirItem_User]")]
        [DefaultValue(true)]
        [Bindable(true)]
        public bool UsuarioPodeInserirItem_User
        {
            get
            {
                return _usuarioPodeInserirItem;
            }
            set
            {
                _usuarioPodeInserirItem = value;
                // Only the Inserir state reads this flag, so only that event is raised.
                if (_canEnabledInserir_Changed != null)
                {
                    _canEnabledInserir_Changed(this.CanEnabledContextMenuStripItem_Inserir);
                }
            }
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// This is a direct cast. It returns null when no menu is set and throws
        /// InvalidCastException when the assigned menu is not a ContextMenuStripDefault.
        /// </summary>
        [Browsable(false)]
        public ContextMenuStripDefault ContextMenuStrip_User
        {
            get
            {
                return (ContextMenuStripDefault)this.ContextMenuStrip;
            }
        }

        public bool EnabledAnteriorBusca { get; set; }

        /// <summary>
        /// These six colors start from ClsConfig in the constructor. The selection and current-cell
        /// colors are applied per cell. BackColorEdit_User also serves as the marker of an editable
        /// column in every color comparison.
        /// </summary>
        [Browsable(false)]
        public System.Drawing.Color SelectionBackColorNotEdit_User { get; set; }

        [Browsable(false)]
        public System.Drawing.Color CurrentBackColorNotEdit_User { get; set; }

        [Browsable(false)]
        public System.Drawing.Color SelectionForeColor_User { get; set; }

        [Browsable(false)]
        public System.Drawing.Color SelectionBackColorEdit_User { get; set; }

        [Browsable(false)]
        public System.Drawing.Color CurrentBackColorEdit_User { get; set; }

        [Browsable(false)]
        public System.Drawing.Color BackColorEdit_User { get; set; }

        /// <summary>
        /// When true, AtualizarCores, AtualizaCorDasColunas, AtualizarBackgroundColor and the cell
        /// enter, leave and column-state overrides skip all painting. The flag is read on each
        /// call, so setting it later does not undo colors already applied.
        /// </summary>
        [DisplayName("[DesabilitarCoresPadroes_User]")]
        [DefaultValue(false)]
        public bool DesabilitarCoresPadroes_User { get; set; }

        #endregion

        /// <summary>
        /// Created once in the constructor with this grid as its owner. ContextMenuStripBehavior
        /// and BehaviorInAltDel both return it, and FormParentLoad wires the handlers to it.
        /// </summary>
        private ClsContextMenuStripBehaviorInAltDel _contextMenuStripBehavior;

        public DataGridViewChange()
        {
            // The colors must be filled before AtualizarCores runs at the end of the constructor,
            // because it copies two of them into DefaultCellStyle.
            SelectionBackColorNotEdit_User = ClsConfig.DataGridViewChange_SelectionBackColorNotEdit;
            CurrentBackColorNotEdit_User = ClsConfig.DataGridViewChange_CurrentBackColorNotEdit;
            SelectionForeColor_User = ClsConfig.DataGridViewChange_SelectionForeColor;

            SelectionBackColorEdit_User = ClsConfig.DataGridViewChange_SelectionBackColorEdit;
            CurrentBackColorEdit_User = ClsConfig.DataGridViewChange_CurrentBackColorEdit;
            BackColorEdit_User = ClsConfig.ColorEdit;

            this.DoubleBuffered = true;

            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;


            this.AllowUserToAddRows = false;
            this.AllowUserToOrderColumns = false;
            this.AllowUserToResizeColumns = true;
            this.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            this.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Single;
            this.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Raised;
            this.ColumnHeadersHeight = 21;
            this.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ColumnHeadersVisible = true;
            this.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ColumnHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Dock = System.Windows.Forms.DockStyle.None;
            this.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystrokeOrF2;
            this.EnableHeadersVisualStyles = true;
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Raised;
            this.RowHeadersVisible = true;
            this.RowHeadersWidth = 25;
            this.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.StandardTab = true;
            this.UseWaitCursor = false;
            this.VirtualMode = false;
            this.Visible = true;

            _contextMenuStripBehavior = new ClsContextMenuStripBehaviorInAltDel(this);
            // Runs last, after the selection colors above have been assigned.
            AtualizarCores();
        }

        #region Métodos Auxiliares

        /// <summary>
        /// Removes the current row when the permission rule allows it: either the grid is editable,
        /// or AllowUserToAlterStructOnReadOnly_User is set and the form state allows changes. It
        /// does not look at AllowUserToDeleteRows; that flag only feeds
        /// CanEnabledContextMenuStripItem_Remover. It is reached from the behavior's
        /// DeleteItem_User after FormParentLoad, and from the interface Remover, where e is null.
        /// </summary>
        protected virtual void DataGridViewDefaultRemover(object sender, EventArgs e)
        {
            // With no current row (an empty grid or no selection) nothing happens and no event is
            // raised.
            if (CurrentRow != null)
            {
                if (!this.ReadOnly || (_allowUserToAlterStructOnReadOnly_User && this.GetCanAllowUserToAlterStructReadOnly()))
                {
                    // Captured before removal so that the RowRemoved_User args still carry the row
                    // after it has left the grid.
                    DataGridViewRow _row = CurrentRow;
                    if (_rowRemoving_User != null)
                    {
                        DataGridViewRowCancelEventArgs _e = new DataGridViewRowCancelEventArgs(_row);
                        _rowRemoving_User(this, _e);
                        if (_e.Cancel)
                        {
                            return;
                        }
                    }
                    // Mono's row collection takes a bound row off the grid only; on Windows it leaves the
                    // list the grid shows, which the screens save.
                    if (DataSource != null && !_row.IsNewRow)
                        ((CurrencyManager)BindingContext[DataSource, DataMember]).RemoveAt(_row.Index);
                    else
                        Rows.Remove(CurrentRow);
                    // Raised only when the removal ran; a cancelled RowRemoving_User has already
                    // returned before this point.
                    if (_rowRemoved_User != null)
                    {
                        _rowRemoved_User(this, new DataGridViewRowEventArgs(_row));
                    }
                }
            }
        }

        /// <summary>
        /// Returns false only when GetCurrentFormParent yields a form whose type derives from
        /// FrmModeloFull and whose EstadoAtual is none of Alterar, Novo or Salvo. A null parent or
        /// any other form type gives true. For example, a FrmModeloFull subclass in some other
        /// state returns false, which blocks changes on a read-only grid even with
        /// AllowUserToAlterStructOnReadOnly_User set.
        /// </summary>
        private bool GetCanAllowUserToAlterStructReadOnly()
        {
            Control _parent = GetCurrentFormParent(this);
            if (_parent != null && _parent.GetType().IsSubclassOf(typeof(FrmModeloFull)))
            {
                if (((FrmModeloFull)_parent).EstadoAtual != FrmModeloFull.Estados.Alterar
                    && ((FrmModeloFull)_parent).EstadoAtual != FrmModeloFull.Estados.Novo
                    && ((FrmModeloFull)_parent).EstadoAtual != FrmModeloFull.Estados.Salvo)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Sets the grid-wide selection colors. Once rows exist, AtualizaCorDasColunas replaces
        /// this default with Transparent and puts per-cell colors on top.
        /// </summary>
        private void AtualizarCores()
        {
            if (!DesabilitarCoresPadroes_User)
            {
                DefaultCellStyle.SelectionBackColor = SelectionBackColorNotEdit_User;
                DefaultCellStyle.SelectionForeColor = SelectionForeColor_User;
            }
        }

        /// <summary>
        /// Método que vai atualizar o backgroud color -> Feita para rodar somente na primeira vez e sempre que a quantidade de linhas do grid mudar
        /// </summary>
        protected virtual void AtualizaCorDasColunas()
        {
            // Every step below is skipped when default colors are off, and also on a grid with no
            // columns or no rows. OnRowsAdded calls this again once the grid holds one row.
            if (!DesabilitarCoresPadroes_User)
            {
                //se não tiver colunas, ou não tiver registros, não precisa rodar o método
                if (Columns.Count > 0 && Rows.Count > 0)
                {
                    // A read-only grid clears every column's back color. No column then matches
                    // BackColorEdit_User, so every cell gets the not-edit selection color below.
                    if (ReadOnly)
                    {
                        foreach (DataGridViewColumn _coluna in Columns)
                        {
                            //visando uma futura melhora de performance, seta a cor pra um Color.Empty em vez de branco
                            _coluna.DefaultCellStyle.BackColor = Color.Empty;
                        }
                    }
                    else
                    {
                        // On an editable grid, columns are recolored only when
                        // GetBindingSourceDefault returns a source. Otherwise they keep the back
                        // color they had, and the selection loop below still runs.
                        if (this.GetBindingSourceDefault() != null)
                        {
                            foreach (DataGridViewColumn _coluna in Columns)
                            {
                                if (_coluna.ReadOnly)
                                {
                                    _coluna.DefaultCellStyle.BackColor = Color.Empty;
                                }
                                else
                                {
                                    if (!string.IsNullOrWhiteSpace(_coluna.DataPropertyName))
                                    {
                                        // The column's DataPropertyName is looked up on the
                                        // binding source. A read-only property clears the column
                                        // color, and a writable one gets BackColorEdit_User. A
                                        // name the source does not know throws, which aborts the
                                        // rest of the recoloring.
                                        PropertyDescriptor _descriptor = this.GetBindingSourceDefault().GetPropertyDescriptor(_coluna.DataPropertyName);
                                        if (_descriptor != null)
                                        {
                                            if (_descriptor.IsReadOnly)
                                            {
                                                _coluna.DefaultCellStyle.BackColor = Color.Empty;
                                            }
                                            else
                                            {
                                                _coluna.DefaultCellStyle.BackColor = BackColorEdit_User;
                                            }
                                        }
                                        else
                                        {
                                            throw new Exception("A propriedade '" + _coluna.DataPropertyName + "' não foi encontrada no grid.");
                                        }
                                    }
                                    else
                                    {
                                        if (!_coluna.ReadOnly)
                                        {
                                            _coluna.DefaultCellStyle.BackColor = BackColorEdit_User;
                                        }
                                        else
                                        {
                                            _coluna.DefaultCellStyle.BackColor = Color.Empty;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Setting the grid-wide selection color to Transparent leaves the per-cell
                    // SelectionBackColor set next as the only thing deciding what a selected cell
                    // shows.
                    this.DefaultCellStyle.SelectionBackColor = Color.Transparent;
                    foreach (DataGridViewRow _row in Rows)
                    {
                        foreach (DataGridViewCell _cell in _row.Cells)
                        {                            
                            // For example, a cell in a column painted with BackColorEdit_User gets
                            // SelectionBackColorEdit_User, while a cell in a column left at
                            // Color.Empty gets SelectionBackColorNotEdit_User.
                            if (this.Columns[_cell.ColumnIndex].DefaultCellStyle.BackColor.Equals(BackColorEdit_User))
                            {
                                _cell.Style.SelectionBackColor = SelectionBackColorEdit_User;
                            }
                            else
                            {
                                _cell.Style.SelectionBackColor = SelectionBackColorNotEdit_User;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the context-menu background whenever GetCanAllowUserToAlterStructReadOnly is true,
        /// which includes every grid whose parent is not a FrmModeloFull subclass. It falls back to
        /// the base color only while such a form is in another state. ReadOnly is not consulted
        /// here.
        /// </summary>
        public override void AtualizarBackgroundColor()
        {
            if (!DesabilitarCoresPadroes_User)
            {
                if (this.GetCanAllowUserToAlterStructReadOnly())
                {
                    BackgroundColor = ClsConfig.ColorComponentesComContextMenuStripDefault;
                }
                else
                {
                    base.AtualizarBackgroundColor();
                }
            }
        }

        #endregion

        #region Eventos do WindowsForms

        /// <summary>
        /// Colors the whole row first, then overrides the entered cell. For example, on entering
        /// column 2 of an editable column, each cell in the row gets SelectionBackColorEdit_User or
        /// SelectionBackColorNotEdit_User according to its column, and then cell (2, row) gets
        /// CurrentBackColorEdit_User. Base runs after the painting.
        /// </summary>
        protected override void OnCellEnter(DataGridViewCellEventArgs e)
        {
            if (!DesabilitarCoresPadroes_User)
            {
                foreach (DataGridViewCell _cell in Rows[e.RowIndex].Cells)
                {
                    if (Columns[_cell.ColumnIndex].DefaultCellStyle.BackColor == BackColorEdit_User)
                    {
                        _cell.Style.SelectionBackColor = SelectionBackColorEdit_User;
                    }
                    else
                    {
                        _cell.Style.SelectionBackColor = SelectionBackColorNotEdit_User;
                    }
                }

                if (Columns[e.ColumnIndex].DefaultCellStyle.BackColor == BackColorEdit_User)
                {
                    this[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = CurrentBackColorEdit_User;
                }
                else
                {
                    this[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = CurrentBackColorNotEdit_User;
                }
            }            
            base.OnCellEnter(e);
        }

        /// <summary>
        /// Reacts only when a column's ReadOnly state changes, and recolors just that column. The
        /// selection colors of its cells stay as they were until AtualizaCorDasColunas or a cell
        /// enter or leave runs.
        /// </summary>
        protected override void OnColumnStateChanged(DataGridViewColumnStateChangedEventArgs e)
        {
            if (!DesabilitarCoresPadroes_User)
            {
                if (e.StateChanged == DataGridViewElementStates.ReadOnly)
                {
                    if (this.ReadOnly)
                    {
                        e.Column.DefaultCellStyle.BackColor = Color.Empty;
                    }
                    else
                    {
                        if (e.Column.ReadOnly)
                        {
                            e.Column.DefaultCellStyle.BackColor = Color.Empty;
                        }
                        else
                        {
                            bool _readOnly = false;
                            // Walks down through nested binding sources to reach the object whose
                            // properties are looked up by reflection.
                            object _currentObj = this.DataSource;
                            while (_currentObj != null && _currentObj.GetType().IsSubclassOf(typeof(BindingSource)))
                            {
                                _currentObj = ((BindingSource)_currentObj).DataSource;
                            }
                            // Looks up DataPropertyName as a public property of the reached
                            // object's own type. When none is found, or there is no data source,
                            // the column gets Color.Empty.
                            PropertyInfo _info = _currentObj != null ? _currentObj.GetType().GetProperty(e.Column.DataPropertyName) : null;
                            if (_info != null)
                            {
                                // _readOnly holds CanWrite, so true here means the property has a
                                // setter, and that selects the edit color.
                                _readOnly = _info.CanWrite;
                            }
                            if (_readOnly)
                            {
                                e.Column.DefaultCellStyle.BackColor = BackColorEdit_User;
                            }
                            else
                            {
                                e.Column.DefaultCellStyle.BackColor = Color.Empty;
                            }
                        }
                    }
                }
            }
            base.OnColumnStateChanged(e);
        }

        /// <summary>
        /// AtualizaCorDasColunas runs only when the grid holds exactly one row after the add;
        /// additions that leave more rows do not recolor.
        /// </summary>
        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            if (this.Rows.Count == 1)
            {
                this.AtualizaCorDasColunas();
            }
            base.OnRowsAdded(e);
        }

        /// <summary>
        /// Double-clicks on the header row (RowIndex -1) are ignored entirely, base included. For
        /// data rows, UpdateItem_User is raised with the row's DataBoundItem as sender and null
        /// args, only when the permission rule allows it.
        /// </summary>
        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (CurrentRow != null && _updateItem_User != null)
                {
                    if (!this.ReadOnly || (_allowUserToAlterStructOnReadOnly_User && this.GetCanAllowUserToAlterStructReadOnly()))
                    {
                        _updateItem_User(CurrentRow.DataBoundItem, null);
                    }
                }
                base.OnCellDoubleClick(e);
            }
        }

        /// <summary>
        /// After base notifies listeners, the changed cell is made current. When this moves the
        /// current cell, OnCurrentCellChanged refreshes the Alterar and Remover states. Header
        /// cells (index -1) are skipped.
        /// </summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                this.CurrentCell = this.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>
        /// Returns the leaving cell to its row selection color, undoing the current-cell color that
        /// OnCellEnter gave it.
        /// </summary>
        protected override void OnCellLeave(DataGridViewCellEventArgs e)
        {
            if (!DesabilitarCoresPadroes_User)
            {
                if (Columns[e.ColumnIndex].DefaultCellStyle.BackColor == BackColorEdit_User)
                {
                    this[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = SelectionBackColorEdit_User;
                }
                else
                {
                    this[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = SelectionBackColorNotEdit_User;
                }
            }            
            base.OnCellLeave(e);
        }

        /// <summary>
        /// Keeps the first two child controls enabled in step with the grid; this is skipped when
        /// fewer than two exist.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            if (this.Controls != null && this.Controls.Count >= 2)
            {
                this.Controls[0].Enabled = this.Enabled;
                this.Controls[1].Enabled = this.Enabled;
            }
            base.OnEnabledChanged(e);
        }

        /// <summary>
        /// Column colors and the background are refreshed before base raises ReadOnlyChanged, so
        /// its listeners already see the new colors. The three menu states are pushed after base.
        /// </summary>
        protected override void OnReadOnlyChanged(EventArgs e)
        {
            AtualizaCorDasColunas();
            AtualizarBackgroundColor();
            base.OnReadOnlyChanged(e);
            if (_canEnabledInserir_Changed != null)
            {
                _canEnabledInserir_Changed(this.CanEnabledContextMenuStripItem_Inserir);
            }
            if (_canEnabledAlterar_Changed != null)
            {
                _canEnabledAlterar_Changed(this.CanEnabledContextMenuStripItem_Alterar);
            }
            if (_canEnabledRemover_Changed != null)
            {
                _canEnabledRemover_Changed(this.CanEnabledContextMenuStripItem_Remover);
            }
        }

        /// <summary>
        /// Handles the path where the user deletes a row directly in the grid. A read-only grid
        /// cancels unless AllowUserToAlterStructOnReadOnly_User is set and the form state allows
        /// changes; an editable grid goes straight on. RowRemoving_User may then cancel. Otherwise
        /// base runs, and if nothing cancelled, RowRemoved_User is raised. This happens during the
        /// deleting step, so the row is still in the grid when RowRemoved_User fires.
        /// </summary>
        protected override void OnUserDeletingRow(DataGridViewRowCancelEventArgs e)
        {
            if (this.ReadOnly)
            {
                if (!_allowUserToAlterStructOnReadOnly_User || !GetCanAllowUserToAlterStructReadOnly())
                {
                    e.Cancel = true;
                    return;
                }             
            }
            DataGridViewRow _row = e.Row;
            if (_rowRemoving_User != null)
            {
                DataGridViewRowCancelEventArgs _e = new DataGridViewRowCancelEventArgs(_row);
                _rowRemoving_User(this, _e);
                if (_e.Cancel)
                {
                    // Copies the cancel onto the grid's args so the row is kept. Base is not
                    // called, so UserDeletingRow listeners are not notified.
                    e.Cancel = _e.Cancel;
                    return;
                }
            }
            base.OnUserDeletingRow(e);
            if (!e.Cancel && _rowRemoved_User != null)
            {
                _rowRemoved_User(this, new DataGridViewRowEventArgs(_row));
            }
          }

        protected override void OnMultiSelectChanged(EventArgs e)
        {
            base.OnMultiSelectChanged(e);
        }

        /// <summary>
        /// A new current cell, or none, changes whether a row is selected, so the Alterar and
        /// Remover states are pushed. Inserir does not depend on the current row.
        /// </summary>
        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (_canEnabledAlterar_Changed != null)
            {
                _canEnabledAlterar_Changed(this.CanEnabledContextMenuStripItem_Alterar);
            }
            if (_canEnabledRemover_Changed != null)
            {
                _canEnabledRemover_Changed(this.CanEnabledContextMenuStripItem_Remover);
            }
        }

        /// <summary>
        /// Only the remove state reads AllowUserToDeleteRows, so only that state is refreshed.
        /// </summary>
        protected override void OnAllowUserToDeleteRowsChanged(EventArgs e)
        {
            base.OnAllowUserToDeleteRowsChanged(e);
            if (_canEnabledRemover_Changed != null)
            {
                _canEnabledRemover_Changed(this.CanEnabledContextMenuStripItem_Remover);
            }
        }

        /// <summary>
        /// True when the grid is editable, or when AllowUserToAlterStructOnReadOnly_User is set and
        /// the form state allows changes, provided UsuarioPodeInserirItem_User is also true. No
        /// current row is needed, so an empty grid can still offer insert.
        /// </summary>
        [Browsable(false)]
        public bool CanEnabledContextMenuStripItem_Inserir
        {
            get
            {
                return (!ReadOnly || (_allowUserToAlterStructOnReadOnly_User && this.GetCanAllowUserToAlterStructReadOnly())) && UsuarioPodeInserirItem_User;
            }
        }

        /// <summary>
        /// Uses the same permission rule as insert, plus a current row; UsuarioPodeInserirItem_User
        /// plays no part. For example, with ReadOnly true, the flag true and the form in Novo, the
        /// result is true if a row is current.
        /// </summary>
        [Browsable(false)]
        public bool CanEnabledContextMenuStripItem_Alterar
        {
            get
            {
                if (this.CurrentRow != null)
                {
                    if (!ReadOnly || (_allowUserToAlterStructOnReadOnly_User && this.GetCanAllowUserToAlterStructReadOnly()))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Works like Alterar but also requires AllowUserToDeleteRows; with no current row it is
        /// false.
        /// </summary>
        [Browsable(false)]
        public bool CanEnabledContextMenuStripItem_Remover
        {
            get
            {
                if (this.CurrentRow != null && this.AllowUserToDeleteRows)
                {
                    if (!ReadOnly || (_allowUserToAlterStructOnReadOnly_User && this.GetCanAllowUserToAlterStructReadOnly()))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Raises both value-changed handlers in turn, with this grid as sender and null args; each
        /// is skipped when null.
        /// </summary>
        void IOwnerContextMenuStripInAltDel.ExecuteValueChanged_User()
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

        /// <summary>
        /// Unlike the designer events, these interface events combine handlers, so several
        /// listeners can subscribe, and remove detaches only the given handler.
        /// </summary>
        event EventContextMenuStripCanEnabled IOwnerContextMenuStripInAltDel.CanEnabledInserir_Changed
        {
            add
            {
                if (_canEnabledInserir_Changed == null)
                {
                    _canEnabledInserir_Changed = value;
                }
                else
                {
                    _canEnabledInserir_Changed += value;
                }
            }
            remove
            {
                if (_canEnabledInserir_Changed != null)
                {
                    _canEnabledInserir_Changed -= value;
                }
            }
        }

        event EventContextMenuStripCanEnabled IOwnerContextMenuStripInAltDel.CanEnabledAlterar_Changed
        {
            add
            {
                if (_canEnabledAlterar_Changed == null)
                {
                    _canEnabledAlterar_Changed = value;
                }
                else
                {
                    _canEnabledAlterar_Changed += value;
                }
            }
            remove
            {
                if (_canEnabledAlterar_Changed != null)
                {
                    _canEnabledAlterar_Changed -= value;
                }
            }
        }

        event EventContextMenuStripCanEnabled IOwnerContextMenuStripInAltDel.CanEnabledRemover_Changed
        {
            add
            {
                if (_canEnabledRemover_Changed == null)
                {
                    _canEnabledRemover_Changed = value;
                }
                else
                {
                    _canEnabledRemover_Changed += value;
                }
            }
            remove
            {
                if (_canEnabledRemover_Changed != null)
                {
                    _canEnabledRemover_Changed -= value;
                }
            }
        }

        /// <summary>
        /// Each field holds the listeners for one menu item. It is raised with the current value of
        /// the matching CanEnabledContextMenuStripItem property.
        /// </summary>
        private EventContextMenuStripCanEnabled _canEnabledInserir_Changed;
        private EventContextMenuStripCanEnabled _canEnabledAlterar_Changed;
        private EventContextMenuStripCanEnabled _canEnabledRemover_Changed;

        /// <summary>
        /// Returns the same instance as BehaviorInAltDel, typed as the base behavior class.
        /// </summary>
        [DisplayName("[ContextMenuStripBehavior]")]
        [Description("O objeto que controla o comportamento para o ContextMenuStrip do componente")]
        public override ClsContextMenuStripBehavior ContextMenuStripBehavior
        {
            get
            {
                return _contextMenuStripBehavior;
            }
        }

        /// <summary>
        /// Base loads first. The behavior then receives the handlers stored at this moment: a null
        /// handler adds nothing, and a handler set on AddNewItem_User or UpdateItem_User afterwards
        /// is not forwarded. Delete requests go to DataGridViewDefaultRemover, so removal keeps the
        /// permission check and the RowRemoving_User and RowRemoved_User events.
        /// </summary>
        public override void FormParentLoad(FrmDefault pFrmParent)
        {
            base.FormParentLoad(pFrmParent);
            _contextMenuStripBehavior.AddNewItem_User += _addNewItem_User;
            _contextMenuStripBehavior.UpdateItem_User += _updateItem_User;
            _contextMenuStripBehavior.DeleteItem_User += DataGridViewDefaultRemover;
        }

        /// <summary>
        /// GetCanAllowUserToAlterStructReadOnly reads the form state, so after the base update the
        /// background and all three menu states are recomputed.
        /// </summary>
        public override void AtualizaEstado(object sender, EventArgs e)
        {
            base.AtualizaEstado(sender, e);
            AtualizarBackgroundColor();
            if (_canEnabledInserir_Changed != null)
            {
                _canEnabledInserir_Changed(this.CanEnabledContextMenuStripItem_Inserir);
            }
            if (_canEnabledAlterar_Changed != null)
            {
                _canEnabledAlterar_Changed(this.CanEnabledContextMenuStripItem_Alterar);
            }
            if (_canEnabledRemover_Changed != null)
            {
                _canEnabledRemover_Changed(this.CanEnabledContextMenuStripItem_Remover);
            }
        }

        ClsContextMenuStripBehaviorInAltDel IOwnerContextMenuStripInAltDel.BehaviorInAltDel
        {
            get
            {
                return _contextMenuStripBehavior;
            }
        }

        /// <summary>
        /// Raises AddNewItem_User with the grid as sender and null args; this method checks no
        /// permission itself.
        /// </summary>
        void IOwnerContextMenuStripInAltDel.Inserir()
        {
            if (_addNewItem_User != null)
            {
                _addNewItem_User(this, null);
            }
        }

        /// <summary>
        /// Raises UpdateItem_User with the grid as sender, whereas OnCellDoubleClick passes the
        /// bound item.
        /// </summary>
        void IOwnerContextMenuStripInAltDel.Alterar()
        {
            if (_updateItem_User != null)
            {
                _updateItem_User(this, null);
            }
        }

        /// <summary>
        /// Goes through the same checked removal as the context-menu delete, with null event args.
        /// </summary>
        void IOwnerContextMenuStripInAltDel.Remover()
        {
            DataGridViewDefaultRemover(this, null);
        }

        /// <summary>
        /// Forwards subscriptions to the control's own ContextMenuStripChanged event, so interface
        /// listeners are notified of each ContextMenuStrip change.
        /// </summary>
        event EventHandler IControlDefault.ContextMenuStripChanged
        {
            add
            {
                this.ContextMenuStripChanged += value;
            }

            remove
            {
                this.ContextMenuStripChanged -= value;
            }
        }

        #endregion
    }
}
