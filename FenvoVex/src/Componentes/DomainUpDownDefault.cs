/*
 * Spin box over a text domain for forms built on FrmDefault, with ReadOnly tracked alongside
 * Enabled. AtualizaEstado sets both from a FrmModeloFull sender's state, either by a fixed table
 * or by restoring the pair captured earlier. FormParentLoad stores the form that a plain Enter
 * hands to the Enter behavior, and ExecuteFormParentShow fires the single show handler. Every text
 * change reaches the value callback before the base TextChanged event. With AlwaysSelectAll_User
 * on, gaining focus selects the whole text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using FenvoVex.Componentes.Behaviors.PressionarEnter;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// Kept out of the designer toolbox. DomainUpDownNumerico sets the attribute back to true for
    /// itself.
    /// </summary>
    [ToolboxItem(false)]
    public class DomainUpDownDefault : DomainUpDown, IControlDefault, IComponentDefault
    {
        /// <summary>
        /// Single-slot callbacks, replaced by the Set... methods and invoked with null args.
        /// </summary>
        private EventHandler _autoStateChanged_User;
        private EventHandler _valueChanged_User;
        private BorderDefault _borda;
        public bool EnabledAnteriorBusca { get; set; }
        /// <summary>
        /// Enabled to restore, captured together with _readOnlyDefault.
        /// </summary>
        private bool _enabledDefault;
        private FenvoVex.Componentes.Behaviors.ContextMenuStrip.ClsContextMenuStripBehavior _contextMenuStripBehavior;
        private bool _alwaysSelectAll_User;
        private bool _autoState_User = true;
        /// <summary>
        /// These initial values, true here and false for _enabledDefault, are what get restored if
        /// nothing was captured. For example, the first call came in Novo with AutoState_User on,
        /// AutoState_User is then turned off, and the next non-Inativo call restores them.
        /// </summary>
        private bool _readOnlyDefault = true;
        private bool _primeiroAtualizaEstado = true;
        /// <summary>
        /// True when the last FrmModeloFull state was Inativo, so repeated Inativo calls keep the
        /// values captured on entry.
        /// </summary>
        private bool _estadoInativo;

        private FenvoVex.Componentes.Behaviors.PressionarEnter.ClsPressionarEnter _pressionarEnter = new FenvoVex.Componentes.Behaviors.PressionarEnter.ClsPressionarEnterTAB();

        [DisplayName("[AlwaysSelectAll_User]")]
        [DefaultValue(false)]
        [Description("Sempre selecionar todo o texto do componente quando o mesmo receber o Foco")]
        public bool AlwaysSelectAll_User
        {
            get { return this._alwaysSelectAll_User; }
            set { this._alwaysSelectAll_User = value; }
        }

        private EventHandler _formParentShow_User;
        [System.ComponentModel.Browsable(false)]
        public event EventHandler FormParentShow_User
        {
            // add replaces any held handler and remove clears it whatever is passed, so there is
            // at most one subscriber.
            add { _formParentShow_User = value; }
            remove { _formParentShow_User = null; }
        }
        /// <summary>
        /// Null until FormParentLoad runs. OnKeyDown passes it as is.
        /// </summary>
        private FrmDefault _frmParent;

        public DomainUpDownDefault()
        {
            this._contextMenuStripBehavior = new ClsContextMenuStripBehaviorDefault(this);
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Selects only when the text has non-blank content, so text of spaces alone leaves the
        /// selection as it was. Select(0, Length) covers the whole string, spaces included.
        /// </summary>
        public void SelectAll()
        {
            if (this.Text.Trim().Length > 0)
            {
                this.Select(0, this.Text.Length);
            }
        }

        public BorderDefault GetBorda()
        {
            return this._borda;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // Runs before base.OnTextChanged for every change, including ones made in code.
            // Derived classes that call base here trigger it too.
            if(this._valueChanged_User != null) 
            {
                _valueChanged_User(this, null);
            }
            base.OnTextChanged(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            if (this.AlwaysSelectAll_User)
            {
                // O texto selecionado é trocado pelo que se digita (o Mono, com UserEdit ainda ligado de uma digitação anterior, acrescentava ao texto)
                this.UserEdit = false;
                // Runs before base.OnGotFocus, so GotFocus subscribers already see the whole text
                // selected.
                this.SelectAll();
            }
            base.OnGotFocus(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Only Enter with no modifier goes to the behavior. base.OnKeyDown still runs
            // afterwards.
            if (!e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.Return)
            {
                this._pressionarEnter.PressionarEnter(this, this._frmParent);
            }
            base.OnKeyDown(e);
        }

        [System.ComponentModel.DisplayName("[ContextMenuStripBehavior]")]
        [System.ComponentModel.Description("O objeto que controla o comportamento para o ContextMenuStrip do componente")]
        public FenvoVex.Componentes.Behaviors.ContextMenuStrip.ClsContextMenuStripBehavior ContextMenuStripBehavior
        {
            get { return this._contextMenuStripBehavior; }
        }

        [System.ComponentModel.Description("Paulo: obtém ou atualiza se o componente terá o estado alterado automaticamente")]
        [System.ComponentModel.DisplayName("[AutoState_User]")]
        public bool AutoState_User
        {
            get { return this._autoState_User; }
            set
            {
                // The callback fires on every assignment, changed or not.
                this._autoState_User = value;
                if (this._autoStateChanged_User != null)
                {
                    this._autoStateChanged_User(this, null);
                }
            }
        }

        public void AtualizaEstado(object sender, EventArgs e)
        {
            // Only FrmModeloFull or a subclass counts. Any other sender only clears
            // _primeiroAtualizaEstado.
            if (sender.GetType().IsSubclassOf(typeof(FrmModeloFull)) || sender.GetType().Equals(typeof(FrmModeloFull)))
            {
                if (((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo)
                {
                    // Capture both values only on entering Inativo. Later Inativo calls would
                    // otherwise store the forced false and true.
                    if (!this._estadoInativo)
                    {
                        this._enabledDefault = this.Enabled;
                        this._readOnlyDefault = this.ReadOnly;
                    }

                    // Inativo both disables the box and makes it read-only.
                    this.Enabled = false;
                    this.ReadOnly = true;

                }
                else
                {
                    // With AutoState_User off, the designed pair is kept. For example, a first
                    // call in Alterar records Enabled true and ReadOnly false, and they come back
                    // after an Inativo.
                    if (!this._autoState_User)
                    {
                        if (this._primeiroAtualizaEstado)
                        {
                            this._enabledDefault = this.Enabled;
                            this._readOnlyDefault = this.ReadOnly;
                        }
                        else
                        {
                            this.Enabled = this._enabledDefault;
                            this.ReadOnly = this._readOnlyDefault;
                        }
                    }
                    else
                    {
                        // Novo, Alterar and Salvo make the box editable, and Buscar locks it. The
                        // Inativo case is not reached here, and any other value throws.
                        switch (((FrmModeloFull)sender).EstadoAtual)
                        {
                            case FrmModeloFull.Estados.Inativo:
                                break;
                            case FrmModeloFull.Estados.Novo:
                                this.Enabled = true;
                                this.ReadOnly = false;
                                break;
                            case FrmModeloFull.Estados.Buscar:
                                this.Enabled = false;
                                this.ReadOnly = true;
                                break;
                            case FrmModeloFull.Estados.Alterar:
                                this.Enabled = true;
                                this.ReadOnly = false;
                                break;
                            case FrmModeloFull.Estados.Salvo:
                                this.Enabled = true;
                                this.ReadOnly = false;
                                break;
                            default:
                                throw new Exception("Estado inválido");
                        }
                    }
                }
                // Remembered for the next call's capture test.
                this._estadoInativo = ((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo;
            }

            this._primeiroAtualizaEstado = false;
        }

        public void SetAutoStateChanged_User(System.EventHandler pMethod)
        {
            // Replaces any earlier callback.
            this._autoStateChanged_User = new System.EventHandler(pMethod);
        }

        public void SetValueChanged_User(System.EventHandler pMethod)
        {
            this._valueChanged_User = new System.EventHandler(pMethod);
        }

        /// <summary>
        /// Virtual, so derived controls can change what happens on show. This version ignores
        /// pFrmParent.
        /// </summary>
        public virtual void ExecuteFormParentShow(FrmDefault pFrmParent)
        {
            if (_formParentShow_User != null) { _formParentShow_User(this, null); }
        }

        public void FormParentLoad(FrmDefault pFrmParent)
        {
            _frmParent = pFrmParent;
        }
        /// <summary>
        /// Forwards to Control.ContextMenuStripChanged, so both ways of subscribing reach the same
        /// event.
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
