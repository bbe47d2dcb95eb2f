// Stand-in for ObjectListView (namespace BrightIdeasSoftware), which no registry serves: a WinForms
// ListView that lists model objects in its OLVColumns (value by AspectGetter or AspectName, image
// key by ImageGetter), groups them by the first column's group key when ShowGroups is on, raises
// CellClick / CellRightClick / GroupTaskClicked with the clicked model, and, when owner drawn,
// hands the drawing to the column renderers and the ItemRenderer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public delegate object AspectGetterDelegate(object rowObject);
    public delegate object ImageGetterDelegate(object rowObject);
    public delegate object GroupKeyGetterDelegate(object rowObject);
    public delegate string GroupKeyToTitleConverterDelegate(object groupKey);
    public delegate string CellToolTipGetterDelegate(OLVColumn column, object modelObject);

    public class OLVListItem : ListViewItem
    {
        public OLVListItem(object rowObject)
        {
            RowObject = rowObject;
        }

        public object RowObject { get; set; }
    }

    /// <summary>A group as AboutToCreateGroups sees it; a Task shows as an extra entry in the group.</summary>
    public class OLVGroup
    {
        internal readonly List<OLVListItem> Itens = new List<OLVListItem>();

        public OLVGroup(object key)
        {
            Key = key;
        }

        public object Key { get; }
        public string Header { get; set; }
        public string Task { get; set; }
    }

    public class CellEventArgs : EventArgs
    {
        public object Model { get; internal set; }
        public OLVListItem Item { get; internal set; }
        public int ClickCount { get; internal set; }
        public Point Location { get; internal set; }
    }

    public class CellClickEventArgs : CellEventArgs
    {
    }

    public class CellRightClickEventArgs : CellEventArgs
    {
    }

    public class GroupTaskClickedEventArgs : EventArgs
    {
        public GroupTaskClickedEventArgs(OLVGroup group)
        {
            Group = group;
        }

        public OLVGroup Group { get; }
    }

    public class CreateGroupsEventArgs : EventArgs
    {
        public CreateGroupsEventArgs(IList<OLVGroup> groups)
        {
            Groups = groups;
        }

        public IList<OLVGroup> Groups { get; }
    }

    /// <summary>How the message of an empty list is shown.</summary>
    public class TextOverlay
    {
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        public Color TextColor { get; set; } = SystemColors.GrayText;
        public Font Font { get; set; }
    }

    public class OLVColumn : ColumnHeader
    {
        private AbstractRenderer _renderer;

        public string AspectName { get; set; }
        public AspectGetterDelegate AspectGetter { get; set; }
        public ImageGetterDelegate ImageGetter { get; set; }
        public GroupKeyGetterDelegate GroupKeyGetter { get; set; }
        public GroupKeyToTitleConverterDelegate GroupKeyToTitleConverter { get; set; }
        /// <summary>
        /// IsTileViewColumn and CellVerticalAlignment are only stored here, whereas ObjectListView
        /// uses the first to choose the columns shown in Tile view and the second to place a cell's
        /// text.
        /// </summary>
        public bool IsTileViewColumn { get; set; }
        public int MaximumWidth { get; set; } = -1;
        public bool FillsFreeSpace { get; set; }
        public Font HeaderFont { get; set; }
        public StringAlignment? CellVerticalAlignment { get; set; }

        /// <summary>Draws this column's cells; setting one makes the list owner drawn.</summary>
        public AbstractRenderer Renderer
        {
            get => _renderer;
            set
            {
                _renderer = value;
                if (value != null && ListView != null) ListView.OwnerDraw = true;
            }
        }

        public object GetValue(object rowObject)
        {
            if (AspectGetter != null) return AspectGetter(rowObject);
            if (string.IsNullOrEmpty(AspectName)) return null;
            object valor = rowObject;
            foreach (string parte in AspectName.Split('.'))
            {
                if (valor == null) return null;
                Type tipo = valor.GetType();
                PropertyInfo propriedade = tipo.GetProperty(parte, BindingFlags.Public | BindingFlags.Instance);
                if (propriedade != null) { valor = propriedade.GetValue(valor, null); continue; }
                FieldInfo campo = tipo.GetField(parte, BindingFlags.Public | BindingFlags.Instance);
                if (campo != null) { valor = campo.GetValue(valor); continue; }
                MethodInfo metodo = tipo.GetMethod(parte, BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null);
                if (metodo == null) return null;
                valor = metodo.Invoke(valor, null);
            }
            return valor;
        }

        public string GetStringValue(object rowObject)
        {
            return GetValue(rowObject)?.ToString() ?? "";
        }

        public object GetGroupKey(object rowObject)
        {
            return GroupKeyGetter != null ? GroupKeyGetter(rowObject) : GetValue(rowObject);
        }

        public string ConvertGroupKeyToTitle(object groupKey)
        {
            return GroupKeyToTitleConverter != null ? GroupKeyToTitleConverter(groupKey) : groupKey?.ToString() ?? "";
        }
    }

    public class ObjectListView : ListView, ISupportInitialize
    {
        /// <summary>The entry that stands for a group's Task; clicking it raises GroupTaskClicked.</summary>
        private class ItemTarefa : ListViewItem
        {
            internal OLVGroup Grupo;
        }

        private ArrayList _objetos = new ArrayList();
        private readonly Label _lblVazio = new Label { Dock = DockStyle.Fill, Visible = false, TextAlign = ContentAlignment.MiddleCenter };
        private AbstractRenderer _itemRenderer;
        private int _rowHeight = -1;

        public ObjectListView()
        {
            View = View.Details;
            Controls.Add(_lblVazio);
        }

        /// <summary>
        /// Nothing in this stub reads these two settings, whereas ObjectListView's renderers draw
        /// with them.
        /// </summary>
        public static SmoothingMode SmoothingMode { get; set; } = SmoothingMode.HighQuality;
        public static TextRenderingHint TextRenderingHint { get; set; } = TextRenderingHint.SystemDefault;

        public event EventHandler<CellClickEventArgs> CellClick;
        public event EventHandler<CellRightClickEventArgs> CellRightClick;
        public event EventHandler<GroupTaskClickedEventArgs> GroupTaskClicked;
        public event EventHandler<CreateGroupsEventArgs> AboutToCreateGroups;

        public List<OLVColumn> AllColumns { get; } = new List<OLVColumn>();
        public CellToolTipGetterDelegate CellToolTipGetter { get; set; }
        /// <summary>
        /// These settings are only stored; nothing here reads them, unlike ObjectListView, which
        /// applies them to selection colour, cell editing, collapsible groups, headers, the
        /// right-click menu, cell format events, theming and hot tracking.
        /// </summary>
        public Color SelectedBackColor { get; set; }
        public bool CellEditUseWholeCell { get; set; }
        public bool HasCollapsibleGroups { get; set; }
        public bool ShowHeaderInAllViews { get; set; }
        public bool ShowCommandMenuOnRightClick { get; set; }
        public bool UseCellFormatEvents { get; set; }
        public bool UseExplorerTheme { get; set; }
        public bool UseHotItem { get; set; }
        public bool UseTranslucentHotItem { get; set; }

        public IEnumerable Objects
        {
            get => _objetos;
            set => SetObjects(value);
        }

        /// <summary>Drawn for each item before its cells; when it returns false the item is drawn as usual.</summary>
        public AbstractRenderer ItemRenderer
        {
            get => _itemRenderer;
            set
            {
                _itemRenderer = value;
                if (value != null) OwnerDraw = true;
            }
        }

        public string EmptyListMsg
        {
            get => _lblVazio.Text;
            set
            {
                _lblVazio.Text = value;
                AtualizarMensagemVazia();
            }
        }

        public TextOverlay EmptyListMsgOverlay
        {
            get => new TextOverlay { Alignment = _lblVazio.TextAlign, TextColor = _lblVazio.ForeColor, Font = _lblVazio.Font };
            set
            {
                _lblVazio.TextAlign = value.Alignment;
                _lblVazio.ForeColor = value.TextColor;
                if (value.Font != null) _lblVazio.Font = value.Font;
            }
        }

        /// <summary>Height of a row in Details view (set through the height of the small image list).</summary>
        public int RowHeight
        {
            get => _rowHeight;
            set
            {
                _rowHeight = value;
                if (value > 0)
                    SmallImageList = new ImageList { ImageSize = new Size(SmallImageList?.ImageSize.Width ?? 16, Math.Min(256, value)) };
            }
        }

        public int SelectedIndex
        {
            get => SelectedIndices.Count > 0 ? SelectedIndices[0] : -1;
            set
            {
                SelectedIndices.Clear();
                if (value >= 0 && value < Items.Count) Items[value].Selected = true;
            }
        }

        public OLVListItem SelectedItem
        {
            get => SelectedItems.Count > 0 ? SelectedItems[0] as OLVListItem : null;
            set
            {
                SelectedIndices.Clear();
                if (value == null) return;
                value.Selected = true;
                value.Focused = true;
                value.EnsureVisible();
            }
        }

        public int TopItemIndex
        {
            get => (View == View.Details || View == View.List) && TopItem != null ? TopItem.Index : -1;
            set
            {
                if (value < 0 || value >= Items.Count) return;
                // Mono's TopItem scrolls past the list's end, out of a list with room for its rows: the view goes to the last
                // rows, then up to the item, as a list view stops at its end
                Items[Items.Count - 1].EnsureVisible();
                Items[value].EnsureVisible();
            }
        }

        public int GetItemCount()
        {
            return Items.Count - Items.OfType<ItemTarefa>().Count();
        }

        public void SetObjects(IEnumerable collection)
        {
            SetObjects(collection, false);
        }

        /// <summary>Lists the given objects; preserveState keeps the selected objects selected.</summary>
        public void SetObjects(IEnumerable collection, bool preserveState)
        {
            var novos = new ArrayList();
            if (collection != null)
                foreach (object o in collection) novos.Add(o);
            _objetos = novos;
            Montar(preserveState);
        }

        public void ClearObjects()
        {
            SetObjects(null);
        }

        public void RemoveObject(object modelObject)
        {
            RemoveObjects(new[] { modelObject });
        }

        public void RemoveObjects(ICollection modelObjects)
        {
            foreach (object o in modelObjects) _objetos.Remove(o);
            Montar(true);
        }

        public void RefreshObject(object modelObject)
        {
            RefreshObjects(new[] { modelObject });
        }

        /// <summary>Rereads the cells of the given objects' rows.</summary>
        public void RefreshObjects(IList modelObjects)
        {
            foreach (OLVListItem item in Items.OfType<OLVListItem>())
                if (modelObjects.Contains(item.RowObject)) Preencher(item);
            Invalidate();
        }

        public void BuildList()
        {
            Montar(true);
        }

        public OLVColumn GetColumn(int index)
        {
            return index >= 0 && index < Columns.Count ? Columns[index] as OLVColumn : null;
        }

        private void Montar(bool preservarSelecao)
        {
            var selecionados = preservarSelecao ? SelectedItems.OfType<OLVListItem>().Select(it => it.RowObject).ToList() : new List<object>();
            BeginUpdate();
            Items.Clear();
            Groups.Clear();
            var itens = new List<ListViewItem>();
            foreach (object o in _objetos)
            {
                var item = new OLVListItem(o);
                Preencher(item);
                itens.Add(item);
            }
            // This stub always groups by column 0 and never sorts the rows, which keep the order
            // given, whereas ObjectListView groups by the column the list is sorted on and sorts
            // when a header is clicked.
            OLVColumn colunaGrupo = GetColumn(0);
            if (ShowGroups && colunaGrupo != null)
                itens.AddRange(Agrupar(colunaGrupo, itens.Cast<OLVListItem>()));
            Items.AddRange(itens.ToArray());
            foreach (OLVListItem item in Items.OfType<OLVListItem>())
                if (selecionados.Contains(item.RowObject)) item.Selected = true;
            EndUpdate();
            AjustarColunas();
            AtualizarMensagemVazia();
        }

        /// <summary>Puts the items in groups ordered by key, and returns the entries of the groups' tasks.</summary>
        private IEnumerable<ListViewItem> Agrupar(OLVColumn coluna, IEnumerable<OLVListItem> itens)
        {
            var grupos = new List<OLVGroup>();
            foreach (OLVListItem item in itens)
            {
                object chave = coluna.GetGroupKey(item.RowObject);
                OLVGroup grupo = grupos.Find(g => Equals(g.Key, chave));
                if (grupo == null) grupos.Add(grupo = new OLVGroup(chave));
                grupo.Itens.Add(item);
            }
            grupos.Sort((a, b) => CompararChaves(a.Key, b.Key));
            foreach (OLVGroup grupo in grupos) grupo.Header = coluna.ConvertGroupKeyToTitle(grupo.Key);
            AboutToCreateGroups?.Invoke(this, new CreateGroupsEventArgs(grupos));

            var tarefas = new List<ListViewItem>();
            foreach (OLVGroup grupo in grupos)
            {
                var lvGrupo = new ListViewGroup(grupo.Header);
                Groups.Add(lvGrupo);
                foreach (OLVListItem item in grupo.Itens) item.Group = lvGrupo;
                if (!string.IsNullOrEmpty(grupo.Task))
                    tarefas.Add(new ItemTarefa { Text = grupo.Task, Group = lvGrupo, Grupo = grupo });
            }
            return tarefas;
        }

        private static int CompararChaves(object a, object b)
        {
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (a is IComparable comparavel && a.GetType() == b.GetType()) return comparavel.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        private void Preencher(OLVListItem item)
        {
            object modelo = item.RowObject;
            for (int i = 0; i < Columns.Count; i++)
            {
                string texto = GetColumn(i)?.GetStringValue(modelo) ?? "";
                if (i == 0) item.Text = texto;
                else if (i < item.SubItems.Count) item.SubItems[i].Text = texto;
                else item.SubItems.Add(texto);
            }
            OLVColumn primeira = GetColumn(0);
            if (primeira == null) return;
            object imagem = primeira.ImageGetter?.Invoke(modelo);
            if (imagem is string chave) item.ImageKey = chave;
            else if (imagem is int indice) item.ImageIndex = indice;
            // The tooltip getter is asked once per row, for the first column, so every cell of a
            // row gets the same tip, unlike ObjectListView, which asks for the cell under the
            // mouse.
            if (CellToolTipGetter != null) item.ToolTipText = CellToolTipGetter(primeira, modelo);
        }

        private void AjustarColunas()
        {
            var preencher = Columns.OfType<OLVColumn>().Where(c => c.FillsFreeSpace).ToList();
            if (View != View.Details || preencher.Count == 0) return;
            int ocupado = Columns.Cast<ColumnHeader>().Where(c => !preencher.Contains(c)).Sum(c => c.Width);
            int largura = Math.Max(30, (ClientSize.Width - ocupado) / preencher.Count);
            foreach (OLVColumn coluna in preencher)
                coluna.Width = coluna.MaximumWidth > 0 ? Math.Min(largura, coluna.MaximumWidth) : largura;
        }

        private void AtualizarMensagemVazia()
        {
            _lblVazio.BackColor = BackColor;
            _lblVazio.Visible = Items.Count == 0 && !string.IsNullOrEmpty(_lblVazio.Text);
        }

        /// <summary>
        /// The list takes a typed character itself (its search by typing): its own KeyPress is
        /// raised, without the form's key preview seeing the character first.
        /// </summary>
        protected override bool ProcessKeyMessage(ref Message m)
        {
            const int WM_CHAR = 0x0102;
            return m.Msg == WM_CHAR ? ProcessKeyEventArgs(ref m) : base.ProcessKeyMessage(ref m);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            AjustarColunas();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button == MouseButtons.Left) Clicar(e, 1);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (e.Button == MouseButtons.Left) Clicar(e, 2);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Right) return;
            var item = ItemEm(e.Location) as OLVListItem;
            // The event args here carry no column or subitem, unlike ObjectListView's, which say
            // which cell was clicked.
            CellRightClick?.Invoke(this, new CellRightClickEventArgs { Model = item?.RowObject, Item = item, ClickCount = 1, Location = e.Location });
        }

        private void Clicar(MouseEventArgs e, int cliques)
        {
            ListViewItem alvo = ItemEm(e.Location);
            if (alvo is ItemTarefa tarefa)
            {
                if (cliques == 1) GroupTaskClicked?.Invoke(this, new GroupTaskClickedEventArgs(tarefa.Grupo));
                return;
            }
            var item = alvo as OLVListItem;
            CellClick?.Invoke(this, new CellClickEventArgs { Model = item?.RowObject, Item = item, ClickCount = cliques, Location = e.Location });
        }

        /// <summary>Mono lays out a tile as large as its text, .NET as TileSize: in Tile view an item is drawn and hit in its whole tile.</summary>
        private Rectangle Area(ListViewItem item)
        {
            return View == View.Tile ? new Rectangle(item.Bounds.Location, TileSize) : item.Bounds;
        }

        /// <summary>The renderer gets the item's area at the origin of a moved Graphics: Mono's BufferedGraphics draws at the buffer's origin whatever its target.</summary>
        private bool Desenhar(DrawListViewItemEventArgs e, OLVListItem item)
        {
            Rectangle area = Area(item);
            e.Graphics.TranslateTransform(area.X, area.Y);
            try { return ItemRenderer.RenderItem(e, e.Graphics, new Rectangle(Point.Empty, area.Size), item.RowObject); }
            finally { e.Graphics.TranslateTransform(-area.X, -area.Y); }
        }

        private ListViewItem ItemEm(Point ponto)
        {
            return View == View.Tile ? Items.Cast<ListViewItem>().FirstOrDefault(it => Area(it).Contains(ponto)) : HitTest(ponto).Item;
        }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            base.OnDrawColumnHeader(e);
            // Headers are always drawn by the system, so a column's HeaderFont has no effect here,
            // unlike ObjectListView, which draws the header with it.
            e.DrawDefault = true;
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            base.OnDrawItem(e);
            var item = e.Item as OLVListItem;
            if (item != null && ItemRenderer != null && Desenhar(e, item)) return;
            // In Details view the cells are drawn one by one in OnDrawSubItem.
            e.DrawDefault = View != View.Details;
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            base.OnDrawSubItem(e);
            var item = e.Item as OLVListItem;
            AbstractRenderer renderer = GetColumn(e.ColumnIndex)?.Renderer;
            if (item != null && renderer != null && renderer.RenderSubItem(e, e.Graphics, e.Bounds, item.RowObject)) return;
            e.DrawDefault = true;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
