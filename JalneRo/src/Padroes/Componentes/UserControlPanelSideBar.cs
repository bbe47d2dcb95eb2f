/*
 * Shows a titled side panel whose list view holds one shortcut entry per command of the current
 * screen. Atualizar(Form) builds entries from the command buttons of known form base types, and
 * Atualizar(Control, Form) builds them from the focused control's enclosing tab control and
 * context menu. Both overloads share _owner, _frmOwner and _itens: they call Clear, store the new
 * owner, subscribe to the form's FormClosed so closing it clears the panel, then wrap each command
 * in a ListViewItemSideBar tied to lstAtalhos and this panel. A click on the list returns focus to
 * _owner and clicks the selected entry.
 */
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using JalneRo.Padroes.Componentes.SideBar;
using FenvoVex.Componentes.Controles;

namespace JalneRo.Padroes.Componentes
{
    /// <summary>
    /// Side panel listing the current screen's shortcuts. It holds one entry per command and
    /// rebuilds the list only when the owning form or control changes.
    /// </summary>
    public class UserControlPanelSideBar : UserControlDefault
    {
        /// <summary>
        /// Control whose change triggers a rebuild in Atualizar(Control, Form), and the control
        /// given focus in link_Click; Atualizar(Form) stores the form here too.
        /// </summary>
        Control _owner;
        /// <summary>
        /// Only Atualizar(Form) compares this field, so after Atualizar(ctrl, frm), a call to
        /// Atualizar(frm) with that same form keeps the control's entries.
        /// </summary>
        Form _frmOwner;

        [DisplayName("[Titulo_User]")]
        public string Titulo_User
        {
            get { return lblTitulo.Text; }
            set { lblTitulo.Text = value; }
        }

        System.Drawing.Image _imagemPadrao = Properties.Resources.ball_green_icon_16;
        [DisplayName("[ImagemPadrao_User]")]
        public System.Drawing.Image ImagemPadrao_User
        {
            get { return _imagemPadrao; }
            set { _imagemPadrao = value; }
        }

        public PanelDefault pnlHeader;
        public PanelDefault pnlBody;
        private PanelDefault pnlSuperiorEsquerda;
        private PanelDefault pnlSuperiorDireita;
        private PanelDefault pnlSuperiorMeio;
        public LabelDefault lblTitulo;
        private PanelDefault pnlInferiorMeio;
        private PanelDefault pnlInferiorEsquerda;
        private PanelDefault pnlInferiorDireita;
        private PanelDefault pnlMeioMeio;
        private PanelDefault pnlMeioDireita;
        private PanelDefault pnlMeioEsquerda;
        private ListViewDefault lstAtalhos;

        /// <summary>
        /// Holds the entries in the order the Add methods create them; Clear empties it together
        /// with the list view.
        /// </summary>
        List<ListViewItemSideBar> _itens = new List<ListViewItemSideBar>();

        private System.ComponentModel.IContainer components = null;

        public UserControlPanelSideBar()
        {
            // The click handler is wired after InitializeComponent because lstAtalhos is only
            // created there; subscribing earlier would throw NullReferenceException.
            InitializeComponent();
            lstAtalhos.Click += link_Click;

        }

