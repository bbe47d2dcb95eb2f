/*
 * Wraps MenuStrip so that adding an item which is not a standard component shows a warning, and so
 * that the strip enables or disables itself from FrmModeloFull states. OnItemAdded accepts control
 * hosts, the two MDI system items and any IComponentDefault item silently, and shows a warning for
 * anything else but still adds it. AtualizaEstado drives only Enabled: it saves the value when
 * entering Inativo, sets fixed values when AutoState_User is on, and otherwise captures on the
 * first call and restores later. ExecuteFormParentShow only raises the show callback, and
 * FormParentLoad keeps nothing.
 */
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace FenvoVex.Componentes
{
    public class MenuStripDefault : MenuStrip, IControlDefault, IComponentDefault
    {
        #region Atributos

        #region Atributos Click Invertido

        /// <summary>
        /// Holds one handler only. SetAutoStateChanged_User replaces it, and the AutoState_User
        /// setter raises it with null args.
        /// </summary>
        private EventHandler _autoStateChanged_User = null;
        private EventHandler _valueChanged_User = null;

        #endregion

        /// <summary>
        /// This is the Enabled value AtualizaEstado restores when AutoState_User is off. It is
        /// captured on the first call or when entering Inativo.
        /// </summary>
        private bool _enabledDefault;

        /// <summary>
        /// Created in the constructor with this strip as owner.
        /// </summary>
        private ClsContextMenuStripBehavior _contextMenuStripBehavior;
        /// <summary>
        /// O objeto que controla o comportamento para o ContextMenuStrip do componente
        /// </summary>
        [DisplayName("[ContextMenuStripBehavior]")]
        [Description("O objeto que controla o comportamento para o ContextMenuStrip do componente")]
        public ClsContextMenuStripBehavior ContextMenuStripBehavior
        {
            get { return _contextMenuStripBehavior; }
        }

        /// <summary>
        /// Only the last handler added is kept. The remove accessor clears it whatever is passed.
        /// </summary>
        private EventHandler _formParentShow_User = null;

        /// <summary>
        /// Obtém ou atualiza se o componente terá o estado alterado automaticamente
        /// </summary>
        [Description("Dev: obtém ou atualiza se o componente terá o estado alterado automaticamente")]
        [DisplayName("[AutoState_User]")]
        public bool AutoState_User
        {
            get { return _autoState_User; }
            set
            {
                // Assigning any value raises the callback, even when the value is unchanged.
                _autoState_User = value;
                if (_autoStateChanged_User != null)
                {
                    _autoStateChanged_User(this, null);
                }
            }
        }

        /// <summary>
        /// Padrão Componente
        /// </summary>
        public bool EnabledAnteriorBusca { get; set; }

        /// <summary>
        /// True by default, so AtualizaEstado sets a fixed Enabled value for each state.
        /// </summary>
        private bool _autoState_User = true;

        //Atributo de controle para o primeiro AtualizaEstado
        private bool _primeiroAtualizaEstado = true;
        /// <summary>
        /// Set after a call that saw Inativo, so a repeated Inativo call does not overwrite the
        /// saved value with false.
        /// </summary>
        private bool _estadoInativo;

        #endregion

        #region Construtores

        public MenuStripDefault() : base()
        {
            DoubleBuffered = true;

            _contextMenuStripBehavior = new ClsContextMenuStripBehaviorDefault(this);
        }
        #endregion

        #region Metodos

        protected override void OnItemAdded(ToolStripItemEventArgs e)
        {
            // Items that are a ToolStripControlHost or derive from it pass, and so do items
            // implementing IComponentDefault. The two MDI system items are matched by full type
            // name, where '+' marks a nested type. GetInterfaces includes inherited interfaces.
            if (!e.Item.GetType().Equals(typeof(ToolStripControlHost)) && !e.Item.GetType().IsSubclassOf(typeof(ToolStripControlHost)) &&
                !e.Item.GetType().FullName.Equals("System.Windows.Forms.MdiControlStrip+ControlBoxMenuItem") &&
                !e.Item.GetType().FullName.Equals("System.Windows.Forms.MdiControlStrip+SystemMenuItem") &&
                !e.Item.GetType().GetInterfaces().Contains(typeof(IComponentDefault)))
            {
                // Only a warning: the base call below still adds the item.
                MessageBox.Show("O componente a seguir não é do tipo padrão:\n" + e.Item.GetType().FullName + "\nParent: " + GetType().FullName, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            base.OnItemAdded(e);
        }

        #region IControlDefault
        public BorderDefault GetBorda()
        {
            // The strip has no border object.
            return null;
        }
        #endregion
        #endregion

        #region Auto State

        /// <summary>
        /// Atualiza o estado do componente. Note que sender deve ser do tipo FrmModeloFull!!!!
        /// </summary>
        public void AtualizaEstado(object sender, EventArgs e)
        {
            // A null sender throws on GetType. A sender that is not FrmModeloFull or a subclass
            // only uses up the first-call capture.
            if (sender.GetType().IsSubclassOf(typeof(FrmModeloFull)) || sender.GetType().Equals(typeof(FrmModeloFull)))
            {
                switch (((FrmModeloFull)sender).EstadoAtual)
                {
                    case FrmModeloFull.Estados.Inativo:
                        // The value is saved only on entering Inativo, and the strip is disabled.
                        // On the sequence Inativo, Inativo, Alterar with AutoState off and after
                        // the first call, Alterar restores the value saved by the first Inativo.
                        if (!_estadoInativo)
                            _enabledDefault = Enabled;
                        Enabled = false; //Comportamento padrão
                        break;

                    case FrmModeloFull.Estados.Novo:
                        // With AutoState_User on, every state except Inativo enables the strip.
                        // With it off, the first call records Enabled and later calls restore it.
                        if (_autoState_User)
                        {
                            Enabled = true;
                        }
                        else
                        {
                            //Atribuição no primeiro AtualizaEstado para que o componente tenha um valor a default
                            if (_primeiroAtualizaEstado)
                            {
                                _enabledDefault = Enabled;
                            }
                            else
                            {
                                Enabled = _enabledDefault;
                            }
                        }
                        break;

                    case FrmModeloFull.Estados.Buscar:
                        if (_autoState_User)
                        {
                            Enabled = true;
                        }
                        else
                        {
                            //Atribuição no primeiro AtualizaEstado para que o componente tenha um valor a default
                            if (_primeiroAtualizaEstado)
                            {
                                _enabledDefault = Enabled;
                            }
                            else
                            {
                                Enabled = _enabledDefault;
                            }
                        }
                        break;

                    case FrmModeloFull.Estados.Alterar:
                        if (_autoState_User)
                        {
                            Enabled = true;
                        }
                        else
                        {
                            //Atribuição no primeiro AtualizaEstado para que o componente tenha um valor a default
                            if (_primeiroAtualizaEstado)
                            {
                                _enabledDefault = Enabled;
                            }
                            else
                            {
                                Enabled = _enabledDefault;
                            }
                        }
                        break;

                    case FrmModeloFull.Estados.Salvo:
                        if (_autoState_User)
                        {
                            Enabled = true;
                        }
                        else
                        {
                            //Atribuição no primeiro AtualizaEstado para que o componente tenha um valor a default
                            if (_primeiroAtualizaEstado)
                            {
                                _enabledDefault = Enabled;
                            }
                            else
                            {
                                Enabled = _enabledDefault;
                            }
                        }
                        break;

                    default:
                        throw new Exception("Estado inválido");
                }
                // Recorded after the switch so the next call knows whether it is leaving Inativo.
                _estadoInativo = ((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo;
            }

            // Cleared after every call, whatever the sender was.
            _primeiroAtualizaEstado = false;
        }

        public void SetAutoStateChanged_User(EventHandler pMethod)
        {
            // Replaces any handler set earlier.
            _autoStateChanged_User = new EventHandler(pMethod);
        }

        public void SetValueChanged_User(EventHandler pMethod)
        {
            _valueChanged_User = new EventHandler(pMethod);
        }

        #endregion

        #region IFormParentOwner

        [Browsable(false)]
        public event EventHandler FormParentShow_User
        {
            add
            {
                // Overwrites the single stored handler instead of adding to a list.
                _formParentShow_User = value;
            }
            remove
            {
                _formParentShow_User = null;
            }
        }

        public void ExecuteFormParentShow(FrmDefault pFrmParent)
        {
            // Only raises the callback. The form is not stored.
            if (_formParentShow_User != null)
            {
                _formParentShow_User(this, null);
            }
        }

        public void FormParentLoad(FrmDefault pFrmParent)
        {
            
        }

        #endregion

        #region IControlDefault

        /// <summary>
        /// Forwards to the strip's own ContextMenuStripChanged event.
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

        #endregion

    }

}
