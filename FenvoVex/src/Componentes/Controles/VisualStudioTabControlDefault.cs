/*
 * A tab control with a fixed colour skin that adds keyboard tab cycling, Enter handling and
 * state-driven enabling for the application's forms. Ctrl+Left and Ctrl+Right move between pages
 * with wrap-around. Enter is handed to a press-enter behavior together with the parent form that
 * FormParentLoad stored, so FormParentLoad has to run before Enter can pass a form. AtualizaEstado
 * enables or disables the control from the state of a FrmModeloFull. It keeps the default Enabled
 * value, whether the last state was Inativo and whether it is the first call in fields shared
 * across calls.
 */
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using FenvoVex.Componentes.Behaviors.PressionarEnter;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenvoVex.Componentes.Controles
{
    public class VisualStudioTabControlDefault : VisualStudioTabControl.VisualStudioTabControl, IControlDefault, IComponentDefault
    {
        private EventHandler _autoStateChanged_User;
        private EventHandler _valueChanged_User;
        private bool _enabledDefault;
        private ClsContextMenuStripBehavior _contextMenuStripBehavior;

        private EventHandler _formParentShow_User;
        private FrmDefault _frmParent;

        public bool EnabledAnteriorBusca { get; set; }
        private bool _autoState_User = true;
        private ClsPressionarEnter _pressionarEnter = new ClsPressionarEnterTAB();
        private bool _primeiroAtualizaEstado = true;
        private bool _estadoInativo;

        public VisualStudioTabControlDefault()
        {
            // Sets a fixed palette: the inner area and selected tab are white, the outer area and
            // the hovered and unselected tabs use the system control colour, and borders are dark.
            // Each gradient's start and end are equal, so tabs are painted in a single colour.
            this.DoubleBuffered = true;
            this.Skin.TabControl.InnerBackColor = Color.White;
            this.Skin.TabControl.InnerBorderColor = SystemColors.ControlDark;
            this.Skin.TabControl.OuterBackColor = SystemColors.Control;
            this.Skin.TabControl.OuterBorderColor = SystemColors.ControlDark;
            ((VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabControlSkin.TabPageSkin.DefaultTabPageSkin)this.Skin.TabPage.MouseHoverTabPage).GradientSettings.StartColor = SystemColors.Control;
            ((VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabControlSkin.TabPageSkin.DefaultTabPageSkin)this.Skin.TabPage.MouseHoverTabPage).GradientSettings.EndColor = SystemColors.Control;
            ((VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabControlSkin.TabPageSkin.DefaultTabPageSkin)this.Skin.TabPage.SelectedTabPage).GradientSettings.StartColor = Color.White;
            ((VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabControlSkin.TabPageSkin.DefaultTabPageSkin)this.Skin.TabPage.SelectedTabPage).GradientSettings.EndColor = Color.White;
            this.Skin.TabPage.UnselectedTabPage.GradientSettings.StartColor = SystemColors.Control;
            this.Skin.TabPage.UnselectedTabPage.GradientSettings.EndColor = SystemColors.Control;
        }

        /// <summary>
        /// This control has no border object to offer, so callers get null.
        /// </summary>
        public BorderDefault GetBorda()
        {
            return null;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Tab cycling applies only when at least one page exists and Ctrl is held without
            // Shift or Alt; every other key goes to the base handler.
            if (TabPages != null && TabPages.Count > 0)
            {
                KeyEventArgs ke = new KeyEventArgs(keyData);
                if (ke.Control && !ke.Shift && !ke.Alt)
                {
                    switch (ke.KeyValue)
                    {
                        case (int)System.Windows.Forms.Keys.Left:
                            // Wraps around: with 3 pages, Ctrl+Left on index 0 selects index 2,
                            // and Ctrl+Right on index 2 selects index 0.
                            if (SelectedIndex.Equals(0))
                            {
                                this.SelectedTabPage = (VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage)TabPages[TabPages.Count - 1];
                            }
                            else
                            {
                                this.SelectedTabPage = (VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage)TabPages[this.SelectedIndex - 1];
                            }
                            // Returning true consumes the key, so the base control does not act on
                            // it as well.
                            return true;
                        case (int)System.Windows.Forms.Keys.Right:
                            if (SelectedTabPage.Equals(TabPages[TabPages.Count - 1]))
                            {
                                this.SelectedTabPage = (VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage)TabPages[0];
                            }
                            else
                            {
                                this.SelectedTabPage = (VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage)TabPages[this.SelectedIndex + 1];
                            }
                            return true;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Enter with no modifiers, while this control itself has focus, goes to the
        /// ClsPressionarEnterTAB behavior with the stored parent form; the key is still passed on
        /// to the base handler afterwards.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs ke)
        {
            // Pressiona enter
            if (this.Focused && !ke.Control && !ke.Shift && !ke.Alt && ke.KeyCode == Keys.Return)
                _pressionarEnter.PressionarEnter(this, _frmParent);

            base.OnKeyDown(ke);
        }

        [DisplayName("[ContextMenuStripBehavior]")]
        [Description("O objeto que controla o comportamento para o ContextMenuStrip do componente")]
        public ClsContextMenuStripBehavior ContextMenuStripBehavior
        {
            get { return _contextMenuStripBehavior; }
        }

        [Description("Renato: obtém ou atualiza se o componente terá o estado alterado automaticamente")]
        [DisplayName("[AutoState_User]")]
        public bool AutoState_User
        {
            get { return _autoState_User; }
            set
            {
                // Every assignment notifies the single handler set through
                // SetAutoStateChanged_User, with null event args, even when the value does not
                // change.
                _autoState_User = value;
                if (_autoStateChanged_User != null)
                    _autoStateChanged_User(this, null);
            }
        }

        public void AtualizaEstado(object sender, EventArgs e)
        {
            // Only a FrmModeloFull or a subclass of it changes the control; any other sender only
            // clears the first-call flag.
            if (sender.GetType().IsSubclassOf(typeof(FrmModeloFull)) || sender.GetType().Equals(typeof(FrmModeloFull)))
            {
                if (((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo)
                {
                    // Saves Enabled only on the move into Inativo; on repeated Inativo calls the
                    // control is already disabled, and saving again would record false.
                    if (!_estadoInativo)
                        _enabledDefault = this.Enabled;

                    // Returns to the first page before the control is disabled.
                    if (TabPages != null && TabPages.Count > 0)
                        SelectedTabPage = (VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage)TabPages[0];

                    this.Enabled = false;
                }
                else if (!_autoState_User)
                {
                    // With AutoState_User off, the first call records Enabled as the default and
                    // later calls restore it; entering Inativo also overwrites that default.
                    if (_primeiroAtualizaEstado)
                        _enabledDefault = this.Enabled;
                    else
                        this.Enabled = _enabledDefault;
                }
                else
                {
                    // With AutoState_User on, each of these four states enables the control; any
                    // state outside them, Inativo excepted because it is handled above, throws.
                    switch (((FrmModeloFull)sender).EstadoAtual)
                    {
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

                    if (Enabled)
                    {
                        // Shows every page, then clears SelectedTabPage and sets it back so the
                        // selection is applied again to the same page after re-enabling; layout is
                        // suspended meanwhile and done once at ResumeLayout.
                        this.SuspendLayout();
                        foreach (VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage page in TabPages)
                            ((Control)page).Show();
                        var oldPage = SelectedTabPage;
                        SelectedTabPage = null;
                        SelectedTabPage = oldPage;
                        this.ResumeLayout(true);
                    }
                }
                // Remembered for the next call, so the Inativo branch can tell a transition from a
                // repeated call.
                _estadoInativo = ((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo;
            }

            // Runs for any sender, so a first call from a sender that is not a FrmModeloFull also
            // ends the first-call phase.
            _primeiroAtualizaEstado = false;
        }

        public void SetAutoStateChanged_User(EventHandler pMethod)
        {
            // Keeps a single handler: each call replaces the previous one with a new delegate
            // wrapping pMethod.
            this._autoStateChanged_User = new EventHandler(pMethod.Invoke);
        }

        public void SetValueChanged_User(EventHandler pMethod)
        {
            this._valueChanged_User = new EventHandler(pMethod.Invoke);
        }

        [Browsable(false)]
        public event EventHandler FormParentShow_User
        {
            // Only one subscriber is kept: adding replaces the stored handler, and removing clears
            // it whatever handler is passed.
            add { _formParentShow_User = value; }
            remove { _formParentShow_User = null; }
        }

        /// <summary>
        /// Raises the stored FormParentShow_User handler with null event args when one is set.
        /// </summary>
        public void ExecuteFormParentShow(FrmDefault pFrmParent)
        {
            // invoca o evento show no form da tela
            if (_formParentShow_User != null)
                _formParentShow_User(this, null);
        }

        public void FormParentLoad(FrmDefault pFrmParent)
        {
            // Stores the form that OnKeyDown later passes to the Enter behavior.
            _frmParent = pFrmParent;
        }

        /// <summary>
        /// The explicit interface event is forwarded to the control's own ContextMenuStripChanged
        /// event.
        /// </summary>
        event EventHandler IControlDefault.ContextMenuStripChanged
        {
            add { this.ContextMenuStripChanged += value; }
            remove { this.ContextMenuStripChanged -= value; }
        }
    }
}