        /// <summary>
        /// Fills the list from a form. Null, disposing or cross-thread calls are ignored, and
        /// calling again with the same form keeps the existing list.
        /// </summary>
        public void Atualizar(Form pFrmOwner)
        {
            // When InvokeRequired is true the call comes from a thread other than the control's,
            // and it simply returns instead of marshalling to the UI thread.
            if (pFrmOwner != null && !pFrmOwner.Disposing && !InvokeRequired)
            {
                if (pFrmOwner != _frmOwner)//Só altero caso o form mudar.
                {
                    // The old entries are cleared before the owner fields are replaced, because
                    // Clear also nulls those fields.
                    Clear();
                    _owner = pFrmOwner;
                    _frmOwner = pFrmOwner;

                    //Evento que added toda vez para fazer o clear na hora que fecha o forms
                    pFrmOwner.FormClosed += pFrmOwner_FormClosed;

                    // These IsSubclassOf checks do not match the base type itself, so only derived
                    // forms add entries. Each matching check adds its own buttons.
                    if (pFrmOwner.GetType().IsSubclassOf(typeof(FrmModeloRelatorioComFiltro)))
                    {
                        AddButton(((FrmModeloRelatorioComFiltro)pFrmOwner).GetBtnFiltrar(), "Ctrl+F ou F3");
                    }

                    if (pFrmOwner.GetType().IsSubclassOf(typeof(FrmModeloFull)))
                    {
                        // These labels come from the configured ClsConfig keys converted to text,
                        // so changing a configured key changes its label; the filter and exit
                        // entries use fixed text instead.
                        AddButton((Button)((FrmModeloFull)pFrmOwner).GetBtnNovo(), Converter.KeysToString(ClsConfig.ShortcutKeyNovo));
                        AddButton((Button)((FrmModeloFull)pFrmOwner).GetBtnBuscar(), Converter.KeysToString(ClsConfig.ShortcutKeyBuscar));
                        AddButton((Button)((FrmModeloFull)pFrmOwner).GetBtnAlterar(), Converter.KeysToString(ClsConfig.ShortcutKeyAlterar));
                        AddButton((Button)((FrmModeloFull)pFrmOwner).GetBtnCancelar(), Converter.KeysToString(ClsConfig.ShortcutKeyCancelar));
                        AddButton((Button)((FrmModeloFull)pFrmOwner).GetBtnExcluir(), Converter.KeysToString(ClsConfig.ShortcutKeyExcluir));
                        AddButton((Button)((FrmModeloFull)pFrmOwner).GetBtnSalvar(), Converter.KeysToString(ClsConfig.ShortcutKeySalvar));
                        AddButton((Button)((FrmModeloFull)pFrmOwner).GetBtnSair(), "Esc");

                        // The cast to FrmNavigator assumes every FrmModeloFull subclass is also a
                        // FrmNavigator. Otherwise it throws InvalidCastException.
                        AddButton((Button)((FrmNavigator)pFrmOwner).GetBtnMovePrevious(), Converter.KeysToString(ClsConfig.ShortcutKeyMoverAnteriorItemFrmBusca), "Anterior");
                        // The three-argument overload also passes an explicit text for each of the
                        // two navigation entries.
                        AddButton((Button)((FrmNavigator)pFrmOwner).GetBtnMoveNext(), Converter.KeysToString(ClsConfig.ShortcutKeyMoverProximoItemFrmBusca), "Próximo");
                    }
                    if (pFrmOwner.GetType().IsSubclassOf(typeof(FrmModeloBusca)))
                    {
                        AddButton((Button)((FrmModeloBusca)pFrmOwner).GetBtnFiltrar(), "Ctrl+F ou F3");
                    }
                    if (pFrmOwner.GetType().IsSubclassOf(typeof(FrmModeloSimple)))
                    {
                        AddButton((Button)((FrmModeloSimple)pFrmOwner).GetBtnInAlt(), "Ctrl+S");
                        AddButton((Button)((FrmModeloSimple)pFrmOwner).GetBtnSair(), "Esc");
                    }

                }
            }
        }

