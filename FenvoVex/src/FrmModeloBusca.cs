/*
 * A search window base: a filter group with a Filtrar button above a results group in which a grid
 * bound to a BindingSourceDefault is looked up at run time. Every filter request (button, Ctrl+F,
 * F3, the one automatic run on first Shown) goes through btnFiltrar_Click_Local, which resets the
 * list position and calls the virtual btnFiltrar_Click. Confirming with btnInAlt_Click records the
 * current item, hands a clone or a list of clones to the base handler, then ends the dialog or
 * hides the window. Closing a non-modal instance only hides it, so the same window, results and
 * scroll position come back on the next show.
 */
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace FenvoVex
{
    [ToolboxItem(true)]
    [DesignTimeVisible(true)]
    [DefaultEvent("btnInAltClick_user")]
    public partial class FrmModeloBusca : FrmModeloSimple
    {
        /// <summary>
        /// Backs AbreFiltrado_User; together with _jahFiltrou it makes OnShown filter automatically
        /// at most once per instance.
        /// </summary>
        private bool _abreFiltrado;
        /// <summary>
        /// Set by OnShown and by every btnFiltrar_Click, so a search run before the window is first
        /// shown also cancels the automatic one.
        /// </summary>
        private bool _jahFiltrou;
        /// <summary>
        /// Captured from the list's Current in btnInAlt_Click; RemoveUltimoSelecionado and
        /// SubstituiUltimoSelecionado locate it again by IndexOf.
        /// </summary>
        private object _itemSelecionado;
        /// <summary>
        /// Saved when a non-modal window is hidden or an item is confirmed, restored in OnShown; 0
        /// means nothing is restored, since row 0 is the grid's own start.
        /// </summary>
        private int _lastValueFirstDisplayedScrollingRowIndex;
        private FrmDefault _frmOwner;
        /// <summary>
        /// Set in OnKeyDown and read by the OnKeyPress that follows, so the character of a handled
        /// shortcut is swallowed.
        /// </summary>
        private bool _handled;

        public FrmModeloBusca() : base(Eoperacao.Ok)
        {
            InitializeComponent();
            MinimizeBox = false;
        }

        public FrmModeloBusca(Eoperacao pOperacao) : base(pOperacao)
        {
            InitializeComponent();
            _operacao = pOperacao;
            MinimizeBox = false;
        }

        [Description("Rafael: Se no evento load deve ser executado o filtro automáticamente")]
        [DisplayName("[AbreFiltrado_User]")]
        [DefaultValue(false)]
        [Browsable(true)]
        public bool AbreFiltrado_User
        {
            get
            {
                return _abreFiltrado;
            }
            set
            {
                _abreFiltrado = value;
            }
        }

        [Browsable(false)]
        public int CountResults
        {
            get
            {
                // With no bound grid in the results group the count is 0, so btnFiltrar_Click
                // neither moves focus nor shows results.
                var bindingSource = GetBindingSource();
                if (bindingSource != null)
                {
                    return bindingSource.Count;
                }

                return 0;
            }
        }

        [DisplayName("[MultiSelect_User]")]
        [Description("Se a busca permitirá selecionar mais de um item")]
        [DefaultValue(false)]
        public bool MultiSelect_User
        {
            get
            {
                var dataGridViewBusca = GetDataGridViewBusca();
                // Reads false and ignores writes while the results group holds no
                // DataGridViewBusca, so a value set before the grid is added is lost.
                return dataGridViewBusca?.MultiSelect == true;
            }
            set
            {
                var dataGridViewBusca = GetDataGridViewBusca();
                if (dataGridViewBusca != null)
                {
                    dataGridViewBusca.MultiSelect = value;
                }
            }
        }

        [DisplayName("[BtnInAlt_Default]")]
        [Description("Se o usuário utilizará a execução padrão para o btnInAltClick")]
        [DefaultValue(true)]
        public bool BtnInAlt_Default
        {
            get
            {
                return _btnInAlt_Default;
            }
            set
            {
                _btnInAlt_Default = value;
            }
        }
        private bool _btnInAlt_Default = true;

        [DisplayName("[FrmOwner]")]
        [Description("Rafael: Form a qual esta intância é a busca")]
        [DefaultValue(true)]
        public FrmDefault FrmOwner
        {
            get
            {
                return _frmOwner;
            }
            set
            {
                _frmOwner = value;
            }
        }

        [DisplayName("[HideOnBtnInAlt]")]
        [Description("Rafael: Se o form deve executar Hide() após o método btnInAlt_Click")]
        [DefaultValue(true)]
        public bool HideOnBtnInAlt
        {
            get
            {
                return _hideOnBtnInAlt;
            }
            set
            {
                _hideOnBtnInAlt = value;
            }
        }
        private bool _hideOnBtnInAlt = true;

        /// <summary>
        /// Scans the results group's children for a DataGridViewDefault or subclass whose
        /// DataSource is exactly a BindingSourceDefault, returning the first match or null; each
        /// call rescans, and callers call it repeatedly.
        /// </summary>
        public BindingSourceDefault GetBindingSource()
        {
            if (gbxResultadosBusca.Controls.Count > 0)
            {
                foreach (Control c in gbxResultadosBusca.Controls)
                {
                    if (c.GetType().Equals(typeof(DataGridViewDefault)) || c.GetType().IsSubclassOf(typeof(DataGridViewDefault)))
                    {
                        if (((DataGridViewDefault)c).DataSource != null && ((DataGridViewDefault)c).DataSource.GetType().Equals(typeof(BindingSourceDefault)))
                        {
                            return (BindingSourceDefault)((DataGridViewDefault)c).DataSource;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Matches the exact type only: a grid derived from DataGridViewBusca is not found and this
        /// returns null.
        /// </summary>
        public DataGridViewBusca GetDataGridViewBusca()
        {
            if (gbxResultadosBusca.Controls.Count > 0)
            {
                foreach (Control c in gbxResultadosBusca.Controls)
                {
                    if (c.GetType().Equals(typeof(DataGridViewBusca)))
                    {
                        return (DataGridViewBusca)c;
                    }
                }
            }
            return null;
        }

        public ButtonDefault GetBtnFiltrar()
        {
            return btnFiltrar;
        }

        public GroupBox GetGroupBoxFiltros()
        {
            return gbxFiltros;
        }

        /// <summary>
        /// The base version ignores pValor and just runs the normal filter path.
        /// </summary>
        public virtual void FiltrarDefault(string pValor)
        {
            btnFiltrar_Click_Local(null, null);
        }

        public void SelecionarGridBusca()
        {
            // Moves focus forward through tab stops from the button, into nested controls and
            // wrapping around, so it lands on the results grid when that is next in tab order.
            SelectNextControl(btnFiltrar, true, true, true, true);
        }

        /// <summary>
        /// Nothing happens when there is no list or the recorded item is not in it (IndexOf gives
        /// -1); removal errors are shown in a box and not rethrown.
        /// </summary>
        public virtual void RemoveUltimoSelecionado()
        {
            if (GetBindingSource() != null)
            {
                int index = GetBindingSource().IndexOf(_itemSelecionado);
                if (index >= 0)
                {
                    try
                    {
                        GetBindingSource().RemoveAt(index);
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        public virtual void SubstituiUltimoSelecionado(object pNovoObjeto)
        {
            if (_itemSelecionado != null)
            {
                if (GetBindingSource() != null)
                {
                    int index = GetBindingSource().IndexOf(_itemSelecionado);
                    if (index >= 0)
                    {
                        try
                        {
                            // _itemSelecionado is updated too, so a later replace or remove
                            // targets the new object at the same index.
                            GetBindingSource()[index] = pNovoObjeto;
                            _itemSelecionado = pNovoObjeto;
                        }
                        catch (Exception e)
                        {
                            MessageBox.Show(e.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Selecting an item absent from the list throws, but with no binding source the call does
        /// nothing.
        /// </summary>
        public virtual void SetItemSelecionado(object pItem)
        {
            if (GetBindingSource() != null)
            {
                int index = GetBindingSource().IndexOf(pItem);
                if (index >= 0)
                {
                    _itemSelecionado = pItem;
                    GetBindingSource().Position = index;
                }
                else
                {
                    throw new Exception("Item informado não está na lista de busca.");
                }
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Owner != null)
            {
                // IsSubclassOf is false for FrmDefault itself, so only owners of a derived type
                // are told about the visibility change.
                if (Owner.GetType().IsSubclassOf(typeof(FrmDefault)))
                    ((FrmDefault)Owner).FormBuscaVisible(Visible);
            }
            base.OnVisibleChanged(e);
        }

        protected override void OnShown(EventArgs e)
        {
            try
            {
                // The saved row can exceed the rows of new results, or the grid can be missing;
                // either failure is ignored and the grid keeps its own scroll.
                if (_lastValueFirstDisplayedScrollingRowIndex != 0)
                {
                    GetDataGridViewBusca().FirstDisplayedScrollingRowIndex = _lastValueFirstDisplayedScrollingRowIndex;
                }
            }
            catch { }

            // The automatic search runs only when ClsFenvoVex reports an instance, so it is skipped
            // otherwise, for example in the designer.
            if (ClsFenvoVex.TemInstancia)
            {
                if (_abreFiltrado && !_jahFiltrou)
                {
                    btnFiltrar_Click_Local(null, null);
                    _jahFiltrou = true;
                }
            }

            base.OnShown(e);
        }

        private void btnFiltrar_Click_Local(object sender, EventArgs e)
        {
            // The wait cursor stays if btnFiltrar_Click throws, because the reset below is not in
            // a finally.
            Cursor = Cursors.WaitCursor;
            // Mono's grid moves to the old position in the new results as they replace the list,
            // and fails ('y') when a shorter result has no row there (a second search of a reused
            // window): the search starts from the first row.
            if (GetBindingSource() != null && GetBindingSource().Count > 0)
                GetBindingSource().Position = 0;
            btnFiltrar_Click(sender, e);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Base behaviour: mark as filtered, focus the grid when there are results and put the
        /// result count in the results group's title.
        /// </summary>
        public virtual void btnFiltrar_Click(object sender, EventArgs e)
        {
            _jahFiltrou = true;
            if (CountResults > 0)
            {
                SelecionarGridBusca();
            }
            gbxResultadosBusca.AtualizarTituloComQuantidade(CountResults);
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Only a non-modal window with a grid is kept: the close is cancelled and the window
            // hidden; a modal one closes normally.
            if (GetDataGridViewBusca() != null && !Modal)
            {
                _lastValueFirstDisplayedScrollingRowIndex = GetDataGridViewBusca().FirstDisplayedScrollingRowIndex;
                Hide();
                e.Cancel = true;
            }
            base.OnClosing(e);
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // Recorded even when the default handling is off, so replace and remove still work
            // afterwards.
            if (GetBindingSource() != null) _itemSelecionado = GetBindingSource().Current;
            if (_btnInAlt_Default)
            {
                try
                {
                    // Any exception here, such as a missing grid or an item not implementing
                    // IFrmModeloBuscaItem, ends in the information box below.
                    if (!GetDataGridViewBusca().MultiSelect)
                    {
                        if (GetBindingSource().Current == null) throw new Exception("Nenhum item selecionado");

                        // A clone is passed as the sender, so the receiver does not hold the
                        // object that stays in the search list.
                        object lIBusca = ((IFrmModeloBuscaItem)GetBindingSource().Current).Clone();
                        base.btnInAlt_Click(lIBusca, e);
                    }
                    else
                    {
                        if (GetDataGridViewBusca().ItensSelecionados.Count == 0)
                        {
                            throw new Exception("Nenhum item selecionado");
                        }

                        List<IFrmModeloBuscaItem> lLista = new List<IFrmModeloBuscaItem>();

                        foreach (object obj in GetDataGridViewBusca().ItensSelecionados)
                        {
                            lLista.Add(((IFrmModeloBuscaItem)obj).Clone());
                        }

                        base.btnInAlt_Click(lLista, e);

                        // Selections are cleared only after the base handler received the list, so
                        // the next multi-select starts empty.
                        GetDataGridViewBusca().SelecionarItens(false);
                    }
                }
                catch (Exception ex)
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Returning here skips saving the scroll and hiding: the window stays open on
                    // the same results.
                    return;
                }
            }
            else
            {
                base.btnInAlt_Click(sender, e);
            }
            DataGridViewBusca dgvBusca = GetDataGridViewBusca();
            if (dgvBusca != null)
            {
                _lastValueFirstDisplayedScrollingRowIndex = dgvBusca.FirstDisplayedScrollingRowIndex;
            }
            if (_hideOnBtnInAlt)
            {
                // A dialog ends through its result (Mono left its owner disabled after a Hide).
                if (Modal)
                    DialogResult = DialogResult.OK;
                else
                    Hide();
            }
        }

        /// <summary>
        /// Ctrl+F, or F3 without Ctrl, runs the filter; Ctrl+F3 does not, since the Control branch
        /// checks only F.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            _handled = false;
            if (e.Control)
            {
                if (e.KeyCode == Keys.F)
                {
                    btnFiltrar_Click_Local(null, null);
                    _handled = true;
                }
            }
            else
            {
                if (e.KeyCode == Keys.F3)
                {
                    btnFiltrar_Click_Local(null, null);
                    _handled = true;
                }
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Uses the flag from the preceding KeyDown, so only the key press tied to a handled
            // shortcut is marked Handled.
            e.Handled = _handled;
            base.OnKeyPress(e);
        }
    }
}
