/*
 * Horizontal scroll bar that takes part in the form framework. A FrmModeloFull reports its record
 * state to AtualizaEstado: in auto mode the bar is disabled only in Inativo and enabled in every
 * other known state, while manual mode saves and restores the Enabled value found on the control.
 * Scrolling done by the user is forwarded to the single handler set through SetValueChanged_User,
 * and show notifications go to the single FormParentShow_User handler. The state kept between
 * AtualizaEstado calls lives in _enabledDefault, _estadoInativo and _primeiroAtualizaEstado.
 */
using System;
using System.Windows.Forms;
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// Scroll bar that follows the form state and stays enabled in every active state.
    /// </summary>
    public class HScrollBarDefault : HScrollBar, IControlDefault, IComponentDefault
    {
        public bool EnabledAnteriorBusca { get; set; }
        /// <summary>
        /// When false, AtualizaEstado stops choosing Enabled by state and instead restores the
        /// value it recorded.
        /// </summary>
        private bool _autoState_User = true;
        private EventHandler _autoStateChanged_User;
        /// <summary>
        /// Called only from OnScroll; SetValueChanged_User replaces it rather than chaining a new
        /// handler.
        /// </summary>
        private EventHandler _valueChanged_User;
        private bool _enabledDefault;
        private FenvoVex.Componentes.Behaviors.ContextMenuStrip.ClsContextMenuStripBehavior _contextMenuStripBehavior;
        private bool _primeiroAtualizaEstado = true;
        /// <summary>
        /// Keeps a repeated Inativo call from overwriting the saved Enabled with the false that the
        /// first Inativo call set.
        /// </summary>
        private bool _estadoInativo;

        private EventHandler _formParentShow_User;
        [System.ComponentModel.Browsable(false)]
        public event EventHandler FormParentShow_User
        {
            // Only one handler is kept: adding replaces it and removing clears it.
            add { _formParentShow_User = value; }
            remove { _formParentShow_User = null; }
        }

        public HScrollBarDefault()
        {
            this.DoubleBuffered = true;
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            // Reported on Scroll, not ValueChanged, so code that sets Value directly does not
            // notify the user handler.
            if (this._valueChanged_User != null)
            {
                // Runs before base.OnScroll, so this handler is called before the Scroll
                // subscribers. It gets null args, not the ScrollEventArgs.
                this._valueChanged_User(this, null);
            }
            base.OnScroll(se);
        }

        public BorderDefault GetBorda()
        {
            // There is no border object for this control.
            return null;
        }

        [System.ComponentModel.DisplayName("[ContextMenuStripBehavior]")]
        [System.ComponentModel.Description("O objeto que controla o comportamento para o ContextMenuStrip do componente")]
        public FenvoVex.Componentes.Behaviors.ContextMenuStrip.ClsContextMenuStripBehavior ContextMenuStripBehavior
        {
            // Never assigned in this class, so it returns null.
            get { return this._contextMenuStripBehavior; }
        }

        [System.ComponentModel.Description("Paulo: obtém ou atualiza se o componente terá o estado alterado automaticamente")]
        [System.ComponentModel.DisplayName("[AutoState_User]")]
        public bool AutoState_User
        {
            get { return this._autoState_User; }
            set
            {
                this._autoState_User = value;
                if (this._autoStateChanged_User != null)
                {
                    // Raised on every set, even when the value does not change.
                    this._autoStateChanged_User(this, null);
                }
            }
        }

        public void AtualizaEstado(object sender, EventArgs e)
        {
            // A null sender throws from GetType. Any other type of sender only clears the
            // first-call flag.
            if (sender.GetType().IsSubclassOf(typeof(FrmModeloFull)) || sender.GetType().Equals(typeof(FrmModeloFull)))
            {
                if (((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo)
                {
                    // Saves Enabled before disabling, for a later restore in manual mode.
                    if (!this._estadoInativo)
                        this._enabledDefault = this.Enabled;
                    this.Enabled = false;
                }
                else
                {
                    if (!this._autoState_User)
                    {
                        // The first call in manual mode records the current Enabled; later calls
                        // restore it.
                        if (this._primeiroAtualizaEstado)
                        {
                            this._enabledDefault = this.Enabled;
                        }
                        else
                        {
                            // Example: the first call finds Enabled false and records it; a later
                            // Alterar call in manual mode sets false again, although auto mode
                            // would enable the bar.
                            this.Enabled = this._enabledDefault;
                        }
                    }
                    else
                    {
                        switch (((FrmModeloFull)sender).EstadoAtual)
                        {
                            case FrmModeloFull.Estados.Inativo:
                                break;
                            case FrmModeloFull.Estados.Novo:
                                this.Enabled = true;
                                break;
                            case FrmModeloFull.Estados.Buscar:
                                // Search mode keeps the scroll bar enabled.
                                this.Enabled = true;
                                break;
                            case FrmModeloFull.Estados.Alterar:
                                this.Enabled = true;
                                break;
                            case FrmModeloFull.Estados.Salvo:
                                this.Enabled = true;
                                break;
                            default:
                                // Any state value outside the listed ones throws.
                                throw new Exception("Estado inválido");
                        }
                    }
                }
                // Only FrmModeloFull senders update this flag; other senders leave it as it was.
                this._estadoInativo = ((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo;
            }

            // Cleared after every call, whatever the sender was.
            this._primeiroAtualizaEstado = false;
        }

        public void SetAutoStateChanged_User(System.EventHandler pMethod)
        {
            // Keeps one handler only; each call replaces the previous one.
            this._autoStateChanged_User = new System.EventHandler(pMethod);
        }

        public void SetValueChanged_User(System.EventHandler pMethod)
        {
            this._valueChanged_User = new System.EventHandler(pMethod);
        }

        public void ExecuteFormParentShow(FrmDefault pFrmParent)
        {
            // pFrmParent is ignored; the handler gets null event args.
            if (_formParentShow_User != null) { _formParentShow_User(this, null); }
        }

        //Desnecessário: utiliza o evento: _formParentShow_User
        public void FormParentLoad(FrmDefault pFrmParent)
        {
            // Nothing is stored, so the bar holds no reference to its form.
            return;
        }
        /// <summary>
        /// Forwards to the control's own ContextMenuStripChanged event, so subscribers added
        /// through the interface are notified by this control.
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
