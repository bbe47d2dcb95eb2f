/*
 * Tab control whose pages follow a FrmModeloFull's state and whose Enter key goes to a
 * ClsPressionarEnterTAB. AtualizaEstado returns to the first tab and disables the control in
 * Inativo. In other states it re-enables the control or restores the captured Enabled value. In
 * the auto path it first shows every page and reselects the current tab, so OnSelectedIndexChanged
 * hides the rest. FormParentLoad stores the parent form that Enter handling receives, and until it
 * runs that form is null. Pages of types other than TabPageDefault raise a warning when added.
 */
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using FenvoVex.Componentes.Behaviors.PressionarEnter;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenvoVex.Componentes
{
    public class TabControlDefault : TabControl, IControlDefault
    {
        private EventHandler _autoStateChanged_User = null;
        private EventHandler _valueChanged_User = null;
        private bool _autoState_User = true;
        private bool _enabledDefault = false;
        private bool _primeiroAtualizaEstado = true;
        private bool _estadoInativo;
        public bool EnabledAnteriorBusca { get; set; } = false;
        /// <summary>
        /// Handles Enter presses and receives this control together with the form stored by
        /// FormParentLoad.
        /// </summary>
        private ClsPressionarEnter _pressionarEnter = new ClsPressionarEnterTAB();

        public TabControlDefault()
        {
            DoubleBuffered = true;
            BackColor = Color.Transparent;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            // Exact type check: a subclass of TabPageDefault also warns, and the control is added
            // either way.
            if (!e.Control.GetType().Equals(typeof(TabPageDefault)))
            {
                MessageBox.Show($"O controle a seguir não é do tipo padrão:\n{e.Control.GetType().FullName}\nParent: {this.GetType().FullName}", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            base.OnControlAdded(e);
        }

        public BorderDefault GetBorda()
        {
            return null;
        }

        /// <summary>
        /// .NET shows only the selected page; Mono hides only the page it leaves, so the pages shown to create their controls
        /// (AtualizaEstado, a form's load) stayed over the selected one, which showed another page's fields.
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            foreach (TabPage pagina in TabPages)
                if (pagina != SelectedTab)
                    pagina.Hide(); // TabPage.Visible does nothing under Mono
            base.OnSelectedIndexChanged(e);
        }

        protected override void OnKeyDown(KeyEventArgs ke)
        {
            // Acts only on a plain Enter while the tab control itself has focus; the key still
            // goes to base afterwards.
            if (Focused && !ke.Control && !ke.Shift && !ke.Alt)
            {
                if (ke.KeyCode == Keys.Return)
                {
                    _pressionarEnter.PressionarEnter(this, _frmParent);
                }
            }
            base.OnKeyDown(ke);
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
            if (sender.GetType().IsSubclassOf(typeof(FrmModeloFull)) || sender.GetType().Equals(typeof(FrmModeloFull)))
            {
                if (((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo)
                {
                    // Enabled is captured once per run of Inativo calls, before it is forced to
                    // false.
                    if (!_estadoInativo)
                        _enabledDefault = Enabled;
                    // Returns to the first page before disabling.
                    SelectTab(0);
                    Enabled = false;
                }
                else
                {
                    // Non-auto path example: Enabled true at a first call in Novo is captured;
                    // Inativo then disables the control, and a later Buscar call sets it back to
                    // true.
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
                        // The foreach casts each page to TabPageDefault, so a page of another type
                        // throws here; all pages are shown before the selection is reset.
                        foreach (TabPageDefault tpd in TabPages)
                        {
                            tpd.Show();
                        }
                        // Reassigning the selected tab through null sends the change through
                        // OnSelectedIndexChanged, which hides every page but the selected one
                        // after the loop showed them all.
                        var tab = SelectedTab;
                        SelectedTab = null;
                        SelectedTab = tab;

                        // Every listed state other than Inativo enables the control; Novo and
                        // Buscar share one branch, and an unlisted value throws.
                        switch (((FrmModeloFull)sender).EstadoAtual)
                        {
                            case FrmModeloFull.Estados.Inativo: break;
                            case FrmModeloFull.Estados.Novo:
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
                // Set after both branches so the next Inativo call knows whether to capture
                // Enabled again.
                _estadoInativo = ((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo;
            }
            // Cleared on every call, even when the sender is not a FrmModeloFull.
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

        private FrmDefault _frmParent;
        public void ExecuteFormParentShow(FrmDefault pFrmParent)
        {
            if (_formParentShow_User != null)
            {
                _formParentShow_User(this, null);
            }
        }

        public void FormParentLoad(FrmDefault pFrmParent)
        {
            // Kept for OnKeyDown; before this call the Enter handler receives null as the form.
            _frmParent = pFrmParent;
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