        /// <summary>
        /// Fills the list from a focused control: previous/next tab entries for its enclosing tab
        /// control, plus its context menu items. List views are skipped because the panel's own
        /// list would otherwise rebuild itself when clicked.
        /// </summary>
        public void Atualizar(Control pOwner, Form pFrmOwner)
        {
            //Adicionado: Não fazer nada caso seja componentes que tem no sidebar que seja lista pois ele não tem nenhum item sendo que tenta ler caso componente abrir.
            if (pOwner != null && !pOwner.GetType().Equals(typeof(ListViewDefault)) && !pOwner.GetType().IsSubclassOf(typeof(ListViewDefault)))
            {
                {
                    if (pOwner != null && !pOwner.Disposing && !InvokeRequired)
                    {
                        // Only the owner is compared here, so a new form with the same control
                        // leaves the list unchanged.
                        if (pOwner != _owner)//Só altero caso o owner mudar.
                        {
                            Clear();
                            _owner = pOwner;
                            _frmOwner = pFrmOwner;

                            //Evento que added toda vez para fazer o clear na hora que fecha o forms
                            if (pFrmOwner != null) pFrmOwner.FormClosed += pFrmOwner_FormClosed;

                            // The search starts at pOwner itself, so a focused TabControlDefault
                            // is its own owner.
                            TabControlDefault _tab = GetTabControlOwner(pOwner);
                            if (_tab != null)
                            {
                                // The false entry is added before the true one, which fixes the
                                // order the two tab entries appear in the list.
                                AddTabControl(_tab, false);
                                AddTabControl(_tab, true);
                            }

                            // Only menus of type ContextMenuStripDefault or derived are read.
                            // Plain ContextMenuStrip menus add nothing.
                            if (pOwner != null && pOwner.ContextMenuStrip != null && (pOwner.ContextMenuStrip.GetType() == typeof(ContextMenuStripDefault) || pOwner.ContextMenuStrip.GetType().IsSubclassOf(typeof(ContextMenuStripDefault))))
                            {
                                // Only items of type ToolStripMenuItemDefault or derived are
                                // taken; separators and other item kinds are skipped.
                                foreach (var v in pOwner.ContextMenuStrip.Items)
                                {
                                    if (v.GetType() == typeof(ToolStripMenuItemDefault) || v.GetType().IsSubclassOf(typeof(ToolStripMenuItemDefault)))
                                    {
                                        if (v.GetType().IsSubclassOf(typeof(ToolStripMenuItemDefault)) || v.GetType() == typeof(ToolStripMenuItemDefault))
                                        {
                                            // The menu's cancel item is left out of the list.
                                            if (v != ((ContextMenuStripDefault)pOwner.ContextMenuStrip).GetCancelarDefault())
                                            {
                                                // Menu entries are added after the two tab entries,
                                                // in the menu's own item order.
                                                AddItem((ToolStripMenuItemDefault)v);
                                            }
                                        }
                                    }
                                }
                            }


                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks up the Parent chain until it finds a TabControlDefault, returning null at the top
        /// of the tree.
        /// </summary>
        TabControlDefault GetTabControlOwner(Control pControl)
        {
            // Each recursion step climbs one Parent level; a top-level form has no Parent, so the
            // walk ends with null there.
            if (pControl == null) return null;
            else if (pControl.GetType().IsSubclassOf(typeof(TabControlDefault)) || pControl.GetType() == typeof(TabControlDefault)) return (TabControlDefault)pControl;

            else return GetTabControlOwner(pControl.Parent);
        }

        /// <summary>
        /// Each owner change adds this handler again, so a form that was the owner several times
        /// runs Clear several times when it closes; after the first run the lists are already
        /// empty.
        /// </summary>
        private void pFrmOwner_FormClosed(object sender, FormClosedEventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Empties both the list view and _itens so they stay in step, and drops the owner
        /// references.
        /// </summary>
        private void Clear()
        {
            // ListView.Clear removes columns as well as items.
            lstAtalhos.Clear();
            _owner = null;
            _frmOwner = null;
            _itens.Clear();
        }

        /// <summary>
        /// Returns the same list instance the panel uses, so callers see later rebuilds and any
        /// change they make affects the panel's entries.
        /// </summary>
        public List<ListViewItemSideBar> Itens
        {
            get { return _itens; }
        }

        void AddButton(Button pOwner, string pAtalho)
        {
            // Each entry receives the list view and this panel. The list view shown in link_Click
            // is the one these entries belong to.
            _itens.Add(new ListViewItemSideBar(lstAtalhos, new ClsOwnerItemSideBarButton(pOwner, pAtalho), this));
        }

        /// <summary>
        /// Same as the two-argument form, plus a text argument passed to the button wrapper.
        /// </summary>
        void AddButton(Button pOwner, string pAtalho, string pText)
        {
            _itens.Add(new ListViewItemSideBar(lstAtalhos, new ClsOwnerItemSideBarButton(pOwner, pAtalho, pText), this));
        }

        /// <summary>
        /// pProximoOuAnterior tells the wrapper which of the two tab entries this is; Atualizar
        /// adds false first and then true for the same tab control.
        /// </summary>
        void AddTabControl(TabControl pOwner, bool pProximoOuAnterior)
        {
            _itens.Add(new ListViewItemSideBar(lstAtalhos, new ClsOwnerItemSideBarTabControl(pOwner, pProximoOuAnterior), this));
        }

        /// <summary>
        /// Each menu item becomes one entry.
        /// </summary>
        void AddItem(ToolStripMenuItemDefault pItem)
        {
            _itens.Add(new ListViewItemSideBar(lstAtalhos, new ClsOwnerItemSideBarToolStripMenuItem(pItem), this));
        }

        /// <summary>
        /// Focus goes back to the owner before the action runs, so the command acts on that control
        /// rather than on the side panel. Only the selected, visible item is clicked. With
        /// MultiSelect off there is at most one.
        /// </summary>
        private void link_Click(object sender, EventArgs e)
        {
            if (_owner != null) _owner.Focus();
            // Every item is cast to ListViewItemSideBar by the foreach, so any other ListViewItem
            // placed in lstAtalhos would throw InvalidCastException here.
            foreach (ListViewItemSideBar v in lstAtalhos.Items)
            {
                // A hidden entry is never clicked, even if it is selected.
                if (v.Visible)
                {
                    if (lstAtalhos.SelectedItems.Contains(v)) v.Click();
                }
            }
        }

        #region InitializeComponent


        /// <summary>
        /// The components container is disposed only when disposing is true, and base.Dispose is
        /// always called afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a header docked to the top, holding the centred title label, and a body that
        /// fills the rest, where thin border panels frame lstAtalhos. pnlBody is added before
        /// pnlHeader, and WinForms docks the last-added control first, so the header takes the top
        /// 24 pixels and the body gets the remaining 255 of the 279-pixel height. Layout is
        /// suspended while the children are configured and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserControlPanelSideBar));
            this.pnlBody = new FenvoVex.Componentes.PanelDefault();
            this.pnlInferiorDireita = new FenvoVex.Componentes.PanelDefault();
            this.pnlMeioMeio = new FenvoVex.Componentes.PanelDefault();
            this.lstAtalhos = new FenvoVex.Componentes.Controles.ListViewDefault();
            this.pnlMeioDireita = new FenvoVex.Componentes.PanelDefault();
            this.pnlMeioEsquerda = new FenvoVex.Componentes.PanelDefault();
            this.pnlInferiorMeio = new FenvoVex.Componentes.PanelDefault();
            this.pnlInferiorEsquerda = new FenvoVex.Componentes.PanelDefault();
            this.pnlHeader = new FenvoVex.Componentes.PanelDefault();
            this.pnlSuperiorEsquerda = new FenvoVex.Componentes.PanelDefault();
            this.pnlSuperiorDireita = new FenvoVex.Componentes.PanelDefault();
            this.pnlSuperiorMeio = new FenvoVex.Componentes.PanelDefault();
            this.lblTitulo = new FenvoVex.Componentes.LabelDefault();
            this.pnlBody.SuspendLayout();
            this.pnlMeioMeio.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.pnlSuperiorMeio.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBody
            // 
            this.pnlBody.AutoState_User = true;
            this.pnlBody.BackColor = System.Drawing.Color.Transparent;
            this.pnlBody.Controls.Add(this.pnlInferiorDireita);
            this.pnlBody.Controls.Add(this.pnlMeioMeio);
            this.pnlBody.Controls.Add(this.pnlMeioDireita);
            this.pnlBody.Controls.Add(this.pnlMeioEsquerda);
            this.pnlBody.Controls.Add(this.pnlInferiorMeio);
            this.pnlBody.Controls.Add(this.pnlInferiorEsquerda);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(0, 24);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(255, 255);
            this.pnlBody.TabIndex = 1;
            // 
            // pnlInferiorDireita
            // 
            this.pnlInferiorDireita.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlInferiorDireita.AutoState_User = true;
            this.pnlInferiorDireita.BackColor = System.Drawing.Color.Transparent;
            this.pnlInferiorDireita.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlInferiorDireita.BackgroundImage")));
            this.pnlInferiorDireita.Location = new System.Drawing.Point(249, 247);
            this.pnlInferiorDireita.Margin = new System.Windows.Forms.Padding(0);
            this.pnlInferiorDireita.Name = "pnlInferiorDireita";
            this.pnlInferiorDireita.Size = new System.Drawing.Size(5, 7);
            this.pnlInferiorDireita.TabIndex = 5;
            // 
            // pnlMeioMeio
            // 
            this.pnlMeioMeio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMeioMeio.AutoState_User = true;
            this.pnlMeioMeio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(246)))), ((int)(((byte)(252)))));
            this.pnlMeioMeio.Controls.Add(this.lstAtalhos);
            this.pnlMeioMeio.Location = new System.Drawing.Point(2, 1);
            this.pnlMeioMeio.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMeioMeio.Name = "pnlMeioMeio";
            this.pnlMeioMeio.Size = new System.Drawing.Size(251, 246);
            this.pnlMeioMeio.TabIndex = 8;
            // 
            // lstAtalhos
            // 
            this.lstAtalhos.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lstAtalhos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstAtalhos.AutoState_User = true;
            this.lstAtalhos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(246)))), ((int)(((byte)(252)))));
            this.lstAtalhos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstAtalhos.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lstAtalhos.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lstAtalhos.Location = new System.Drawing.Point(10, 5);
            this.lstAtalhos.Margin = new System.Windows.Forms.Padding(0);
            this.lstAtalhos.MultiSelect = false;
            this.lstAtalhos.Name = "lstAtalhos";
            this.lstAtalhos.Size = new System.Drawing.Size(231, 238);
            this.lstAtalhos.TabIndex = 1;
            this.lstAtalhos.TabStop = false;
            this.lstAtalhos.UseCompatibleStateImageBehavior = false;
            this.lstAtalhos.View = System.Windows.Forms.View.SmallIcon;
            // 
            // pnlMeioDireita
            // 
            this.pnlMeioDireita.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMeioDireita.AutoState_User = true;
            this.pnlMeioDireita.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(178)))), ((int)(((byte)(227)))));
            this.pnlMeioDireita.Location = new System.Drawing.Point(253, 0);
            this.pnlMeioDireita.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMeioDireita.Name = "pnlMeioDireita";
            this.pnlMeioDireita.Size = new System.Drawing.Size(1, 248);
            this.pnlMeioDireita.TabIndex = 7;
            // 
            // pnlMeioEsquerda
            // 
            this.pnlMeioEsquerda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlMeioEsquerda.AutoState_User = true;
            this.pnlMeioEsquerda.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(178)))), ((int)(((byte)(227)))));
            this.pnlMeioEsquerda.Location = new System.Drawing.Point(1, 0);
            this.pnlMeioEsquerda.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMeioEsquerda.Name = "pnlMeioEsquerda";
            this.pnlMeioEsquerda.Size = new System.Drawing.Size(1, 247);
            this.pnlMeioEsquerda.TabIndex = 6;
            // 
            // pnlInferiorMeio
            // 
            this.pnlInferiorMeio.AllowDrop = true;
            this.pnlInferiorMeio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlInferiorMeio.AutoState_User = true;
            this.pnlInferiorMeio.BackColor = System.Drawing.Color.Transparent;
            this.pnlInferiorMeio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlInferiorMeio.BackgroundImage")));
            this.pnlInferiorMeio.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlInferiorMeio.Location = new System.Drawing.Point(6, 247);
            this.pnlInferiorMeio.Margin = new System.Windows.Forms.Padding(0);
            this.pnlInferiorMeio.Name = "pnlInferiorMeio";
            this.pnlInferiorMeio.Size = new System.Drawing.Size(243, 7);
            this.pnlInferiorMeio.TabIndex = 4;
            // 
            // pnlInferiorEsquerda
            // 
            this.pnlInferiorEsquerda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlInferiorEsquerda.AutoState_User = true;
            this.pnlInferiorEsquerda.BackColor = System.Drawing.Color.Transparent;
            this.pnlInferiorEsquerda.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlInferiorEsquerda.BackgroundImage")));
            this.pnlInferiorEsquerda.Location = new System.Drawing.Point(1, 247);
            this.pnlInferiorEsquerda.Margin = new System.Windows.Forms.Padding(0);
            this.pnlInferiorEsquerda.Name = "pnlInferiorEsquerda";
            this.pnlInferiorEsquerda.Size = new System.Drawing.Size(5, 7);
            this.pnlInferiorEsquerda.TabIndex = 3;
            // 
            // pnlHeader
            // 
            this.pnlHeader.AutoState_User = true;
            this.pnlHeader.BackColor = System.Drawing.Color.Transparent;
            this.pnlHeader.Controls.Add(this.pnlSuperiorEsquerda);
            this.pnlHeader.Controls.Add(this.pnlSuperiorDireita);
            this.pnlHeader.Controls.Add(this.pnlSuperiorMeio);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(255, 24);
            this.pnlHeader.TabIndex = 0;
            // 
            // pnlSuperiorEsquerda
            // 
            this.pnlSuperiorEsquerda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlSuperiorEsquerda.AutoState_User = true;
            this.pnlSuperiorEsquerda.BackColor = System.Drawing.Color.Transparent;
            this.pnlSuperiorEsquerda.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSuperiorEsquerda.BackgroundImage")));
            this.pnlSuperiorEsquerda.Location = new System.Drawing.Point(1, 1);
            this.pnlSuperiorEsquerda.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSuperiorEsquerda.Name = "pnlSuperiorEsquerda";
            this.pnlSuperiorEsquerda.Size = new System.Drawing.Size(5, 24);
            this.pnlSuperiorEsquerda.TabIndex = 2;
            // 
            // pnlSuperiorDireita
            // 
            this.pnlSuperiorDireita.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSuperiorDireita.AutoState_User = true;
            this.pnlSuperiorDireita.BackColor = System.Drawing.Color.Transparent;
            this.pnlSuperiorDireita.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSuperiorDireita.BackgroundImage")));
            this.pnlSuperiorDireita.Location = new System.Drawing.Point(249, 1);
            this.pnlSuperiorDireita.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSuperiorDireita.Name = "pnlSuperiorDireita";
            this.pnlSuperiorDireita.Size = new System.Drawing.Size(5, 24);
            this.pnlSuperiorDireita.TabIndex = 5;
            // 
            // pnlSuperiorMeio
            // 
            this.pnlSuperiorMeio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSuperiorMeio.AutoState_User = true;
            this.pnlSuperiorMeio.BackColor = System.Drawing.Color.Transparent;
            this.pnlSuperiorMeio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSuperiorMeio.BackgroundImage")));
            this.pnlSuperiorMeio.Controls.Add(this.lblTitulo);
            this.pnlSuperiorMeio.Location = new System.Drawing.Point(6, 1);
            this.pnlSuperiorMeio.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSuperiorMeio.Name = "pnlSuperiorMeio";
            this.pnlSuperiorMeio.Size = new System.Drawing.Size(243, 24);
            this.pnlSuperiorMeio.TabIndex = 4;
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoState_User = true;
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(243, 24);
            this.lblTitulo.TabIndex = 3;
            this.lblTitulo.Text = "Atalhos";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UserControlPanelSideBar
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.pnlHeader);
            this.Name = "UserControlPanelSideBar";
            this.Size = new System.Drawing.Size(255, 279);
            this.pnlBody.ResumeLayout(false);
            this.pnlMeioMeio.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.pnlSuperiorMeio.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
