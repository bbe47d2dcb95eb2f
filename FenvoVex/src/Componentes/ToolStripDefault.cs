/*
 * A tool strip that turns itself on and off from the state of a FrmModeloFull, which
 * AtualizaEstado takes as its sender. When the form is inactive, the strip saves its Enabled value
 * and disables itself. Once the form is active again, it either sets Enabled to true
 * (AutoState_User on) or restores the saved value (AutoState_User off). Three private flags carry
 * this across calls. It also re-stacks right-aligned items in vertical layouts, warns at run time
 * about added items that are not of the project's component types, and keeps one-handler callbacks
 * for auto-state changes and parent-form show.
 */
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace FenvoVex.Componentes
{
    public class ToolStripDefault : ToolStrip, IControlDefault
    {
        #region autostate_user
        /// <summary>
        /// Single callback raised by the AutoState_User setter; SetAutoStateChanged_User replaces
        /// it rather than adding to it.
        /// </summary>
        private EventHandler _autoStateChanged_User;
        private bool _autoState_User = true;
        /// <summary>
        /// True until the first AtualizaEstado call of any kind; on that first call with auto-state
        /// off, Enabled is recorded instead of restored.
        /// </summary>
        private bool _primeiroAtualizaEstado = true;
        /// <summary>
        /// Whether the last form seen by AtualizaEstado was inactive; it keeps repeated inactive
        /// calls from overwriting _enabledDefault with the false they themselves set.
        /// </summary>
        private bool _estadoInativo;
        #endregion

        #region VALUECHANGED_USER
        //4 - para programar o SetValueChanged_User, mude isto para public no componente.
        private EventHandler _valueChanged_User;
        #endregion

        #region EnabledAnteriorBusca
        /// <summary>
        /// Enabled value saved on entering the inactive state, or on the first call with auto-state
        /// off, and put back later when AutoState_User is false.
        /// </summary>
        private bool _enabledDefault;
        #endregion
        
        #region controlebuscatexto_user
        public bool EnabledAnteriorBusca
        {
            get;
            set;
        }
        #endregion

        #region contextmenustrip
        private ClsContextMenuStripBehavior _contextMenuStripBehavior;
        #endregion

        public ToolStripDefault()
        {
            DoubleBuffered = true;

            _contextMenuStripBehavior = new ClsContextMenuStripBehaviorDefault(this);

            BackColor = System.Drawing.Color.Transparent;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            // Mono lays every right-aligned item of a vertical stack over the same bottom row, where .NET stacks them upwards
            // from the bottom: they are stacked from the top in the order .NET shows them
            List<ToolStripItem> direita = Items.Cast<ToolStripItem>().Where(i => i.Alignment == ToolStripItemAlignment.Right).Reverse().ToList();
            // Only the vertical-with-overflow style is rearranged. Example: right-aligned items A
            // then B become B, A after Reverse, and are re-added at the end of Items as
            // left-aligned B, A; since none stays right-aligned, later layouts skip this block.
            if (LayoutStyle == ToolStripLayoutStyle.VerticalStackWithOverflow && direita.Count > 0)
            {
                // Suspending layout stops each Remove and Add from laying out again inside this
                // override; ResumeLayout(false) skips a forced pass because base.OnLayout runs
                // next.
                SuspendLayout();
                foreach (ToolStripItem item in direita)
                {
                    Items.Remove(item);
                    item.Alignment = ToolStripItemAlignment.Left;
                    Items.Add(item);
                }
                ResumeLayout(false);
            }
            base.OnLayout(e);
        }

        protected override void OnItemAdded(ToolStripItemEventArgs e)
        {
            // IsSubclassOf excludes the type itself, so the exact ToolStripControlHost is tested
            // separately; GetInterfaces includes inherited interfaces. The warning appears once
            // per added item, and the item is still added.
            if (!e.Item.GetType().Equals(typeof(ToolStripControlHost))
                & !e.Item.GetType().IsSubclassOf(typeof(ToolStripControlHost))
                & !e.Item.GetType().GetInterfaces().Contains(typeof(IComponentDefault)))
                MessageBox.Show("O componente a seguir não é do tipo padrão:\n" + e.Item.GetType().FullName + "\nParent: " + this.GetType().FullName, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            base.OnItemAdded(e);
        }

        #region Borda
        public BorderDefault GetBorda()
        {
            return null;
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

                // Raised with null EventArgs on every assignment, even when the value does not
                // change.
                if (_autoStateChanged_User != null)
                    _autoStateChanged_User(this, null);
            }
        }
        #endregion
        #endregion

        #region 3 - métodos herdados
        /// <summary>
        /// Only a FrmModeloFull sender or subclass changes Enabled; any other sender just clears
        /// the first-call flag, and a null sender throws at GetType. Example: Enabled true, form
        /// goes Inativo: _enabledDefault=true, Enabled=false; a second Inativo keeps true saved;
        /// then Alterar with AutoState_User false restores true, while with it true Enabled is
        /// simply set to true.
        /// </summary>
        public void AtualizaEstado(object sender, EventArgs e)
        {
            if ((sender.GetType().IsSubclassOf(typeof(FrmModeloFull))) || (sender.GetType().Equals(typeof(FrmModeloFull))))
            {
                if (((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo)
                {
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
                        // With auto-state on, every active state enables the strip; an EstadoAtual
                        // value outside the listed cases throws.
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
        /// Stores one callback; a later call replaces the earlier one.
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
            // The accessors keep one handler: add overwrites any earlier subscriber and remove
            // clears it whatever handler is passed.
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
        /// pFrmParent is not used; the stored handler gets this strip as sender and null EventArgs.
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
        /// The interface event is forwarded to Control.ContextMenuStripChanged, so subscribing
        /// through either reaches the same handlers.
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
