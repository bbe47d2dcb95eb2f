/*
 * A double-buffered tree view that enables or disables itself from the state of a FrmModeloFull
 * passed to AtualizaEstado. When the form turns inactive, it saves Enabled and disables itself.
 * Once the form is active again, it either sets Enabled to true (AutoState_User on) or restores
 * the saved value (AutoState_User off). _primeiroAtualizaEstado, _estadoInativo and
 * _enabledDefault carry this state between calls. Callbacks for auto-state changes and parent-form
 * show keep one handler each, and the context-menu behavior object is built for this control at
 * construction.
 */
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FenvoVex.Componentes
{
    public class TreeViewDefault : TreeView, IControlDefault
    {
        #region autostate_user
        private EventHandler _autoStateChanged_User;
        private bool _autoState_User = true;
        /// <summary>
        /// Cleared at the end of every AtualizaEstado call; while still true, the auto-state-off
        /// branch records Enabled instead of restoring it.
        /// </summary>
        private bool _primeiroAtualizaEstado = true;
        /// <summary>
        /// Set from the last FrmModeloFull state; guards _enabledDefault so only the first of
        /// several consecutive inactive calls saves Enabled.
        /// </summary>
        private bool _estadoInativo;
        #endregion

        #region VALUECHANGED_USER
        //4 - para programar o SetValueChanged_User, mude isto para public no componente.
        private EventHandler _valueChanged_User;
        #endregion

        #region EnabledAnteriorBusca
        private BorderDefault _borda;
        private bool _enabledDefault;
        #endregion

        #region contextmenustrip
        private ClsContextMenuStripBehavior _contextMenuStripBehavior;
        #endregion


        #region controlebuscatexto_user
        public bool EnabledAnteriorBusca
        {
            get;
            set;
        }
        #endregion

        public TreeViewDefault()
        {
            DoubleBuffered = true;

            // The behavior object receives this tree view and is exposed read-only through
            // ContextMenuStripBehavior.
            _contextMenuStripBehavior = new ClsContextMenuStripBehaviorDefault(this);
        }

        #region Borda
        public BorderDefault GetBorda()
        {
            return _borda;
        }
        #endregion

        #region 2 - propriedades
        #region contextmenustrip
        [DisplayName("[ContextMenuStripBehavior]")]
        [Description("O objeto que controla o comportamento para o ContextMenuStrip do componente")]
        public ClsContextMenuStripBehavior ContextMenuStripBehavior
        {
            get
            {
                return _contextMenuStripBehavior;
            }
        }
        #endregion

        #region AutoState_User
        [Description("Carlos: obtém ou atualiza se o componente terá o estado alterado automaticamente")]
        [DisplayName("AutoState_User")]
        public bool AutoState_User
        {
            get
            {
                return _autoState_User;
            }
            set
            {
                _autoState_User = value;

                // The callback runs with null EventArgs on every set, including when the value is
                // unchanged.
                if (_autoStateChanged_User != null)
                    _autoStateChanged_User(this, null);
            }
        }
        #endregion
        #endregion

        #region 3 - métodos herdados
        /// <summary>
        /// Example with AutoState_User false: a first call while the form is Novo records Enabled,
        /// say false; Inativo then keeps false saved and disables; a later Alterar restores false.
        /// With AutoState_User true the same sequence ends with Enabled true. Senders that are not
        /// FrmModeloFull only clear _primeiroAtualizaEstado.
        /// </summary>
        public void AtualizaEstado(object sender, EventArgs e)
        {
            if ((sender.GetType().IsSubclassOf(typeof(FrmModeloFull))) || (sender.GetType().Equals(typeof(FrmModeloFull))))
            {
                if (((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo)
                {
                    // Saving only when not already inactive keeps the false set below from
                    // replacing the real previous value.
                    if (!_estadoInativo)
                        _enabledDefault = this.Enabled;
                    this.Enabled = false;
                }
                else
                {
                    //verifico se o componente é para ter ou não o estado alterado automaticamente.
                    if (!_autoState_User)
                    {
                        if (_primeiroAtualizaEstado)
                            _enabledDefault = this.Enabled;
                        else
                            this.Enabled = _enabledDefault;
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
                                this.Enabled = true;
                                break;
                            case FrmModeloFull.Estados.Alterar:
                                this.Enabled = true;
                                break;
                            case FrmModeloFull.Estados.Salvo:
                                this.Enabled = true;
                                break;
                            // Any EstadoAtual value outside the listed ones throws.
                            default:
                                throw new Exception("Estado inválido");
                        }
                    }
                }
                _estadoInativo = ((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo;
            }
            _primeiroAtualizaEstado = false;
        }
        #endregion

        #region set_user
        /// <summary>
        /// Replaces any callback stored earlier.
        /// </summary>
        public void SetAutoStateChanged_User(EventHandler pMethod)
        {
            _autoStateChanged_User = new EventHandler(pMethod);
        }
        #region VALUECHANGED_USER
        public void SetValueChanged_User(EventHandler pMethod)
        {
            this._valueChanged_User = new EventHandler(pMethod);
        }
        #endregion
        #endregion


        #region flhost
        private EventHandler _formParentShow_User;

        [Browsable(false)]
        public event EventHandler FormParentShow_User
        {
            // Add overwrites and remove clears the single stored handler, so only the last
            // subscriber is called.
            add
            {
                _formParentShow_User = value;
            }
            remove
            {
                _formParentShow_User = null;
            }
        }

        /// <summary>
        /// The parent form argument is ignored; the handler receives this control and null
        /// EventArgs.
        /// </summary>
        public void ExecuteFormParentShow(FrmDefault pFrmParent)
        {
            if (_formParentShow_User != null)
                _formParentShow_User(this, null);
        }

        public void FormParentLoad(FrmDefault pFrmParent)
        {
        }
        #endregion

        /// <summary>
        /// Forwards the interface event to the inherited Control event.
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
