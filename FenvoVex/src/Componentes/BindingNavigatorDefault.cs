/*
 * Extends the WinForms BindingNavigator with the screen-state and keyboard behavior of the
 * project's standard controls. When AtualizaEstado receives a FrmModeloFull sender, it sets
 * Enabled and ReadOnly_User from the form's current state. ReadOnly_User disables every editing
 * item, and OnRefreshItems applies it again after the base class recomputes item states.
 * ProcessCmdKey handles Tab and Shift+Tab itself: it tracks the current item in _selectedItem and
 * asks GetNextItem for the next one, which skips disabled or unselectable items. When a hosted
 * control is at the end of the strip, focus moves to the neighbouring control on the form.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;

namespace FenvoVex.Componentes
{
    public class BindingNavigatorDefault : BindingNavigator, IControlDefault, IComponentDefault
    {
        /// <summary>
        /// evento responsável por observar quando o valor da propriedade AutoState_User for alterado
        /// </summary>
        private EventHandler _autoStateChanged_User;
        /// <summary>
        /// evento usado para notificar ao proprietário quando este controle foi alterado
        /// </summary>
        private EventHandler _valueChanged_User;
        /// <summary>
        /// Backing value for ReadOnly_User. Only the property setter pushes the value to the items,
        /// so writing this field directly would leave the item states as they were.
        /// </summary>
        private bool _readOnly_User;
        /// <summary>
        /// The item that Tab navigation treats as current. SetSelectedItem and ProcessCmdKey set
        /// it, and OnLostFocus clears it so the next Tab reads whichever item is Selected at that
        /// moment.
        /// </summary>
        ToolStripItem _selectedItem;

        /// <summary>
        /// armazena o estado padrão do componente
        /// </summary>
        private bool _enabledDefault;
        /// <summary>
        /// Starts true, so AtualizaEstado drives Enabled and ReadOnly_User from the form state
        /// unless AutoState_User is turned off.
        /// </summary>
        private bool _autoState_User = true;

        /// <summary>
        /// armazena o comportamento do menu contextual
        /// </summary>
        private ClsContextMenuStripBehavior _contextMenuStripBehavior;

        /// <summary>
        /// evento responsável por observar quando o controle é criado
        /// </summary>        
        EventHandler _formParentShow_User;

        /// <summary>
        /// obtém ou atualiza se o componente é somente para leitura. Este
        /// valor será atualizado automaticamente caso o AutoState_User esteja true
        /// </summary>
        [Description("Renato: obtém ou atualiza se o componente é somente para leitura. Este\nvalor será atualizado automaticamente caso o AutoState_User esteja true"), DisplayName("[ReadOnly_User]")]
        public bool ReadOnly_User
        {
            get
            {
                return _readOnly_User;
            }
            set
            {
                _readOnly_User = value;

                // Only editing items are toggled; the four move buttons, the position box, the
                // count label and separators keep the state the base navigator gives them.
                foreach (ToolStripItem it in Items)
                {
                    // Separators are matched by runtime type name, so only objects whose class is
                    // named exactly ToolStripSeparator are skipped. A derived separator class has
                    // a different name and is toggled like any other item.
                    if (it != this.MoveFirstItem && it != this.MoveLastItem && it != this.MoveNextItem &&
                        it != this.MovePreviousItem && it != this.PositionItem && it != this.CountItem &&
                        !it.GetType().Name.Equals("ToolStripSeparator"))
                    {
                        if (it != this.DeleteItem)
                            it.Enabled = !value;
                        else
                        {
                            // The delete button changes only when the bound list has rows. With no
                            // BindingSource, or with Count 0, it keeps whatever state it already
                            // had.
                            if (BindingSource != null && BindingSource.Count > 0)
                                it.Enabled = !value;
                        }
                    }
                }
            }
        }

        
        public bool EnabledAnteriorBusca { get; set; }

        /// <summary>
        /// True until the first AtualizaEstado call returns. While AutoState_User is off, that
        /// first call records Enabled into _enabledDefault instead of restoring it.
        /// </summary>
        private bool _primeiroAtualizaEstado = true;
                
        /// <summary>
        /// The container goes to the base constructor. With the count format "de {0}", a list of 12
        /// rows is shown as "de 12".
        /// </summary>
        public BindingNavigatorDefault(System.ComponentModel.IContainer pContainer)
            : base(pContainer)
        {
            this.Visible = true;

            this.CountItemFormat = "de {0}";
            this.GripStyle = ToolStripGripStyle.Hidden;

            // Built once here and exposed read-only through ContextMenuStripBehavior.
            _contextMenuStripBehavior = new ClsContextMenuStripBehaviorDefault(this);
        }

        public override void AddStandardItems()
        {
            // The base call creates the standard buttons, label and box, so the texts below can
            // only be set after it.
            base.AddStandardItems();

            this.AddNewItem.ToolTipText = "Adicionar novo item";
            // Holds the raw format until the base refresh replaces the text with the formatted row
            // count.
            this.CountItem.Text = "de {0}";
            this.CountItem.ToolTipText = "Número total de itens";
            this.PositionItem.ToolTipText = "Posição atual";
            this.DeleteItem.ToolTipText = "Remover item selecionado";
            this.MoveFirstItem.ToolTipText = "Mover para o primeiro item";
            this.MoveLastItem.ToolTipText = "Mover para o último item";
            this.MoveNextItem.ToolTipText = "Mover para o próximo item";
            this.MovePreviousItem.ToolTipText = "Mover para o item anterior";
        }

        protected override void OnRefreshItems()
        {
            // The base refresh recomputes Enabled for the standard items from the binding source
            // and can re-enable AddNewItem, so the read-only rule is applied again afterwards.
            base.OnRefreshItems();

            // Only the read-only case needs work here; when ReadOnly_User is false, the base
            // result stands.
            if (ReadOnly_User)
            {
                foreach (ToolStripItem it in Items)
                {
                    if (it != this.MoveFirstItem && it != this.MoveLastItem && it != this.MoveNextItem &&
                        it != this.MovePreviousItem && it != this.PositionItem && it != this.CountItem && 
                        !it.GetType().Name.Equals("ToolStripSeparator"))
                    {
                        if (it != this.DeleteItem)
                            it.Enabled = false;
                        else
                        {
                            if (BindingSource != null && BindingSource.Count > 0)
                                it.Enabled = false;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Takes focus out of a previously selected hosted control by focusing the strip, then
        /// focuses the new item if it hosts a control, and records it as the starting point for
        /// Tab.
        /// </summary>
        public void SetSelectedItem(ToolStripItem pSelectedItem)
        {
            if (_selectedItem != null && _selectedItem.GetType().IsSubclassOf(typeof(ToolStripControlHost)))
            {
                this.Focus();
            }

            // IsSubclassOf is false when the type is exactly ToolStripControlHost, so such an item
            // is recorded but not focused. pSelectedItem is dereferenced without a null check.
            if (pSelectedItem.GetType().IsSubclassOf(typeof(ToolStripControlHost)))
                ((ToolStripControlHost)pSelectedItem).Focus();

            _selectedItem = pSelectedItem;
        }

        /// <summary>
        /// Does not wrap around. Moving Right from the last entry of Items, or Left from the first,
        /// returns null, which ProcessCmdKey uses to leave the strip. Up and Down go straight to
        /// the base.
        /// </summary>
        public override ToolStripItem GetNextItem(ToolStripItem start, ArrowDirection direction)
        {
            if (direction == ArrowDirection.Right)
            {
                if (this.Items[this.Items.Count - 1].Equals(start))
                    return null;
            }
            else if (direction == ArrowDirection.Left)
            {
                if (this.Items[0].Equals(start))
                    return null;
            }

            // If the base returns an item that is disabled or cannot be selected, the method
            // recurses from it in the same direction. Example: with Items [A, B disabled, C],
            // Right from A recurses from B and returns C.
            ToolStripItem Item = base.GetNextItem(start, direction);
            if (!Item.CanSelect || !Item.Enabled)
                Item = GetNextItem(Item, direction);

            return Item;
        }

        /// <summary>
        /// The navigator has no BorderDefault focus frame, so null is returned.
        /// </summary>
        public BorderDefault GetBorda()
        {
            return null;
        }
        
        protected override void OnLostFocus(EventArgs e)
        {
            // Forgets the tracked item so that, after refocusing, Tab starts from the item that is
            // Selected then.
            _selectedItem = null;

            base.OnLostFocus(e);
        }

        /// <summary>
        /// Intercepts Tab and Shift+Tab inside the strip. Returning true consumes the key; every
        /// other path falls through to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message m, Keys keyData)
        {
            // Used only to split keyData into modifier flags and KeyCode.
            KeyEventArgs key = new KeyEventArgs(keyData);

            // Ctrl is not checked in this branch, so Ctrl+Shift+Tab is handled like Shift+Tab.
            if (key.Shift)
            {
                if (key.KeyCode == Keys.Tab)
                {
                    if (_selectedItem == null)
                    {
                        // The overflow button is not part of Items, so it is checked separately
                        // before the items are searched.
                        if (this.OverflowButton.Selected)
                            _selectedItem = this.OverflowButton;
                        else
                            foreach (ToolStripItem it in this.Items)
                            {
                                if (it.Selected)
                                {
                                    _selectedItem = it;

                                    break;
                                }
                            }
                    }
                    if (_selectedItem != null)
                    {
                        // Steps left; null means the current item is the first one.
                        ToolStripItem item = GetNextItem(_selectedItem, ArrowDirection.Left);
                        if (item != null)
                        {
                            // Same order as SetSelectedItem: the strip takes focus back from a
                            // hosted control before the next item is focused and selected.
                            if (_selectedItem.GetType().IsSubclassOf(typeof(ToolStripControlHost)))
                                this.Focus();

                            if (item.GetType().IsSubclassOf(typeof(ToolStripControlHost)))
                                ((ToolStripControlHost)item).Focus();

                            item.Select();
                            _selectedItem = item;

                            return true;
                        }
                        else
                        {
                            // At the first item with a hosted control selected, focus goes
                            // backwards (forward false, wrapping) to the previous tab stop on the
                            // form. For a plain button, the key falls through to the base.
                            if (_selectedItem.GetType().IsSubclassOf(typeof(ToolStripControlHost)))
                            {
                                this.Focus();
                                this.SelectNextControl(this, false, true, true, true);
                            }
                        }
                    }
                }
            }
            else
            {
                // Plain Tab only; Ctrl+Tab is left to the base.
                if (!key.Control && key.KeyCode == Keys.Tab)
                {
                    // Unlike Shift+Tab, the overflow button is not considered as a starting point
                    // here.
                    if (_selectedItem == null)
                        foreach (ToolStripItem it in this.Items)
                        {
                            if (it.Selected)
                            {
                                _selectedItem = it;

                                break;
                            }
                        }
                    // When the current item is the overflow button, forward Tab is not handled
                    // here and the base processes the key.
                    if (_selectedItem != null && !_selectedItem.GetType().Equals(typeof(ToolStripOverflowButton)))
                    {
                        ToolStripItem item = GetNextItem(_selectedItem, ArrowDirection.Right);
                        if (item != null)
                        {
                            if (_selectedItem.GetType().IsSubclassOf(typeof(ToolStripControlHost)))
                                this.Focus();

                            if (item.GetType().IsSubclassOf(typeof(ToolStripControlHost)))
                                ((ToolStripControlHost)item).Focus();

                            item.Select();
                            _selectedItem = item;

                            return true;
                        }
                        else
                        {
                            // Past the last item with a hosted control selected, focus moves
                            // forward to the next tab stop on the form, wrapping at the end.
                            if (_selectedItem.GetType().IsSubclassOf(typeof(ToolStripControlHost)))
                            {
                                this.Focus();
                                this.SelectNextControl(this, true, true, true, true);
                            }
                        }
                    }
                }
            }

            return base.ProcessCmdKey(ref m, keyData);
        }      

        protected override void OnItemAdded(ToolStripItemEventArgs e)
        {
            // Hosted controls and the navigator's standard items (plain buttons, label and
            // separators) are accepted even without IComponentDefault; everything else is still
            // added after the warning.
            if (!e.Item.GetType().Equals(typeof(ToolStripControlHost)) && !e.Item.GetType().IsSubclassOf(typeof(ToolStripControlHost)) && !e.Item.GetType().GetInterfaces().Contains(typeof(IComponentDefault))
                && !new[] { typeof(ToolStripButton), typeof(ToolStripLabel), typeof(ToolStripSeparator) }.Contains(e.Item.GetType()))
            {
                // The dialog is modal, so the add, and whatever code is adding the item, waits
                // until the user closes it.
                MessageBox.Show("O componente a seguir não é do tipo padrão:\n" + e.Item.GetType().FullName + "\nParent: " + this.GetType().FullName, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            base.OnItemAdded(e);
        }

        /// <summary>
        /// (Implementação de: IControlDefault.ContextMenuStripBehavior) obtém o objeto que controla o comportamento
        /// para o ContextMenuStrip do componente
        /// </summary>
        [DisplayName("[ContextMenuStripBehavior]"), Description("O objeto que controla o comportamento para o ContextMenuStrip do componente")]
        public ClsContextMenuStripBehavior ContextMenuStripBehavior
        {
            get
            {
                return _contextMenuStripBehavior;
            }
        }

        // -> propriedades responsáveis por observar quando o estado da tela se altera
        /// <summary>
        /// (Implementação de: IControlDefault.AutoState_User) obtém ou atualiza se o componente terá o estado alterado automaticamente
        /// </summary>
        [Description("Renato: obtém ou atualiza se o componente terá o estado alterado automaticamente"), DisplayName("[AutoState_User]")]
        public bool AutoState_User
        {
            get
            {
                return _autoState_User;
            }
            // There is no check for an unchanged value, so assigning the same value still calls
            // the stored handler, with null EventArgs.
            set
            {
                _autoState_User = value;

                if (_autoStateChanged_User != null)
                    _autoStateChanged_User(this, null);
            }
        }

        /// <summary>
        /// (Implementação de: IControlDefault.AtualizaEstado) Método responsável por AtualizaEstado sempre que o estado da tela for alterado. este método é passado por parâmetro no construtor
        /// para a propriedade Estados do proprietário
        /// </summary>
        /// <param name="sender">o parâmetro sender é inicializado sempre que se atualiza o estado da tela</param>
        /// <param name="e"></param>
        public void AtualizaEstado(object sender, EventArgs e)
        {
            // Only a FrmModeloFull or a derived form changes anything. Any other sender only
            // clears _primeiroAtualizaEstado.
            if (sender.GetType().IsSubclassOf(typeof(FrmModeloFull)) || sender.GetType().Equals(typeof(FrmModeloFull)))
            {
                // Inativo takes priority over AutoState_User. Example: an enabled navigator on a
                // form that goes Inativo stores true in _enabledDefault and is disabled. A later
                // Novo with AutoState_User off then restores Enabled to true.
                if (((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo)
                {
                    if (this.Enabled)
                        _enabledDefault = this.Enabled;
                    this.Enabled = false;
                }
                else
                {
                    // With AutoState_User off, the first active call records the designer's
                    // Enabled value, and later calls restore that value.
                    if (!_autoState_User)
                    {
                        if (_primeiroAtualizaEstado)
                        {
                            _enabledDefault = this.Enabled;
                        }
                        else
                        {
                            //Quando o AutoState=false, ele sempre mantem o estado que foi criado no formulário
                            this.Enabled = _enabledDefault;
                        }
                    }
                    else
                    {
                        // Every active state enables the navigator. Only Buscar makes it
                        // read-only, so the editing items are off while searching and the
                        // navigation items stay usable.
                        switch (((FrmModeloFull)sender).EstadoAtual)
                        {
                            // Not reached, because Inativo is handled by the branch above.
                            case FrmModeloFull.Estados.Inativo:
                                break;
                            case FrmModeloFull.Estados.Novo:
                                this.Enabled = true;
                                this.ReadOnly_User = false;
                                break;
                            case FrmModeloFull.Estados.Buscar:
                                this.Enabled = true;
                                this.ReadOnly_User = true;
                                break;
                            case FrmModeloFull.Estados.Alterar:
                                this.Enabled = true;
                                this.ReadOnly_User = false;
                                break;
                            case FrmModeloFull.Estados.Salvo:
                                this.Enabled = true;
                                this.ReadOnly_User = false;
                                break;
                            default:
                                // Any EstadoAtual value outside these five throws.
                                throw (new Exception("Estado inválido"));
                        }
                    }

                }
            }

            // Cleared after every call, whatever the sender, so only the very first call can take
            // the capture path.
            _primeiroAtualizaEstado = false;
        }

        /// <summary>
        /// (Implementação de: IControlDefault.SetAutoStateChanged_User) chamado após ter setado o método para progrmação do usuário a ser chamada. Este é 
        /// utilizado quando a propriedade AutoState_User muda de valor e logo em seguida outro método é chamado            
        /// </summary>    
        /// <param name="pMethod"></param>
        public void SetAutoStateChanged_User(EventHandler pMethod)
        {
            // Wraps the handler's Invoke in a new delegate. Each call replaces the previous
            // handler instead of adding another.
            _autoStateChanged_User = pMethod.Invoke;
        }
        // <-

        public void SetValueChanged_User(EventHandler pMethod)
        {
            // Replaces any handler stored earlier.
            _valueChanged_User = pMethod.Invoke;
        }

        // -> eventos usado como base para facilitar a programação	
        [Browsable(false)]
        public event EventHandler FormParentShow_User
        {
            // add keeps only the latest handler, and remove clears it whichever handler is passed,
            // so there is at most one subscriber.
            add
            {
                _formParentShow_User = value;
            }
            remove
            {
                _formParentShow_User = null;
            }
        }

        /// <summary>
        /// (Implementação de: IControlDefault.ExecuteFormParentShow) dispara o evento FormParentShow_User quando ele 
        /// chama o método FormParentShow do FrmDefault. Evento substituto do Load do formulário
        /// </summary>
        /// <param name="pFrmParent"></param>
        public void ExecuteFormParentShow(FrmDefault pFrmParent)
        {
            //executa o evento do usuário para programar o FormParentShow
            if (_formParentShow_User != null)
                _formParentShow_User(this, null);
        }
        /// <summary>
        /// faz personalizações relacionadas à tela
        /// </summary>
        /// <param name="pFrmParent"></param>
        public void FormParentLoad(FrmDefault pFrmParent)
        {
        }
        // <-

        /// <summary>
        ///  requerido para o Designer
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Forwards to the control's own ContextMenuStripChanged, so subscribers through
        /// IControlDefault receive the same notifications.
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
    }
}
