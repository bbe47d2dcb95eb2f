/*
 * Split container whose Enabled state follows a FrmModeloFull's state through AtualizaEstado; it
 * has no border, ReadOnly handling or validation. The handler acts only when the sender is a
 * strict subclass of FrmModeloFull and that form's IsMyControl returns false for this container.
 * Inativo disables the container after capturing Enabled once. Other states either enable it, when
 * AutoState_User is on, or restore the captured value, when it is off. The remaining members
 * satisfy IControlDefault and store single callbacks that are called with null event args.
 */
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenvoVex.Componentes
{
    public class SplitContainerDefault : SplitContainer, IControlDefault
    {
        private EventHandler _autoStateChanged_User = null;
        private EventHandler _valueChanged_User = null;
        private bool _autoState_User = true;
        /// <summary>
        /// Enabled value captured by AtualizaEstado; it is restored only when AutoState_User is
        /// false.
        /// </summary>
        private bool _enabledDefault = false;
        private bool _primeiroAtualizaEstado = true;
        /// <summary>
        /// Whether the last handled state was Inativo; it is written at the end of each handled
        /// call, so the capture on entering Inativo happens once per run.
        /// </summary>
        private bool _estadoInativo;
        public bool EnabledAnteriorBusca { get; set; } = false;

        public SplitContainerDefault()
        {
            DoubleBuffered = true;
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
                _autoState_User = value;
                if (_autoStateChanged_User != null)
                {
                    _autoStateChanged_User(this, null);
                }
            }
        }

        public void AtualizaEstado(object sender, EventArgs e)
        {
            // Only strict subclasses pass. A sender of exactly FrmModeloFull, or one whose
            // IsMyControl returns true for this container, leaves Enabled untouched.
            if (sender.GetType().IsSubclassOf(typeof(FrmModeloFull)) && !((FrmModeloFull)sender).IsMyControl(this))
            {
                if (((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo)
                {
                    // Snapshot taken on the first switch to Inativo; later non-auto updates
                    // restore it.
                    if (!_estadoInativo)
                        _enabledDefault = Enabled;
                    Enabled = false;
                }
                else
                {
                    // Non-auto path example: Enabled false in the designer and a first call in
                    // Novo captures false; after an Inativo call and then a Salvo call, Enabled is
                    // restored to false.
                    if (!_autoState_User)
                    {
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
                        // Auto path: every listed state other than Inativo enables the container,
                        // and an unlisted value throws.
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
                // Updated after both branches so the next Inativo call knows whether it starts a
                // new run and must capture again.
                _estadoInativo = ((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo;
            }
            // Cleared even when the sender was ignored, so the non-auto path captures on a first
            // call only if that call is handled.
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
            // One handler at a time: add replaces the stored delegate and remove clears it.
            add { _formParentShow_User = value; }
            remove { _formParentShow_User = null; }
        }

        public void ExecuteFormParentShow(FrmDefault pFrmParent)
        {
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
