/*
 * Table layout panel that warns when a child is not one of four allowed control classes and,
 * through AtualizaEstado, maps a FrmModeloFull sender's EstadoAtual onto its own Enabled value.
 * State carried between calls lives in _primeiroAtualizaEstado, _estadoInativo and
 * _enabledDefault. The first call records the designer value, and the first Inativo update
 * snapshots Enabled before disabling. Later active updates either restore that value
 * (AutoState_User off) or enable the panel (on). Its own child type check lets nested
 * TableLayoutPanelDefault instances through.
 */
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// Table layout that follows the screen state through Enabled only.
    /// </summary>
    public class TableLayoutPanelDefault : TableLayoutPanel, IControlDefault
    {
        /// <summary>
        /// Holds one callback; SetAutoStateChanged_User overwrites it and the AutoState_User setter
        /// invokes it with null args.
        /// </summary>
        private EventHandler _autoStateChanged_User = null;
        private EventHandler _valueChanged_User = null;
        private bool _autoState_User = true;
        /// <summary>
        /// Enabled value put back by manual-mode updates; it stays false until recorded by the
        /// first call or an Inativo switch.
        /// </summary>
        private bool _enabledDefault = false;
        private bool _primeiroAtualizaEstado = true;
        /// <summary>
        /// False by default, so the first Inativo update always takes a snapshot.
        /// </summary>
        private bool _estadoInativo;
        public bool EnabledAnteriorBusca { get; set; } = false;

        public TableLayoutPanelDefault()
        {
            DoubleBuffered = true;
            // Transparent so the containing control's background shows behind the panel.
            BackColor = Color.Transparent;
        }

        /// <summary>
        /// Each added child is checked against an exact list of four types; adding a Button, for
        /// example, shows a warning naming System.Windows.Forms.Button.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            // Exact type checks: subclasses of the allowed types still get the warning, and the
            // control is added either way.
            if ((!e.Control.GetType().Equals(typeof(PanelDefault))) &&
                (!e.Control.GetType().Equals(typeof(GroupBoxDefault))) &&
                (!e.Control.GetType().Equals(typeof(LabelDefault))) &&
                (!e.Control.GetType().Equals(typeof(TableLayoutPanelDefault))))
            {
                // The warning is modal, so execution waits until the message box is closed; its
                // text lists the allowed types and the added control's full type name.
                MessageBox.Show($"Apenas controles do tipo PanelDefault, GroupBoxDefault, TableLayoutPanelDefault e LabelDefault podem ser\ndiretamente inseridos no TableLayoutPanelDefault.\n\nO controle inserido é do tipo {e.Control.GetType().FullName}", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Called in both cases, so a disallowed child still joins the panel and the
            // ControlAdded event still fires.
            base.OnControlAdded(e);
        }

        public BorderDefault GetBorda()
        {
            // No border object is exposed for this panel.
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
                // Changing the flag does not touch Enabled; the effect waits for the next
                // AtualizaEstado, while the callback below fires right away, even for the same
                // value.
                _autoState_User = value;
                if (_autoStateChanged_User != null)
                {
                    _autoStateChanged_User(this, null);
                }
            }
        }

        public void AtualizaEstado(object sender, EventArgs e)
        {
            // A sender that is neither FrmModeloFull nor a subclass skips all state logic, and a
            // null sender throws at GetType.
            if (sender.GetType().IsSubclassOf(typeof(FrmModeloFull)) || sender.GetType().Equals(typeof(FrmModeloFull)))
            {
                if (((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo)
                {
                    // Snapshot taken on the first switch to Inativo; later updates with
                    // AutoState_User off restore it.
                    if (!_estadoInativo)
                        _enabledDefault = Enabled;
                    Enabled = false;
                }
                else
                {
                    // Example: if the first call ran with AutoState_User on, nothing was recorded,
                    // so switching it off later restores false unless an Inativo update has
                    // snapshotted Enabled since.
                    if (!_autoState_User)
                    {
                        // The first call only records the designer value rather than applying the
                        // field's false initial value.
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
                        // Buscar enables the panel just like the editing states; only Inativo
                        // disables it.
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
                                // Reached only for state values outside the five known ones.
                                throw new Exception("Estado inválido");
                        }
                    }
                }
                // Stored after the branches so that a second Inativo in a row sees true and keeps
                // the earlier snapshot instead of the forced false.
                _estadoInativo = ((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo;
            }
            // Cleared even when the sender is not a FrmModeloFull, ending the recording step.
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
            // Only one handler is kept: adding replaces it and any remove clears it.
            add { _formParentShow_User = value; }
            remove { _formParentShow_User = null; }
        }

        public void ExecuteFormParentShow(FrmDefault pFrmParent)
        {
            if (_formParentShow_User != null)
            {
                // Invoked with this as sender and null args; without a subscriber the call does
                // nothing.
                _formParentShow_User(this, null);
            }
        }

        /// <summary>
        /// Empty body: the panel keeps no reference to the parent form.
        /// </summary>
        public void FormParentLoad(FrmDefault pFrmParent)
        {
        }

        /// <summary>
        /// Explicit interface event that forwards to the panel's inherited ContextMenuStripChanged.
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
