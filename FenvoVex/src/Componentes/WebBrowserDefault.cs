/*
 * A double-buffered WebBrowser that implements IControlDefault, where only the AutoState_User flag
 * and the FormParentShow_User callback do anything. Setting the flag runs the callback registered
 * with SetAutoStateChanged_User, and ExecuteFormParentShow raises the single subscribed handler.
 * AtualizaEstado and FormParentLoad are empty, so form state never changes Enabled, and GetBorda
 * always returns null.
 */
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FenvoVex.Componentes
{

    public class WebBrowserDefault : WebBrowser, IControlDefault
    {
        #region variáveis

        /// <summary>
        /// Each slot keeps one handler, and the Set methods replace it rather than combining.
        /// </summary>
        private EventHandler _autoStateChanged_User;
        private EventHandler _valueChanged_User;

        private bool _autoState_User = true;

        private ClsContextMenuStripBehavior _contextMenuStripBehavior;

        #endregion


        public bool EnabledAnteriorBusca { get; set; }

        #region construtor

        public WebBrowserDefault()
            : base()
        {
            this.DoubleBuffered = true;
        }
        #endregion

        public BorderDefault GetBorda()
        {
            return null;
        }

        [DisplayName("[ContextMenuStripBehavior]")]
        [Description("O objeto que controla o comportamento para o ContextMenuStrip do componente")]
        public ClsContextMenuStripBehavior ContextMenuStripBehavior
        {
            get { return _contextMenuStripBehavior; }
        }

        [Description("Tortatix: obtém ou atualiza se o componente terá o estado alterado automaticamente")]
        [DisplayName("[AutoState_User]")]
        public bool AutoState_User
        {
            get
            {
                return _autoState_User;
            }
            set
            {
                // Stored before the callback runs, so the callback sees the new value. It is
                // called with this and null arguments.
                _autoState_User = value;

                if (this._autoStateChanged_User != null)
                {
                    _autoStateChanged_User(this, null);
                }
            }
        }

        /// <summary>
        /// Empty, so the browser ignores the form's state.
        /// </summary>
        public void AtualizaEstado(object sender, EventArgs e)
        {

        }

        public void SetAutoStateChanged_User(EventHandler pMethod)
        {
            this._autoStateChanged_User = new EventHandler(pMethod);
        }

        public void SetValueChanged_User(EventHandler pMethod)
        {
            this._valueChanged_User = new EventHandler(pMethod);
        }


        #region não implementados

        private EventHandler _formParentShow_User;

        [Browsable(false)]
        public event EventHandler FormParentShow_User
        {
            // Subscribing replaces any previous handler, and unsubscribing clears it whatever
            // handler is passed.
            add { _formParentShow_User = value; }
            remove { _formParentShow_User = null; }
        }

        /// <summary>
        /// pFrmParent is ignored. The method only raises the stored handler if one is set.
        /// </summary>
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
        #endregion

    }
}
