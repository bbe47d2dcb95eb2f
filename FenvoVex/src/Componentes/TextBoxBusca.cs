/*
 * Edits the search text of a UserControlBusca, which must be its Parent because each menu action
 * casts Parent to that type. Its right-click menu holds three items. Buscar asks the parent to
 * search again through txtBusca_TextChanged. Visualizar and Limpar show a wait cursor on the
 * parent's form while calling the one handler stored for each. The menu items follow ReadOnly
 * through OnReadOnlyChanged, which ExecuteFormParentShow runs again once the form shows.
 */
using System;
using System.Windows.Forms;
using FenvoVex;
using System.ComponentModel;

namespace FenvoVex.Componentes
{
    [ToolboxItem(false)]
    public class TextBoxBusca : TextBoxDefault
    {
        #region Variaveis Globais
        internal EventHandler _visualizar_User;
        internal EventHandler _limpar_User;
        public ToolStripMenuItemDefault buscar;
        private ToolStripMenuItemDefault _visualizar;
        private ToolStripMenuItemDefault _limpar;
        private int _selectStartKeyDown;
        private ToolTipDefault ttpDefault;
        #endregion

        #region Comportamentos herdados

        [Description("Lucas: evento executado ao clicar em Visualizar ou utilizar a respectiva tecla de atalho do Text")]
        [DisplayName("[Visualizar_User]")]
        public event EventHandler Visualizar_User
        {
            // Only one handler is kept. Adding replaces it and enables Visualizar, and removing
            // clears it, whatever handler is passed, and disables the item.
            add
            {
                _visualizar_User = value;
                _visualizar.Enabled = true;
            }
            remove
            {
                _visualizar_User = null;
                _visualizar.Enabled = false;
            }
        }

        [Description("Lucas: evento executado ao clicar em limpar ou utilizar a respectiva tecla de atalho")]
        [DisplayName("[Limpar_User]")]
        public event EventHandler Limpar_User
        {
            // Limpar is enabled only while the box is editable, which Limpar and OnReadOnlyChanged
            // also require.
            add
            {
                _limpar_User = value;
                _limpar.Enabled = !ReadOnly;
            }
            remove
            {
                _limpar_User = null;
                _limpar.Enabled = false;
            }
        }
        #endregion

        [Browsable(false)]
        public bool TextSincronizado
        {
            // With no parent the text counts as in sync. When the parent holds no bound value,
            // only blank or whitespace text is in sync. Otherwise the text must equal the bound
            // text exactly, so a bound "12" against a typed "12 " gives false.
            get
            {
                if (this.Parent != null)
                {
                    if (!((UserControlBusca)this.Parent).TemValorAmarradoText)
                    {
                        if (this.Text.Trim().Length > 0)
                            return false;
                        return true;
                    }
                    else if (this.Text != ((UserControlBusca)this.Parent).ValorAmarradoText)
                        return false;
                    return true;
                }
                return true;
            }
        }
        public TextBoxBusca()
        {
            DoubleBuffered = true;
            buscar = new ToolStripMenuItemDefault("Buscar", FenvoVex.Properties.Resources.zoom, Buscar, ClsConfig.ShortcutKeyTextBoxBuscaBuscar);
            _visualizar = new ToolStripMenuItemDefault("Visualizar", FenvoVex.Properties.Resources.eye_16, Visualizar, ClsConfig.ShortcutKeyTextBoxBuscaVisualizar);
            _limpar = new ToolStripMenuItemDefault("Limpar", FenvoVex.Properties.Resources.delete, Limpar, Keys.Delete);
            _limpar.ShortcutKeyDisplayString = "Del";
            this.ContextMenuStrip = new ContextMenuStripDefault();
            ContextMenuStripBehavior.AddItem(buscar);
            ContextMenuStripBehavior.AddItem(_visualizar);
            ContextMenuStripBehavior.AddItem(_limpar);
            ttpDefault = new ToolTipDefault();
            // Replaces the required-field formatting set by the base constructor with one that
            // applies nothing.
            formatarCampoObrigatorio = new Behaviors.FormatarCampoObrigatorio.ClsFormatarCampoObrigatorioNoApply();
            Multiline = false;
        }


        protected override bool IsInputKey(Keys keyData)
        {
            // As an input key, Tab reaches OnKeyDown, where the base class runs its Enter/Tab
            // behavior, instead of moving focus.
            return keyData == Keys.Tab || base.IsInputKey(keyData);
        }

        #region Eventos

        internal void Buscar(object sender, EventArgs e)
        {
            // Does nothing while the box is read-only or disabled. The parent's handler gets a
            // null sender and null arguments.
            if (!ReadOnly && Enabled)
                ((UserControlBusca)this.Parent).txtBusca_TextChanged(null, null);
        }
        private void Visualizar(object sender, EventArgs e)
        {
            ((UserControlBusca)this.Parent).ParentForm.Cursor = Cursors.WaitCursor;
            if (_visualizar_User != null)
                _visualizar_User(this, e);
            ((UserControlBusca)this.Parent).ParentForm.Cursor = Cursors.Default;
        }
        private void Limpar(object sender, EventArgs e)
        {
            ((UserControlBusca)this.Parent).ParentForm.Cursor = Cursors.WaitCursor;
            // The handler is skipped while the box is read-only, even when reached through the
            // Delete shortcut.
            if (_limpar_User != null && !ReadOnly)
                _limpar_User(this, e);
            ((UserControlBusca)this.Parent).ParentForm.Cursor = Cursors.Default;
        }
        protected override void OnReadOnlyChanged(EventArgs e)
        {
            buscar.Enabled = !ReadOnly;
            _limpar.Enabled = _limpar_User != null && !ReadOnly;
            base.OnReadOnlyChanged(e);
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Right)
            {
                this.Focus(); //Isto é necessario para que os métodos da toolstripmenu funcione 
            }
            base.OnMouseDown(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            _selectStartKeyDown = SelectionStart;
            base.OnKeyDown(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
        }

        /// <summary>
        /// Mode Never keeps typing from writing into the bound source. Doing this on each
        /// binding-context change also covers a Text binding that is added later.
        /// </summary>
        protected override void OnBindingContextChanged(EventArgs e)
        {
            //Desativa a atualização automática do binding!
            if (DataBindings["Text"] != null)
                DataBindings["Text"].DataSourceUpdateMode = DataSourceUpdateMode.Never;
            base.OnBindingContextChanged(e);
        }
        public override void ExecuteFormParentShow(FrmDefault pFrmParent)
        {
            base.ExecuteFormParentShow(pFrmParent);
            // Runs the ReadOnly update again with null arguments, so the menu items match the
            // state after the form shows.
            OnReadOnlyChanged(null);
        }
        #endregion
    }
}
