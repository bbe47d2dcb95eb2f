/*
 * Tab page whose AtualizaEstado turns a FrmModeloFull sender's EstadoAtual into an Enabled value.
 * Three fields carry state between calls: _primeiroAtualizaEstado marks the first call,
 * _estadoInativo remembers whether the last update was Inativo, and _enabledDefault holds the
 * value restored in manual mode. With AutoState_User on, every active state enables the page; with
 * it off, the recorded value is put back. TabControlDefault in this document casts each of its
 * pages to this class when showing them.
 */
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// Tab page that follows the screen state through Enabled only.
    /// </summary>
    public class TabPageDefault : TabPage, IControlDefault
    {
        /// <summary>
        /// Single callback set by SetAutoStateChanged_User and fired by the AutoState_User setter
        /// with null event args.
        /// </summary>
        private EventHandler _autoStateChanged_User = null;
        private EventHandler _valueChanged_User = null;
        private bool _autoState_User = true;
        /// <summary>
        /// Value restored on active-state updates while AutoState_User is off; it stays false until
        /// the first call or an Inativo switch records Enabled.
        /// </summary>
        private bool _enabledDefault = false;
        private bool _primeiroAtualizaEstado = true;
        private bool _estadoInativo;
        public bool EnabledAnteriorBusca { get; set; } = false;

        public TabPageDefault()
        {
            DoubleBuffered = true;
            // Transparent background lets the parent's background show through the page.
            BackColor = Color.Transparent;
        }

        public BorderDefault GetBorda()
        {
            return null;
        }

        private ClsContextMenuStripBehavior _contextMenuStripBehavior;
        [DisplayName("[ContextMenuStripBehavior]"), Description("O objeto que controla o comportamento para o ContextMenuStrip do componente")]
        public ClsContextMenuStripBehavior ContextMenuStripBehavior
        {
            get { return _contextMenuStripBehavior; }
        }

        [Description("Fulano: obtém ou atualiza se o componente terá o estado alterado automaticamente"), DisplayName("[AutoState_User]")]
        public bool AutoState_User
        {
            get { return _autoState_User; }
            set
            {
                // The callback runs on every assignment, even when the value is unchanged; Enabled
                // itself only changes at the next AtualizaEstado.
                _autoState_User = value;
                if (_autoStateChanged_User != null)
                {
                    _autoStateChanged_User(this, null);
                }
            }
        }

        public void AtualizaEstado(object sender, EventArgs e)
        {
            // Any other sender type leaves the page untouched, and a null sender throws from
            // GetType before any state changes.
            if (sender.GetType().IsSubclassOf(typeof(FrmModeloFull)) || sender.GetType().Equals(typeof(FrmModeloFull)))
            {
                if (((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo)
                {
                    // Snapshot taken when the screen goes inactive, not again while it stays so;
                    // later updates with AutoState_User off restore it.
                    if (!_estadoInativo)
                        _enabledDefault = Enabled;
                    Enabled = false;
                }
                else
                {
                    // Example with AutoState_User off and the page disabled in the designer: a
                    // first Novo call records false, Inativo keeps that snapshot, and returning to
                    // Alterar puts false back; with AutoState_User on, the same Alterar call would
                    // enable it.
                    if (!_autoState_User)
                    {
                        // First call stores the designer value instead of forcing the field's
                        // false initial value onto the page.
                        if (_primeiroAtualizaEstado)
                        {
                            _enabledDefault = Enabled;
                        }
                        else
                        {
                            Enabled = _enabledDefault;
                        }
                    }
                    else
                    {
                        // The Inativo case cannot be hit here because that state took the branch
                        // above; the other four known states all set Enabled to true.
                        switch (((FrmModeloFull)sender).EstadoAtual)
                        {
                            case FrmModeloFull.Estados.Inativo: break;
                            case FrmModeloFull.Estados.Novo:
                                Enabled = true;
                                break;
                            case FrmModeloFull.Estados.Buscar:
                                Enabled = true;
                                break;
                            case FrmModeloFull.Estados.Alterar:
                                Enabled = true;
                                break;
                            case FrmModeloFull.Estados.Salvo:
                                Enabled = true;
                                break;
                            default:
                                throw new Exception("Estado inválido");
                        }
                    }
                }
                // Updated after either branch, so the sequence Novo, Inativo, Inativo snapshots
                // only on the first Inativo and never captures the forced false.
                _estadoInativo = ((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo;
            }
            // Cleared for every sender, including ones ignored above.
            _primeiroAtualizaEstado = false;
        }

        public void SetAutoStateChanged_User(EventHandler pMethod)
        {
            _autoStateChanged_User = new EventHandler(pMethod);
        }

        public void SetValueChanged_User(EventHandler pMethod)
        {
            _valueChanged_User = new EventHandler(pMethod);
        }

        private EventHandler _formParentShow_User = null;

        [Browsable(false)]
        public event EventHandler FormParentShow_User
        {
            // A single handler: new subscriptions replace the old one and remove clears it
            // regardless of argument.
            add { _formParentShow_User = value; }
            remove { _formParentShow_User = null; }
        }

        /// <summary>
        /// Calls the stored handler with this as sender and null args, and does nothing without a
        /// subscriber.
        /// </summary>
        public void ExecuteFormParentShow(FrmDefault pFrmParent)
        {
            if (_formParentShow_User != null)
            {
                _formParentShow_User(this, null);
            }
        }

        /// <summary>
        /// Kept empty: unlike TabControlDefault, the page stores no reference to its parent form.
        /// </summary>
        public void FormParentLoad(FrmDefault pFrmParent)
        {
        }

        /// <summary>
        /// Forwards the interface event to the inherited ContextMenuStripChanged, so handlers added
        /// through IControlDefault are called by the base control.
        /// </summary>
        event EventHandler IControlDefault.ContextMenuStripChanged
        {
            add
            {
                ContextMenuStripChanged += value;
            }

            remove
            {
                ContextMenuStripChanged -= value;
            }
        }
    }
}
