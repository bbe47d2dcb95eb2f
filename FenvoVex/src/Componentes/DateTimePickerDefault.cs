/*
 * Date picker for forms built on FrmDefault. Value clamps any assignment into the MinDate to
 * MaxDate range, and Text parses a string into Value. The owning form hands itself over through
 * FormParentLoad, and a plain Enter passes that form to the Enter behavior. ExecuteFormParentShow
 * fires the single show handler. AtualizaEstado is the state hook: when the sender is a
 * FrmModeloFull, it enables or disables the picker for the form's state, either by a fixed table
 * or by restoring an Enabled value it captured earlier. The _primeiroAtualizaEstado and
 * _estadoInativo fields carry state from one call to the next.
 */
using System;
using System.Windows.Forms;
using Npgsql;
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using FenvoVex.Componentes.Behaviors.PressionarEnter;

namespace FenvoVex.Componentes
{
    public class DateTimePickerDefault : DateTimePicker, IControlDefault, IComponentDefault
    {
        public bool EnabledAnteriorBusca { get; set; }
        /// <summary>
        /// Defaults to true, so AtualizaEstado uses the fixed per-state table until this is set to
        /// false.
        /// </summary>
        private bool _autoState_User = true;
        /// <summary>
        /// Single-slot callbacks: each Set... method replaces the one held rather than adding to
        /// it, and null means no callback.
        /// </summary>
        private EventHandler _autoStateChanged_User;
        private EventHandler _valueChanged_User;
        private BorderDefault _borda;
        /// <summary>
        /// The Enabled value to restore. It is written on the first AtualizaEstado call and on each
        /// entry into Inativo.
        /// </summary>
        private bool _enabledDefault;
        private FenvoVex.Componentes.Behaviors.ContextMenuStrip.ClsContextMenuStripBehavior _contextMenuStripBehavior;
        /// <summary>
        /// True until AtualizaEstado has run once, whatever the sender. With AutoState_User off,
        /// that first call only records Enabled instead of restoring it.
        /// </summary>
        private bool _primeiroAtualizaEstado = true;
        /// <summary>
        /// Whether the previous FrmModeloFull state was Inativo. It keeps repeated Inativo calls
        /// from overwriting _enabledDefault with the false they themselves set.
        /// </summary>
        private bool _estadoInativo;

        #region Forçar Focus

        private const UInt32 WM_LBUTTONDOWN = 0x0201; //Left mousebutton down
        private const UInt32 WM_LBUTTONUP = 0x0202;   //Left mousebutton up


        #endregion

        /// <summary>
        /// A plain Enter is handed to this behavior together with _frmParent. The TAB variant is
        /// the one assigned here.
        /// </summary>
        private FenvoVex.Componentes.Behaviors.PressionarEnter.ClsPressionarEnter _pressionarEnter = new FenvoVex.Componentes.Behaviors.PressionarEnter.ClsPressionarEnterTAB();

        private EventHandler _formParentShow_User;
        [System.ComponentModel.Browsable(false)]
        public event EventHandler FormParentShow_User
        {
            // add replaces any handler already held, so only the last subscriber is kept. remove
            // clears the slot whatever handler is passed.
            add { _formParentShow_User = value; }
            remove { _formParentShow_User = null; }
        }
        /// <summary>
        /// Set by FormParentLoad. Until then it is null, and OnKeyDown passes that null along.
        /// </summary>
        private FrmDefault _frmParent;

        /// <summary>
        /// Hides the base Value so that dates outside MinDate to MaxDate are clamped to the nearer
        /// bound instead of reaching the base setter, which throws ArgumentOutOfRangeException for
        /// them. The clamp applies only when the call goes through this type, not through a
        /// DateTimePicker reference.
        /// </summary>
        public new DateTime Value
        {
            get => base.Value;
            set
            {
                if (value < MinDate)
                {
                    base.Value = MinDate;
                }
                else if (value > MaxDate)
                {
                    base.Value = MaxDate;
                }
                else
                {
                    base.Value = value;
                }
            }
        }

