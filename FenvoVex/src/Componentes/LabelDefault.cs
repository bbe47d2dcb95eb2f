/*
 * Transparent label that meets the control contract without taking part in form state:
 * AtualizaEstado does nothing, GetBorda returns null, and FormParentLoad ignores the form. It
 * still keeps AutoState_User with its change callback and the single-slot show handler fired by
 * ExecuteFormParentShow. The interface's ContextMenuStripChanged is forwarded to the label's own
 * event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using FenvoVex.Componentes.Behaviors.PressionarEnter;

namespace FenvoVex.Componentes
{
    public class LabelDefault : Label, IControlDefault, IComponentDefault
    {
        public bool EnabledAnteriorBusca { get; set; }
        private bool _autoState_User = true;
        private EventHandler _autoStateChanged_User;
        private EventHandler _valueChanged_User;
        private FenvoVex.Componentes.Behaviors.ContextMenuStrip.ClsContextMenuStripBehavior _contextMenuStripBehavior;

        private EventHandler _formParentShow_User;
        [System.ComponentModel.Browsable(false)]
        public event EventHandler FormParentShow_User
        {
            // add replaces any held handler, and remove clears it whatever is passed.
            add { _formParentShow_User = value; }
            remove { _formParentShow_User = null; }
        }

        public LabelDefault()
        {
            this.DoubleBuffered = true;
            // Lets the parent's background show through behind the text.
            this.BackColor = Color.Transparent;
        }

        public BorderDefault GetBorda()
        {
            // Labels have no border, so callers get null.
            return null;
        }

        [System.ComponentModel.DisplayName("[ContextMenuStripBehavior]")]
        [System.ComponentModel.Description("O objeto que controla o comportamento para o ContextMenuStrip do componente")]
        public FenvoVex.Componentes.Behaviors.ContextMenuStrip.ClsContextMenuStripBehavior ContextMenuStripBehavior
        {
            get { return this._contextMenuStripBehavior; }
        }

        [System.ComponentModel.Description("Paulo: obtém ou atualiza se o componente terá o estado alterado automaticamente")]
        [System.ComponentModel.DisplayName("[AutoState_User]")]
        public bool AutoState_User
        {
            get { return this._autoState_User; }
            set
            {
                // The callback fires on every assignment, even when the value is unchanged.
                this._autoState_User = value;
                if (this._autoStateChanged_User != null)
                {
                    this._autoStateChanged_User(this, null);
                }
            }
        }

        /// <summary>
        /// Empty, so form state changes leave Enabled untouched.
        /// </summary>
        public void AtualizaEstado(object sender, EventArgs e)
        {
        }

        public void SetAutoStateChanged_User(System.EventHandler pMethod)
        {
            this._autoStateChanged_User = new System.EventHandler(pMethod);
        }

        public void SetValueChanged_User(System.EventHandler pMethod)
        {
            this._valueChanged_User = new System.EventHandler(pMethod);
        }

        public void ExecuteFormParentShow(FrmDefault pFrmParent)
        {
            // pFrmParent is ignored. The handler gets this label and null args.
            if (_formParentShow_User != null) { _formParentShow_User(this, null); }
        }

        //Desnecessário: utiliza o evento: _formParentShow_User
        public void FormParentLoad(FrmDefault pFrmParent)
        {
            return;
        }
        /// <summary>
        /// Forwards to Control.ContextMenuStripChanged, so both ways of subscribing reach the same
        /// event.
        /// </summary>
        event EventHandler IControlDefault.ContextMenuStripChanged
        {
            add
            {
                this.ContextMenuStripChanged += value;
            }

            remove
            {
                this.ContextMenuStripChanged -= value;
            }
        }
    }
}
