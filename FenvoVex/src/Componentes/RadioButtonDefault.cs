/*
 * Extends the WinForms radio button with three additions: a focus border drawn after each window
 * message, Enter-key handling, and a value-changed callback raised on each check change. Enter
 * handling goes through a ClsPressionarEnterTAB instance that needs the parent form, which
 * FormParentLoad supplies. AtualizaEstado reads the parent form's state and switches only Enabled,
 * saving it on entering the inactive state and restoring it in the non-automatic mode.
 */
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using FenvoVex.Componentes.Behaviors.PressionarEnter;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SysBehavior = FenvoVex.Componentes.Behaviors.ContextMenuStrip;

namespace FenvoVex.Componentes
{
    public class RadioButtonDefault : RadioButton, IControlDefault, IComponentDefault
    {
        /// <summary>
        /// Evento usado para atualizar o estado dos componentes.
        /// </summary>
        private EventHandler _autoStateChanged_User;
        private EventHandler _valueChanged_User;
        private Boolean _enabledDefault;
        private Boolean _estadoInativo;

        private ClsContextMenuStripBehavior _contextMenuStripBehavior;

        /// <summary>
        /// Informa se o componente estava habilitado ou não antes de buscar no BD.
        /// </summary>
        public Boolean EnabledAnteriorBusca { get; set; }

        /// <summary>
        /// Set only by FormParentLoad; until then the Enter behavior receives null as the form.
        /// </summary>
        private FrmDefault _frmParent;

        [DisplayName("[BorderVisible_User]")]
        [Description("Se será exibido a borda ao selecionar o componente")]
        [DefaultValue(true)]
        public Boolean BorderVisible_User
        {
            get { return _borderVisible_User; }
            set { _borderVisible_User = value; }
        }

        private Boolean _autoState_User = true;
        private Boolean _primeiroAtualizaEstado = true;
        /// <summary>
        /// Enter pressed with no modifier keys is delegated to this object.
        /// </summary>
        private ClsPressionarEnter _pressionarEnter = new ClsPressionarEnterTAB();
        private Boolean _borderVisible_User = true;

        public RadioButtonDefault()
        {
            DoubleBuffered = true;
            _contextMenuStripBehavior = new ClsContextMenuStripBehaviorDefault(this);

            this.BackColor = Color.Transparent;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            // Raised before base handling, so this callback runs ahead of CheckedChanged
            // subscribers.
            if (_valueChanged_User != null)
                _valueChanged_User(this, null);

            base.OnCheckedChanged(e);
        }

        protected override void WndProc(ref Message m)
        {
            // The border is drawn after base processing of every message, so the base painting
            // does not cover it; a focused control uses the configured color, otherwise the pen is
            // transparent.
            base.WndProc(ref m);

            if (BorderVisible_User)
            {
                Color color = this.Focused ? ClsConfig.BorderColorDefault : Color.Transparent;
                Graphics g = this.CreateGraphics();

                // The frame starts 15 pixels in from the left and 1 from the top, so the leftmost
                // 15 pixels stay outside it.
                ControlPaint.DrawBorder(
                    g,
                    new Rectangle(15, 1, Width - 15, Height - 1),
                    color, 1, ButtonBorderStyle.Solid,
                    color, 1, ButtonBorderStyle.Solid,
                    color, 1, ButtonBorderStyle.Solid,
                    color, 1, ButtonBorderStyle.Solid);

                g.Dispose();
            }
        }

        public BorderDefault GetBorda()
        {
            return null;
        }

        protected override void OnKeyDown(KeyEventArgs kevent)
        {
            // Only a plain Enter triggers the behavior, and the key still reaches the base handler
            // afterwards.
            if (kevent.Control.Equals(false) && kevent.Shift.Equals(false) && kevent.Alt.Equals(false))
            {
                if (kevent.KeyCode.Equals(Keys.Return))
                {
                    _pressionarEnter.PressionarEnter(this, _frmParent);
                }
            }

            base.OnKeyDown(kevent);
        }