        /// <summary>
        /// A date bound to Text (a payment condition's fixed first instalment) is read in the
        /// culture's own forms, as on Windows; Mono's picker took only its long-date pattern.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            // Null or empty text sets the current date and time. Any other text is parsed with
            // CurrentCulture, throws FormatException if unreadable, and then goes through the
            // clamping Value setter.
            set { Value = string.IsNullOrEmpty(value) ? DateTime.Now : DateTime.Parse(value, System.Globalization.CultureInfo.CurrentCulture); }
        }

        public DateTimePickerDefault()
        {
            this.CausesValidation = true;
            // The behavior object is created once per instance and is exposed read-only through
            // ContextMenuStripBehavior.
            this._contextMenuStripBehavior = new ClsContextMenuStripBehaviorDefault(this);
            this.DoubleBuffered = true;
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            // The user callback runs before base raises ValueChanged, so it sees the new value
            // first. It receives null, not eventargs.
            if (this._valueChanged_User != null) 
            {
                _valueChanged_User(this, null);
            }
            base.OnValueChanged(eventargs);
        }

        public BorderDefault GetBorda()
        {
            return this._borda;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Only Enter without Ctrl, Shift or Alt is redirected. base.OnKeyDown still runs
            // afterwards, so KeyDown subscribers see Enter too.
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
                // The callback fires on every assignment, even when the value is unchanged.
                this._autoState_User = value;
                if (this._autoStateChanged_User != null)
                {
                    this._autoStateChanged_User(this, null);
                }
            }
        }

        public void AtualizaEstado(object sender, EventArgs e)
        {
            // Only FrmModeloFull or a subclass drives the state. Any other sender just clears
            // _primeiroAtualizaEstado, and a null sender throws at GetType.
            if (sender.GetType().IsSubclassOf(typeof(FrmModeloFull)) || sender.GetType().Equals(typeof(FrmModeloFull)))
            {
                if (((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo)
                {
                    // Capture only on the transition into Inativo, because on later Inativo calls
                    // Enabled already holds the forced false.
                    if (!this._estadoInativo)
                        this._enabledDefault = this.Enabled;
                    this.Enabled = false;
                }
                else
                {
                    // With AutoState_User off, the designed Enabled is kept. For example, a first
                    // call in Novo records true, a later Inativo disables the picker, and the next
                    // Alterar restores true.
                    if (!this._autoState_User)
                    {
                        if (this._primeiroAtualizaEstado)
                        {
                            this._enabledDefault = this.Enabled;
                        }
                        else
                        {
                            this.Enabled = this._enabledDefault;
                        }
                    }
                    else
                    {
                        // Novo, Alterar and Salvo enable and Buscar disables. The Inativo case is
                        // not reached, since the branch above handles it, and any other value
                        // throws.
                        switch (((FrmModeloFull)sender).EstadoAtual)
                        {
                            case FrmModeloFull.Estados.Inativo:
                                break;
                            case FrmModeloFull.Estados.Novo:
                                this.Enabled = true;
                                break;
                            case FrmModeloFull.Estados.Buscar:
                                this.Enabled = false;
                                break;
                            case FrmModeloFull.Estados.Alterar:
                                this.Enabled = true;
                                break;
                            case FrmModeloFull.Estados.Salvo:
                                this.Enabled = true;
                                break;
                            default:
                                throw new Exception("Estado inválido");
                        }
                    }
                }
                // Remembered so the next call can tell whether it is entering Inativo.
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

        public void ExecuteFormParentShow(FrmDefault pFrmParent)
        {
            // pFrmParent is not used. The handler gets this control and null args.
            if (_formParentShow_User != null) { _formParentShow_User(this, null); }
        }

        public void FormParentLoad(FrmDefault pFrmParent)
        {
            _frmParent = pFrmParent;
        }
        /// <summary>
        /// Forwards to Control.ContextMenuStripChanged, so subscribing through IControlDefault and
        /// subscribing directly reach the same event.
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
