/*
 * Extends a list box so it follows the form's state changes and serves an insert/alter/remove
 * context menu. FormParentLoad passes the current insert, update and delete handlers to the
 * context-menu behaviour and records the parent form used by the Enter handling. The menu reaches
 * back through the IOwnerContextMenuStripInAltDel members: it runs the handlers through Inserir,
 * Alterar and Remover and listens to the CanEnabled events, which fire with fresh values whenever
 * ReadOnly_User or the selection changes. AtualizaEstado maps FrmModeloFull states onto Enabled
 * and ReadOnly_User, saving and restoring the previous values around the inactive state. The
 * read-only flag is the shared state behind both the back colour and which menu items are allowed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using FenvoVex.Componentes.Behaviors.PressionarEnter;

namespace FenvoVex.Componentes
{
    public class ListBoxDefault : ListBox, IControlDefault, IComponentDefault, IOwnerContextMenuStripInAltDel
    {
        //------------------------------------------------
        private EventHandler _autoStateChanged_User = null;
        /// <summary>
        /// Starts true; the setter raises the stored change handler with null arguments on every
        /// assignment, even when the value does not change.
        /// </summary>
        private bool _autoState_User = true;

        [Description("Tortatix: obtém ou atualiza se o componente terá o estado alterado automaticamente")]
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

        //------------------------------------------------
        private bool _readOnly = false;
        /// <summary>
        /// Snapshot of ReadOnly_User taken by AtualizaEstado and restored when automatic state is
        /// off.
        /// </summary>
        private bool _readOnlyDefault = true;

        [Description("Tortatix: obtém ou atualiza se o componente é somente para leitura")]
        [DisplayName("[ReadOnly_User]")]
        public bool ReadOnly_User
        {
            get { return _readOnly; }
            set
            {
                // Each assignment resets the back colour and pushes the current Inserir, Alterar
                // and Remover permissions to every menu listener, even when the value is
                // unchanged.
                _readOnly = value;

                // Atualiza a cor de fundo com a indicação de ReadOnly ou não
                if (_readOnly)
                {
                    BackColor = ClsConfig.ColorReadOnly;
                }
                else
                {
                    BackColor = ClsConfig.ColorComponentesComContextMenuStripDefault;
                }


                // Atualiza as habilitações dos itens do context menu strip
                if (_canEnabledInserir_Changed != null)
                {
                    _canEnabledInserir_Changed(CanEnabledContextMenuStripItem_Inserir);
                }

                if (_canEnabledAlterar_Changed != null)
                {
                    _canEnabledAlterar_Changed(CanEnabledContextMenuStripItem_Alterar);
                }

                if (_canEnabledRemover_Changed != null)
                {
                    _canEnabledRemover_Changed(CanEnabledContextMenuStripItem_Remover);
                }
            }
        }

        //------------------------------------------------
        private EventHandler _addNewItem_User = null;
        private EventHandler _updateItem_User = null;
        private EventHandler _deleteItem_User = null;
        /// <summary>
        /// Set by SetValueChanged_User, chained onto the item handlers and raised by
        /// ExecuteValueChanged_User.
        /// </summary>
        private EventHandler _valueChanged_User = null;

        [Description("Tortatix: evento executado ao clicar em Inserir ou utilizar a respectiva tecla de atalho do ListBox"), DisplayName("[AddNewItem_User]")]
        public event EventHandler AddNewItem_User
        {
            // These user events keep one handler each: a new subscription overwrites the previous
            // one, and remove clears it whatever delegate is passed.
            add { _addNewItem_User = value; }
            remove { _addNewItem_User = null; }
        }

        [Description("Tortatix: evento executado ao clicar em Alterar ou utilizar a respectiva tecla de atalho do ListBox"), DisplayName("[UpdateItem_User]")]
        public event EventHandler UpdateItem_User
        {
            add { _updateItem_User = value; }
            remove { _updateItem_User = null; }
        }

        [Description("Tortatix: evento executado ao clicar em Deletar ou utilizar a respectiva tecla de atalho do ListBox"), DisplayName("[DeleteItem_User]")]
        public event EventHandler DeleteItem_User
        {
            add { _deleteItem_User = value; }
            remove { _deleteItem_User = null; }
        }

        //------------------------------------------------
        private EventHandler _formParentShow_User = null;

        [Browsable(false)]
        public event EventHandler FormParentShow_User
        {
            // Raised only by ExecuteFormParentShow, with this list box as sender and null
            // arguments.
            add { _formParentShow_User = value; }
            remove { _formParentShow_User = null; }
        }

        //------------------------------------------------
        private BorderDefault _borda;

        //------------------------------------------------
        [Browsable(false)]
        public bool HasVerticalScrollbar_User
        {
            // Compares the preferred size with the current size, using slack values of 3 px in
            // height and 21 px in width. Example: with Height 100 and PreferredHeight 110, 107 >
            // 100 gives true. With PreferredHeight 95, 92 > 100 fails, but 92 > 83 holds, and then
            // a PreferredSize.Width of 250 against a Width of 200 (229 > 200) also gives true.
            get
            {
                int vTotalHeight = PreferredHeight;
                int vTotalWidth = PreferredSize.Width;

                // Vertical Only
                if (vTotalHeight - 3 > Height)
                {
                    return true;
                }

                // Vertical and Horizontal
                if (vTotalHeight - 3 > Height - 17)
                {
                    if (vTotalWidth - 21 > Width)
                        return true;
                }

                return false;
            }
        }

        //------------------------------------------------
        [Browsable(false)]
        public bool HasHorizontalScrollbar_User
        {
            // Mirror of the vertical check with the axes swapped. Example: with Width 200 and
            // PreferredSize.Width 230, 209 > 200 gives true; with a width of 215, 194 > 183 holds,
            // and the result depends on whether PreferredHeight - 3 exceeds Height.
            get
            {
                int vTotalHeight = PreferredHeight;
                int vTotalWidth = PreferredSize.Width;

                // Horizontal Only
                if (vTotalWidth - 21 > Width)
                {
                    return true;
                }

                // Vertical and Horizontal
                if (vTotalWidth - 21 > Width - 17)
                {
                    if (vTotalHeight - 3 > Height)
                        return true;
                }

                return false;
            }
        }

        //------------------------------------------------
        public bool EnabledAnteriorBusca { get; set; }
        /// <summary>
        /// Enabled snapshot paired with _readOnlyDefault; it is taken when entering the inactive
        /// state or on the first call with automatic state off.
        /// </summary>
        private bool _enabledDefault;
        /// <summary>
        /// True until the first AtualizaEstado call, whatever the sender; it decides whether a
        /// non-automatic call snapshots or restores.
        /// </summary>
        private bool _primeiroAtualizaEstado = true;
        /// <summary>
        /// Whether the last FrmModeloFull state handled was Inativo, so a repeated Inativo call
        /// does not overwrite the snapshot with the forced disabled values.
        /// </summary>
        private bool _estadoInativo;
        private ClsContextMenuStripBehaviorInAltDel _contextMenuStripBehavior;
        /// <summary>
        /// Null until FormParentLoad runs; it is passed to the Enter behaviour in OnKeyDown.
        /// </summary>
        private FrmDefault _frmParent;

        //------------------------------------------------
        private EventContextMenuStripCanEnabled _canEnabledInserir_Changed;
        /// <summary>
        /// Listener lists fed by the interface event accessors; ReadOnly_User and
        /// OnSelectedIndexChanged invoke them with the current permissions.
        /// </summary>
        private EventContextMenuStripCanEnabled _canEnabledAlterar_Changed;
        private EventContextMenuStripCanEnabled _canEnabledRemover_Changed;

        //-----------------------------------------------------------------------------
        //-----------------------------------------------------------------------------
        public ListBoxDefault()
            : base()
        {
            DoubleBuffered = true;
            HorizontalScrollbar = true;
            IntegralHeight = false;

            // Atualiza a cor interna de fundo conforme o caso
            if (ReadOnly_User)
            {
                BackColor = ClsConfig.ColorReadOnly;
            }
            else
            {
                BackColor = ClsConfig.ColorComponentesComContextMenuStripDefault;
            }

            // Inicializa behavior de ContextMenuStrip
            _contextMenuStripBehavior = new ClsContextMenuStripBehaviorInAltDel(this);
        }
        //-----------------------------------------------------------------------------
        //-----------------------------------------------------------------------------
        private ClsPressionarEnter _pressionarEnter = new ClsPressionarEnterTAB();
        //-----------------------------------------------------------------------------
        //-----------------------------------------------------------------------------


        //-----------------------------------------------------------------------------
        public Form GetCurrentFormParent(Control pControl)
        {
            if (pControl == null)
            {
                return null;
            }

            // Accepts Form or any subclass; otherwise recurses through Parent, returning null once
            // the chain runs out without reaching a form.
            if ((pControl.GetType().Equals(typeof(Form))) || (pControl.GetType().IsSubclassOf(typeof(Form))))
            {
                return (Form)pControl;
            }
            else
            {
                return GetCurrentFormParent(pControl.Parent);
            }
        }

        //-----------------------------------------------------------------------------
        protected override void RefreshItems()
        {
            // DisplayMember and ValueMember are saved first so they can be put back after the data
            // source is detached and reattached.
            string vVmDefault = DisplayMember;
            string vValDefault = ValueMember;
            object vDataDefault = DataSource;
            DataSource = null;
            // A fresh BindingContext makes the reattached source get a new binding manager, so
            // items changed in place in a plain list are read again.
            BindingContext = new BindingContext();
            DataSource = vDataDefault;
            DisplayMember = vVmDefault;
            ValueMember = vValDefault;
            // If DisplayMember did not come back as saved while a data source is set, a message
            // box reports it; no exception is raised.
            if (DisplayMember != vVmDefault)
            {
                if (DataSource != null)
                {
                    MessageBox.Show("Erro ao atualizar a lista. DisplayMember desatualizado.");
                }
            }
        }

        //-----------------------------------------------------------------------------
        public BorderDefault GetBorda()
        {
            return _borda;
        }

        //-----------------------------------------------------------------------------
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // A right click first focuses the list and selects the item under the pointer, so
            // Alterar and Remover act on that item. IndexFromPoint returns a negative value over
            // empty space, which leaves the selection unchanged.
            if (e.Button == MouseButtons.Right)
            {
                Focus();

                if (IndexFromPoint(e.X, e.Y) >= 0)
                {
                    SelectedIndex = IndexFromPoint(e.X, e.Y);
                }
            }
            base.OnMouseDown(e);
        }

        //-----------------------------------------------------------------------------
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            // A double-click runs the update handler only over an item, with a selection present
            // and the list editable. Here the selected item is the sender, whereas Alterar passes
            // the list box.
            if ((IndexFromPoint(e.X, e.Y) >= 0) && (SelectedItem != null) && (!ReadOnly_User) && (_updateItem_User != null))
            {
                _updateItem_User(SelectedItem, null);
            }
            base.OnMouseDoubleClick(e);
        }

        //-----------------------------------------------------------------------------
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Only a bare Enter is handled, and the base call still runs afterwards; before
            // FormParentLoad, _frmParent is null.
            if (!e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.Return)
            {
                _pressionarEnter.PressionarEnter(this, _frmParent);
            }

            base.OnKeyDown(e);
        }

        //-----------------------------------------------------------------------------
        //-----------------------------------------------------------------------------
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // The base call runs first so SelectedIndexChanged subscribers see the new selection
            // before the menu is refreshed. Inserir is not refreshed here because it depends only
            // on the read-only flag.
            base.OnSelectedIndexChanged(e);

            // Atualiza as habilitações dos itens do context menu strip
            if (_canEnabledAlterar_Changed != null)
            {
                _canEnabledAlterar_Changed(CanEnabledContextMenuStripItem_Alterar);
            }

            if (_canEnabledRemover_Changed != null)
            {
                _canEnabledRemover_Changed(CanEnabledContextMenuStripItem_Remover);
            }
        }
        //-----------------------------------------------------------------------------
        //-----------------------------------------------------------------------------
        [DisplayName("[ContextMenuStripBehavior]"),
         Description("O objeto que controla o comportamento para o ContextMenuStrip do componente")]
        public ClsContextMenuStripBehavior ContextMenuStripBehavior
        {
            get { return _contextMenuStripBehavior; }
        }

        //-----------------------------------------------------------------------------
        public void AtualizaEstado(object sender, EventArgs e)
        {
            // Only FrmModeloFull senders, including subclasses, change state; any other sender
            // just clears _primeiroAtualizaEstado.
            if (sender.GetType().IsSubclassOf(typeof(FrmModeloFull)) || sender.GetType().Equals(typeof(FrmModeloFull)))
            {
                FrmModeloFull vFrmModelo = (FrmModeloFull)sender;

                // Entering Inativo snapshots Enabled and ReadOnly_User once, then forces disabled
                // and read-only. Example: with (true, false), Inativo saves (true, false) and sets
                // (false, true); a second Inativo keeps the saved pair because _estadoInativo is
                // already true.
                if (vFrmModelo.EstadoAtual == FrmModeloFull.Estados.Inativo)
                {
                    if (!_estadoInativo)
                    {
                        _enabledDefault = Enabled;
                        _readOnlyDefault = ReadOnly_User;
                    }
                    Enabled = false;
                    ReadOnly_User = true;
                }
                else if (!_autoState_User)
                {
                    if (_primeiroAtualizaEstado)
                    {
                        _enabledDefault = Enabled;
                        _readOnlyDefault = ReadOnly_User;
                    }
                    else
                    {
                        Enabled = _enabledDefault;
                        ReadOnly_User = _readOnlyDefault;
                    }
                }
                else
                {
                    // With automatic state on, each state sets fixed values: Buscar is enabled but
                    // read-only, while Novo, Alterar and Salvo are enabled and editable; any
                    // unlisted state throws.
                    switch (vFrmModelo.EstadoAtual)
                    {
                        case FrmModeloFull.Estados.Inativo:
                            break;
                        case FrmModeloFull.Estados.Novo:
                            Enabled = true;
                            ReadOnly_User = false;
                            break;
                        case FrmModeloFull.Estados.Buscar:
                            Enabled = true;
                            ReadOnly_User = true;
                            break;
                        case FrmModeloFull.Estados.Alterar:
                            Enabled = true;
                            ReadOnly_User = false;
                            break;
                        case FrmModeloFull.Estados.Salvo:
                            Enabled = true;
                            ReadOnly_User = false;
                            break;
                        default:
                            throw new Exception("Estado inválido");
                    }
                }
                // Recorded after the changes above, so the next call knows whether the snapshot is
                // already held.
                _estadoInativo = vFrmModelo.EstadoAtual == FrmModeloFull.Estados.Inativo;
            }

            _primeiroAtualizaEstado = false;
        }

        //-----------------------------------------------------------------------------
        public void SetAutoStateChanged_User(EventHandler pMethod)
        {
            // Replaces any earlier handler; the AutoState_User setter invokes it.
            _autoStateChanged_User = new EventHandler(pMethod);
        }

        //-----------------------------------------------------------------------------
        public void SetValueChanged_User(EventHandler pMethod)
        {
            // Delegates are immutable, so += only rebuilds the stored item handler fields.
            // Handlers that are still null are skipped, and a later AddNewItem_User,
            // UpdateItem_User or DeleteItem_User subscription overwrites the chain. This call must
            // therefore come after the handlers are set and before FormParentLoad for menu actions
            // to raise value-changed as well.
            _valueChanged_User = new EventHandler(pMethod);

            if (_valueChanged_User != null)
            {
                if (_addNewItem_User != null)
                {
                    _addNewItem_User += _valueChanged_User;
                }

                if (_updateItem_User != null)
                {
                    _updateItem_User += _valueChanged_User;
                }

                if (_deleteItem_User != null)
                {
                    _deleteItem_User += _valueChanged_User;
                }
            }
        }

        //-----------------------------------------------------------------------------
        public void ExecuteFormParentShow(FrmDefault pFrmParent)
        {
            if (_formParentShow_User != null)
            {
                _formParentShow_User(this, null);
            }
        }

        //-----------------------------------------------------------------------------
        public void FormParentLoad(FrmDefault pFrmParent)
        {
            // Passes the delegates as they are at this moment; later changes to the fields do not
            // reach the behaviour, so handlers set afterwards are not run from the menu.
            _contextMenuStripBehavior.AddNewItem_User += _addNewItem_User;
            _contextMenuStripBehavior.UpdateItem_User += _updateItem_User;
            _contextMenuStripBehavior.DeleteItem_User += _deleteItem_User;
            _frmParent = pFrmParent;
        }

        //-----------------------------------------------------------------------------
        [Browsable(false)]
        public bool CanEnabledContextMenuStripItem_Inserir
        {
            // Inserting needs only an editable list; Alterar and Remover also need a selected
            // item.
            get { return !_readOnly; }
        }

        //-----------------------------------------------------------------------------
        [Browsable(false)]
        public bool CanEnabledContextMenuStripItem_Alterar
        {
            get
            {
                if (_readOnly || SelectedItem == null)
                {
                    return false;
                }
                return true;
            }
        }

        //-----------------------------------------------------------------------------
        [Browsable(false)]
        public bool CanEnabledContextMenuStripItem_Remover
        {
            get
            {
                if (_readOnly || SelectedItem == null)
                {
                    return false;
                }
                return true;
            }
        }

        //-----------------------------------------------------------------------------
        [Description("[ContextMenuStrip_User]")]
        [Browsable(false)]
        ContextMenuStripDefault IOwnerContextMenuStripInAltDel.ContextMenuStrip_User
        {
            // Explicit cast: a ContextMenuStrip of another type throws InvalidCastException, while
            // null passes through as null.
            get { return (ContextMenuStripDefault)ContextMenuStrip; }
        }

        //-----------------------------------------------------------------------------
        event EventContextMenuStripCanEnabled IOwnerContextMenuStripInAltDel.CanEnabledInserir_Changed
        {
            add
            {
                // Unlike the user events, these accessors combine delegates, so several menu
                // listeners can subscribe at once.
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
                    // Removing a delegate that was never added leaves the list unchanged.
                    _canEnabledInserir_Changed -= value;
                }
            }
        }

        //-----------------------------------------------------------------------------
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

        //-----------------------------------------------------------------------------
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

        //-----------------------------------------------------------------------------
        ClsContextMenuStripBehaviorInAltDel IOwnerContextMenuStripInAltDel.BehaviorInAltDel
        {
            get { return _contextMenuStripBehavior; }
        }

        //-----------------------------------------------------------------------------
        void IOwnerContextMenuStripInAltDel.ExecuteValueChanged_User()
        {
            // Raised with this list box as sender and null arguments; nothing happens if
            // SetValueChanged_User was never called.
            if (_valueChanged_User != null)
            {
                _valueChanged_User(this, null);
            }
        }

        //-----------------------------------------------------------------------------
        void IOwnerContextMenuStripInAltDel.Inserir()
        {
            // The handler is run without checking ReadOnly_User here; the menu's CanEnabled state
            // and the handlers themselves are what guard read-only lists.
            if (_addNewItem_User != null)
            {
                _addNewItem_User(this, null);
            }
        }

        //-----------------------------------------------------------------------------
        void IOwnerContextMenuStripInAltDel.Alterar()
        {
            // Unlike the double-click path, the sender here is the list box rather than the
            // selected item.
            if (_updateItem_User != null)
            {
                _updateItem_User(this, null);
            }
        }

        //-----------------------------------------------------------------------------
        void IOwnerContextMenuStripInAltDel.Remover()
        {
            if (_deleteItem_User != null)
            {
                _deleteItem_User(this, null);
            }
        }
        //-----------------------------------------------------------------------------
    }
}