        [DisplayName("[ContextMenuStripBehavior]")]
        [Description("O objeto que controla o comportamento para o ContextMenuStrip do componente")]
        public SysBehavior.ClsContextMenuStripBehavior ContextMenuStripBehavior
        {
            get { return _contextMenuStripBehavior; }
        }

        [Description("Tortatix: obtém ou atualiza se o componente terá o estado alterado automaticamente")]
        [DisplayName("[AutoState_User]")]
        public Boolean AutoState_User
        {
            get { return _autoState_User; }
            set
            {
                _autoState_User = value;
                if (_autoStateChanged_User != null)
                    _autoStateChanged_User(this, null);
            }
        }
        /// <summary>
        /// Atualiza o estado atual do componente.
        /// (Se alguma mudanças for feita neste método, atualiza o método de 'MouseHover' no FrmDefault).
        /// </summary>
        /// <param name="sender">
        /// O formulário pai do componente.
        /// </param>
        /// <param name="e">
        /// Caso o auto state esteja false, ao buscar, altrar ou excluir, zera o readonly e a prop enabled.
        /// Caso o auto state esteja true, muda tudo automaticamente.
        /// </param>
        public void AtualizaEstado(object sender, EventArgs e)
        {
            // Only FrmModeloFull or derived forms are handled; sender must not be null.
            if (sender.GetType().IsSubclassOf(typeof(FrmModeloFull)) || sender.GetType().Equals(typeof(FrmModeloFull)))
            {
                // Enabled is saved only on entering the inactive state, so repeated Inativo calls
                // keep the value from before it.
                if (((FrmModeloFull)sender).EstadoAtual.Equals(FrmModeloFull.Estados.Inativo))
                {
                    //Guardar estados
                    if (!_estadoInativo)
                        _enabledDefault = this.Enabled;
                    this.Enabled = false;
                    _estadoInativo = true;

                }
                else if (!_autoState_User)
                {
                    _estadoInativo = false;
                    // Non-automatic mode: the first call records Enabled and later calls restore
                    // it.
                    if (_primeiroAtualizaEstado)
                    {
                        _enabledDefault = this.Enabled;
                    }
                    else
                    {
                        this.Enabled = _enabledDefault;
                    }
                }
                else
                {
                    _estadoInativo = false;
                    // Unlike the picture box, Buscar disables the radio button; Novo, Alterar and
                    // Salvo enable it, and an unknown state throws.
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
            // Cleared after any call, including one from a sender that is not handled.
            _primeiroAtualizaEstado = false;
        }

        public void SetAutoStateChanged_User(EventHandler pMethod)
        {
            // Replaces any earlier callback; the AutoState_User setter invokes it on each
            // assignment.
            _autoStateChanged_User = new EventHandler(pMethod);
        }


        public void SetValueChanged_User(EventHandler pMethod)
        {
            _valueChanged_User = new EventHandler(pMethod);
        }


        private EventHandler _formParentShow_User;
        [Browsable(false)]
        public event EventHandler FormParentShow_User
        {
            add
            {
                // Add replaces the stored handler and remove clears it, so at most one subscriber
                // is kept.
                _formParentShow_User = value;
            }
            remove
            {
                _formParentShow_User = null;
            }
        }

        public void ExecuteFormParentShow(FrmDefault pFrmParent)
        {
            if (_formParentShow_User != null)
                _formParentShow_User(this, null);
        }

        public void FormParentLoad(FrmDefault pFrmParent)
        {
            // Stores the parent that the Enter behavior receives.
            _frmParent = pFrmParent;
        }

        event EventHandler IControlDefault.ContextMenuStripChanged
        {
            add
            {
                base.ContextMenuStripChanged += value;
            }
            remove
            {
                base.ContextMenuStripChanged -= value;
            }
        }
    }
}
