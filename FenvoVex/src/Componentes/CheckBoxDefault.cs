/*
 * A checkbox that implements IControlDefault. It draws a focus border after every window message
 * and passes each check change to one user callback. Plain Enter goes to the Enter handler
 * (ClsPressionarEnterTAB by default) together with the parent form stored by FormParentLoad.
 * AtualizaEstado switches Enabled when it is called with a FrmModeloFull. The static constructor
 * registers a CheckState converter so that a bool member can bind to CheckState. AtualizaEstado
 * keeps _enabledDefault, _estadoInativo and _primeiroAtualizaEstado between calls, so the order of
 * the states it receives changes the result, and until FormParentLoad runs, Enter passes a null
 * parent.
 */
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using FenvoVex.Componentes.Behaviors.PressionarEnter;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// Tortatix: componente CheckBoxDefault
    /// </summary>
    public class CheckBoxDefault : CheckBox, IControlDefault
    {
        #region variáveis

        /// <summary>
        /// Each callback slot holds one handler at a time. The setters and the event accessor
        /// replace it rather than combining handlers.
        /// </summary>
        private EventHandler _formParentShow_User;
        private EventHandler _autoStateChanged_User;
        private EventHandler _valueChanged_User;

        /// <summary>
        /// Enabled value remembered by AtualizaEstado so it can be restored after the form leaves
        /// Inativo when AutoState_User is false.
        /// </summary>
        private bool _enabledDefault;
        /// <summary>
        /// When true, AtualizaEstado sets Enabled from the form's state. When false, it keeps or
        /// restores _enabledDefault instead.
        /// </summary>
        private bool _autoState_User = true;
        /// <summary>
        /// Stays true until the first AtualizaEstado call ends. On that first call in manual mode,
        /// the current Enabled is captured instead of overwritten.
        /// </summary>
        private bool _primeiroAtualizaEstado = true;
        /// <summary>
        /// Records whether the last FrmModeloFull state seen was Inativo. This stops a repeated
        /// Inativo call from saving the already forced false as the value to restore.
        /// </summary>
        private bool _estadoInativo;
        private bool _borderVisible_User = true;

        private ClsContextMenuStripBehavior _contextMenuStripBehavior;

        private FrmDefault _frmParent;
        private ClsPressionarEnter _pressionarEnter = new ClsPressionarEnterTAB();

        #endregion

        [Browsable(false)]
        public event EventHandler FormParentShow_User
        {
            // Subscribing replaces any earlier handler, and unsubscribing clears the slot whatever
            // handler is passed, so only the latest subscriber is ever raised.
            add { _formParentShow_User = value; }
            remove { _formParentShow_User = null; }
        }

        /// <summary>
        /// When false, WndProc draws no extra border.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(true)]
        internal bool BorderVisible_User
        {
            get { return _borderVisible_User; }
            set { _borderVisible_User = value; }
        }

        public bool EnabledAnteriorBusca { get; set; }

        #region construtor

        /// <summary>
        /// Um CheckState ligado a um membro bool: a conversão que o binding do .NET faz e o do Mono não.
        /// </summary>
        static CheckBoxDefault()
        {
            // Registered through TypeDescriptor on the CheckState type itself, so once this class
            // is first touched it applies to every CheckState conversion in the process, not just
            // this control.
            TypeDescriptor.AddAttributes(typeof(CheckState), new TypeConverterAttribute(typeof(ClsCheckStateConverter)));
        }

        /// <summary>
        /// Maps true to Checked and false to Unchecked. In the other direction only Checked becomes
        /// true, so Indeterminate converts to false.
        /// </summary>
        private class ClsCheckStateConverter : EnumConverter
        {
            public ClsCheckStateConverter() : base(typeof(CheckState)) { }
            public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(bool) || base.CanConvertFrom(context, sourceType);
            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value) => value is bool marcado ? (marcado ? CheckState.Checked : CheckState.Unchecked) : base.ConvertFrom(context, culture, value);
            public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) => destinationType == typeof(bool) || base.CanConvertTo(context, destinationType);
            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType) => destinationType == typeof(bool) && value is CheckState estado ? estado == CheckState.Checked : base.ConvertTo(context, culture, value, destinationType);
        }

        public CheckBoxDefault()
            : base()
        {

            _contextMenuStripBehavior = new ClsContextMenuStripBehaviorDefault(this);
            this.DoubleBuffered = true;
            this.BackColor = Color.Transparent;
        }
        #endregion

        #region Borda Componente

        [DebuggerStepThrough]
        protected override void WndProc(ref Message m)
        {

            // The border is drawn after the base has handled the message so the base painting does
            // not cover it. This happens for every message, not only paint messages.
            base.WndProc(ref m);

            if (this.BorderVisible_User == true)
            {
                // A focused control gets the configured border color, and an unfocused one draws
                // with Color.Transparent.
                Color colorBorderDefault = (this.Focused == true ? ClsConfig.BorderColorDefault : Color.Transparent);

                Graphics g = this.CreateGraphics();

                // With text, the box starts at x=15 to leave the check glyph outside. For example,
                // Width 100 and Height 20 give Rectangle(15, 0, 83, 19).
                if (this.Text.Trim().Length > 0)
                {
                    ControlPaint.DrawBorder(g, new Rectangle(15, 0, this.Width - 17, this.Height - 1)
                                                , colorBorderDefault, 1, ButtonBorderStyle.Solid
                                                , colorBorderDefault, 1, ButtonBorderStyle.Solid
                                                , colorBorderDefault, 1, ButtonBorderStyle.Solid
                                                , colorBorderDefault, 1, ButtonBorderStyle.Solid);
                }
                else
                {
                    // The DrawBorder sides are in the order left, top, right, bottom, so without
                    // text only the right edge is drawn, 2 px wide and solid.
                    ControlPaint.DrawBorder(g, new Rectangle(0, 0, this.Width, this.Height)
                                                , colorBorderDefault, 1, ButtonBorderStyle.None
                                                , colorBorderDefault, 1, ButtonBorderStyle.None
                                                , colorBorderDefault, 2, ButtonBorderStyle.Solid
                                                , colorBorderDefault, 1, ButtonBorderStyle.None);
                }

                // The Graphics from CreateGraphics is created and disposed on each message that
                // reaches this point.
                g.Dispose();
            }

        }
        #endregion

        #region Eventos  

        protected override void OnCheckedChanged(EventArgs e)
        {

            // The user callback runs before base.OnCheckedChanged, so it fires ahead of normal
            // CheckedChanged subscribers. It receives this and null arguments.
            if (this._valueChanged_User != null)
            {
                _valueChanged_User(this, null);
            }

            base.OnCheckedChanged(e);
        }

        #endregion

        public void SetBorderVisible(bool pBorderVisible)
        {
            this.BorderVisible_User = pBorderVisible;
        }

        /// <summary>
        /// This control has no BorderDefault, and the method always returns null.
        /// </summary>
        public BorderDefault GetBorda()
        {
            return null;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            //Controle de ENTER
            if (!e.Control & !e.Shift & !e.Alt & e.KeyCode == Keys.Return)
            {
                _pressionarEnter.PressionarEnter(this, _frmParent);
            }


            base.OnKeyDown(e);

        }

        [DisplayName("[ContextMenuStripBehavior]")]
        [Description("O objeto que controla o comportamento para o ContextMenuStrip do componente")]
        public ClsContextMenuStripBehavior ContextMenuStripBehavior
        {
            get { return _contextMenuStripBehavior; }
        }

        [Description("Tortatix: obtém ou atualiza se o componente terá o estado alterado automaticamente")]
        [DisplayName("[AutoState_User]")]
        public bool AutoState_User
        {
            get
            {
                return _autoState_User;
            }
            set
            {
                _autoState_User = value;

                if (this._autoStateChanged_User != null)
                {
                    _autoStateChanged_User(this, null);
                }
            }
        }

        /// <summary>
        /// Senders that are not FrmModeloFull or a subclass are ignored, apart from clearing the
        /// first-call flag. Example with AutoState_User false: first call in Novo records Enabled,
        /// then Inativo saves nothing new and disables, then Salvo restores the recorded value.
        /// </summary>
        public void AtualizaEstado(object sender, EventArgs e)
        {
            if (sender.GetType().IsSubclassOf(typeof(FrmModeloFull))
                        || sender.GetType().Equals(typeof(FrmModeloFull)))
            {
                // Inativo disables the control whatever AutoState_User is.
                if (((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo)
                {
                    // Enabled is saved only on entering Inativo, not on a repeated Inativo call.
                    if (!this._estadoInativo)
                    {
                        this._enabledDefault = this.Enabled;
                    }
                    this.Enabled = false;
                }
                else if (!this._autoState_User)
                {
                    // Manual mode never forces a value from the state. It captures on the first
                    // call and restores the saved value later.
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
                    // Novo, Alterar and Salvo enable the control and Buscar disables it. Any other
                    // state reaching here throws.
                    switch (((FrmModeloFull)sender).EstadoAtual)
                    {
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

                // Stored after the branches so the next call can tell whether it is leaving or
                // repeating Inativo.
                this._estadoInativo = ((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo;
            }

            // Cleared on every call, including ones from other senders, so only the very first
            // call counts as first.
            this._primeiroAtualizaEstado = false;
        }

        public void SetAutoStateChanged_User(EventHandler pMethod)
        {
            // Replaces any earlier callback. AutoState_User's setter invokes it.
            this._autoStateChanged_User = new EventHandler(pMethod);
        }

        public void SetValueChanged_User(EventHandler pMethod)
        {
            // Replaces any earlier callback. OnCheckedChanged invokes it.
            this._valueChanged_User = new EventHandler(pMethod);
        }

        /// <summary>
        /// pFrmParent is not used here. The method only raises the stored FormParentShow_User
        /// handler with this and null arguments.
        /// </summary>
        public void ExecuteFormParentShow(FrmDefault pFrmParent)
        {
            if (_formParentShow_User != null)
            {
                _formParentShow_User(this, null);
            }

        }

        /// <summary>
        /// Stores the form that OnKeyDown hands to the Enter handler.
        /// </summary>
        public void FormParentLoad(FrmDefault pFrmParent)
        {
            this._frmParent = pFrmParent;
        }
    }
}
