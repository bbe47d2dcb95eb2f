/*
 * Gives a UserControl the IControlDefault hooks. A FrmModeloFull passed as sender to
 * AtualizaEstado enables or disables the control by the form's state. The control remembers its
 * own Enabled value while the form is Inativo so it can restore it afterwards. The auto-state,
 * value-changed and form-show callbacks each hold one handler, and a later registration replaces
 * the earlier one. FormParentLoad stores the parent form, so GetFrmParent returns null until that
 * call.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// Base dos UserControls padrão: amarra o controle ao estado do FrmModeloFull como os demais
    /// controles padrão (IControlDefault).
    /// </summary>
    public class UserControlDefault : UserControl, IControlDefault, IComponentDefault
    {
        #region Atributos

        /// <summary>
        /// Single callbacks rather than multicast lists. Each is replaced by its setter or event
        /// accessor.
        /// </summary>
        private EventHandler _autoStateChanged_User;
        /// <summary>
        /// Protected, leaving it to derived controls to invoke when their value changes.
        /// </summary>
        protected EventHandler _valueChanged_User;
        private EventHandler _formParentShow_User;

        protected bool _autoState_User = true;
        /// <summary>
        /// Enabled value restored in non-Inativo states when AutoState_User is false. It is
        /// captured on the very first AtualizaEstado, or on entering Inativo.
        /// </summary>
        private bool _enabledDefault;
        private bool _primeiroAtualizaEstado = true;
        /// <summary>
        /// True when the last FrmModeloFull call saw Inativo. It stops a repeated Inativo call from
        /// overwriting _enabledDefault with the false just set.
        /// </summary>
        private bool _estadoInativo;

        private ClsContextMenuStripBehavior _contextMenuStripBehavior;

        private FrmDefault _frmParent;

        #endregion

        #region Construtores

        public UserControlDefault() : base()
        {
            // Each control gets its own default behavior built around itself.
            // ContextMenuStripBehavior only reads it.
            _contextMenuStripBehavior = new ClsContextMenuStripBehaviorDefault(this);
        }

        #endregion

        #region Propriedades

        [DisplayName("[ContextMenuStripBehavior]")]
        [Description("O objeto que controla o comportamento para o ContextMenuStrip do componente")]
        public ClsContextMenuStripBehavior ContextMenuStripBehavior
        {
            get { return _contextMenuStripBehavior; }
        }

        [Description("Dev: obtém ou atualiza se o componente terá o estado alterado automaticamente")]
        [DisplayName("[AutoState_User]")]
        public bool AutoState_User
        {
            get { return _autoState_User; }
            set
            {
                _autoState_User = value;
                // Invokes the registered callback, if any, with this control and null event args.
                _autoStateChanged_User?.Invoke(this, null);
            }
        }

        [Browsable(false)]
        public bool EnabledAnteriorBusca { get; set; }

        [Browsable(false)]
        public event EventHandler FormParentShow_User
        {
            // Guarda um único handler, como os demais controles padrão.
            add { _formParentShow_User = value; }
            remove { _formParentShow_User = null; }
        }

        #endregion

        #region IControlDefault

        public virtual BorderDefault GetBorda()
        {
            // The base control has no border. Derived controls may override this to return one.
            return null;
        }

        /// <summary>
        /// Inativo desabilita o controle (lembrando o Enabled anterior); nos demais estados ele fica
        /// habilitado, ou, com AutoState_User false, volta ao Enabled do primeiro AtualizaEstado.
        /// </summary>
        public virtual void AtualizaEstado(object sender, EventArgs e)
        {
            // Only a FrmModeloFull sender for which IsMyControl returns false changes Enabled. Any
            // other sender just clears the first-call flag below.
            if (sender is FrmModeloFull frm && !frm.IsMyControl(this))
            {
                if (frm.EstadoAtual == FrmModeloFull.Estados.Inativo)
                {
                    // Example with AutoState_User false and Enabled true: a first non-Inativo call
                    // stores true. Entering Inativo stores true again and sets false. A second
                    // Inativo call keeps the stored true. The next non-Inativo call restores true.
                    if (!_estadoInativo)
                        _enabledDefault = Enabled;
                    Enabled = false;
                }
                else if (_autoState_User)
                {
                    Enabled = true;
                }
                else if (_primeiroAtualizaEstado)
                {
                    _enabledDefault = Enabled;
                }
                else
                {
                    Enabled = _enabledDefault;
                }
                _estadoInativo = frm.EstadoAtual == FrmModeloFull.Estados.Inativo;
            }

            // This flag is cleared after any call, whatever the sender. Only the very first
            // AtualizaEstado can capture _enabledDefault in the non-Inativo branch.
            _primeiroAtualizaEstado = false;
        }

        public void SetAutoStateChanged_User(EventHandler pMethod)
        {
            // This replaces any earlier callback instead of adding to it.
            _autoStateChanged_User = new EventHandler(pMethod);
        }

        public void SetValueChanged_User(EventHandler pMethod)
        {
            _valueChanged_User = new EventHandler(pMethod);
        }

        public void ExecuteFormParentShow(FrmDefault pFrmParent)
        {
            // The form argument is not used here. Only the stored handler runs, with null event
            // args.
            _formParentShow_User?.Invoke(this, null);
        }

        public virtual void FormParentLoad(FrmDefault pFrmParent)
        {
            _frmParent = pFrmParent;
        }

        /// <summary>
        /// O form em que o controle está, conhecido depois do Load desse form.
        /// </summary>
        public FrmDefault GetFrmParent()
        {
            return _frmParent;
        }

        event EventHandler IControlDefault.ContextMenuStripChanged
        {
            // Forwards the interface event to the inherited Control.ContextMenuStripChanged, so
            // handlers added through IControlDefault attach to the real event.
            add { ContextMenuStripChanged += value; }
            remove { ContextMenuStripChanged -= value; }
        }

        #endregion
    }
}
