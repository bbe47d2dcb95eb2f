/*
 * Adapts a FlowLayoutPanel to the form framework's control contract. A FrmModeloFull calls
 * AtualizaEstado to enable or disable the panel as the form's state changes, and calls
 * ExecuteFormParentShow when the parent form is shown. AtualizaEstado keeps three flags across
 * calls (_enabledDefault, _primeiroAtualizaEstado, _estadoInativo) so the Enabled value from
 * before an Inativo state can be restored later. Each user hook is held in a single field, so
 * registering another one replaces the previous one.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;

namespace FenvoVex.Componentes.Controles
{
    /// <summary>
    /// FlowLayoutPanel padrão: segue o estado do FrmModeloFull como o PanelDefault.
    /// </summary>
    public class FlowLayoutPanelDefault : FlowLayoutPanel, IControlDefault, IComponentDefault
    {
        private EventHandler _autoStateChanged_User;
        private EventHandler _valueChanged_User;
        private EventHandler _formParentShow_User;
        private bool _autoState_User = true;
        private bool _enabledDefault;
        private bool _primeiroAtualizaEstado = true;
        private bool _estadoInativo;
        /// <summary>
        /// Created once in the constructor and bound to this panel; the property only exposes it.
        /// </summary>
        private readonly ClsContextMenuStripBehavior _contextMenuStripBehavior;

        public FlowLayoutPanelDefault()
        {
            // Painting through an off-screen buffer reduces flicker when the flowed child controls
            // are laid out again.
            DoubleBuffered = true;
            _contextMenuStripBehavior = new ClsContextMenuStripBehaviorDefault(this);
        }

        [DisplayName("[ContextMenuStripBehavior]")]
        [Description("O objeto que controla o comportamento para o ContextMenuStrip do componente")]
        public ClsContextMenuStripBehavior ContextMenuStripBehavior
        {
            get { return _contextMenuStripBehavior; }
        }

        [Description("Obtém ou atualiza se o componente terá o estado alterado automaticamente")]
        [DisplayName("[AutoState_User]")]
        public bool AutoState_User
        {
            get { return _autoState_User; }
            set
            {
                _autoState_User = value;
                // Every assignment, even one with the same value, notifies the single callback set
                // by SetAutoStateChanged_User, passing null event args.
                if (_autoStateChanged_User != null)
                {
                    _autoStateChanged_User(this, null);
                }
            }
        }

        public bool EnabledAnteriorBusca { get; set; }

        public BorderDefault GetBorda()
        {
            return null;
        }

        /// <summary>
        /// Inativo desabilita o controle; nos demais estados do FrmModeloFull ele fica habilitado,
        /// ou, com AutoState_User false, volta ao Enabled que tinha no primeiro AtualizaEstado.
        /// </summary>
        public void AtualizaEstado(object sender, EventArgs e)
        {
            // Only a FrmModeloFull whose IsMyControl is false for this panel changes Enabled; with
            // any other sender the first-call flag below is still cleared.
            if (sender is FrmModeloFull frm && !frm.IsMyControl(this))
            {
                if (frm.EstadoAtual == FrmModeloFull.Estados.Inativo)
                {
                    // The value is saved only on the transition into Inativo, so repeated Inativo
                    // calls do not overwrite it with false. Example with AutoState_User false and
                    // Enabled false: the first active call stores false, Inativo disables the
                    // panel, and the next active call restores false.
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
                    // On the very first call in an active state, the current Enabled becomes the
                    // default and is left unchanged.
                    _enabledDefault = Enabled;
                }
                else
                {
                    Enabled = _enabledDefault;
                }
                _estadoInativo = frm.EstadoAtual == FrmModeloFull.Estados.Inativo;
            }
            _primeiroAtualizaEstado = false;
        }

        public void SetAutoStateChanged_User(EventHandler pMethod)
        {
            // Only one callback is kept; a later call replaces the earlier one.
            _autoStateChanged_User = new EventHandler(pMethod);
        }

        public void SetValueChanged_User(EventHandler pMethod)
        {
            _valueChanged_User = new EventHandler(pMethod);
        }

        [Browsable(false)]
        public event EventHandler FormParentShow_User
        {
            // Add stores only the given handler, replacing any earlier one, and remove clears it
            // whichever handler is passed.
            add { _formParentShow_User = value; }
            remove { _formParentShow_User = null; }
        }

        public void ExecuteFormParentShow(FrmDefault pFrmParent)
        {
            // The event is raised with this panel as sender and null event args; the parent form
            // argument is not passed on.
            if (_formParentShow_User != null)
            {
                _formParentShow_User(this, null);
            }
        }

        public void FormParentLoad(FrmDefault pFrmParent)
        {
        }

        event EventHandler IControlDefault.ContextMenuStripChanged
        {
            // Routes the interface's event to the base Control.ContextMenuStripChanged, so
            // subscribing through IControlDefault reaches the list view's own event.
            add { ContextMenuStripChanged += value; }
            remove { ContextMenuStripChanged -= value; }
        }
    }
}
