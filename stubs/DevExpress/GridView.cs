// Stand-in for DevExpress.XtraGrid.Views.Grid (GridView, its options, appearances, events and hit
// info) and DevExpress.XtraGrid.Menu: a GridView is a virtual-mode DataGridView over the grid's
// rows, with a footer that shows the column summaries.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
	/// <summary>
	/// Option holders, event-argument types and a GridView that hosts a virtual-mode DataGridView,
	/// a find box and a summary footer inside one panel. Cells are read on demand through
	/// CellValueNeeded from GetRowCellValue and written back through CellValuePushed to
	/// SetRowCellValue. RefreshData rebuilds the DataGridView columns only when the visible column
	/// list differs, then reapplies sort glyphs, the row count and focus. The _building flag stops
	/// the DataGridView's own focus, width and order events from feeding back into the view while
	/// that runs. Cell styling applies the column appearance, then RowStyle, then RowCellStyle, and
	/// each later one overrides the colours and font it sets.
	/// </summary>
	public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
	public enum GridMenuType { User, Summary, Column, Group, Row }
	public enum EditFormBindingMode { Default, Text, Value }

	public class GridOptionsView
	{
		public bool ColumnAutoWidth { get; set; } = true;
		public bool ShowColumnHeaders { get; set; } = true;
		public bool ShowDetailButtons { get; set; } = true;
		public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
		public bool ShowFooter { get; set; }
		public bool ShowGroupPanel { get; set; } = true;
		public bool ShowIndicator { get; set; } = true;
	}

	public class GridOptionsSelection
	{
		public int CheckBoxSelectorColumnWidth { get; set; }
		public string CheckBoxSelectorField { get; set; }
		public bool EnableAppearanceFocusedCell { get; set; } = true;
		public bool EnableAppearanceFocusedRow { get; set; } = true;
		public bool EnableAppearanceHideSelection { get; set; } = true;
		public DefaultBoolean EnableAppearanceHotTrackedRow { get; set; }
		public bool MultiSelect { get; set; }
		public GridMultiSelectMode MultiSelectMode { get; set; }
		public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
		public DefaultBoolean ShowCheckBoxSelectorInGroupRow { get; set; }
		public bool UseIndicatorForSelection { get; set; } = true;
	}

	public class GridOptionsCustomization
	{
		public bool AllowFilter { get; set; } = true;
		public bool AllowGroup { get; set; } = true;
	}

	public class GridOptionsEditForm { public EditFormBindingMode BindingMode { get; set; } }
	public class GridOptionsMenu
	{
		public FormBorderEffect DialogFormBorderEffect { get; set; }
		public bool ShowConditionalFormattingItem { get; set; }
	}
	public class GridOptionsPrint { public bool AutoWidth { get; set; } = true; }

	public class GridViewAppearances
	{
		public AppearanceObject FocusedCell { get; } = new AppearanceObject();
		public AppearanceObject FocusedRow { get; } = new AppearanceObject();
		public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
		public AppearanceObject SelectedRow { get; } = new AppearanceObject();
	}

	public class RowCellClickEventArgs : EventArgs
	{
		public RowCellClickEventArgs(MouseButtons button, int rowHandle, GridColumn column) { Button = button; RowHandle = rowHandle; Column = column; }
		public MouseButtons Button { get; }
		public int RowHandle { get; }
		public GridColumn Column { get; }
	}
	public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

	public class RowCellStyleEventArgs : EventArgs
	{
		public RowCellStyleEventArgs(int rowHandle, GridColumn column) { RowHandle = rowHandle; Column = column; }
		public int RowHandle { get; }
		public GridColumn Column { get; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
	}
	public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

	public class RowStyleEventArgs : EventArgs
	{
		public RowStyleEventArgs(int rowHandle) { RowHandle = rowHandle; }
		public int RowHandle { get; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public bool HighPriority { get; set; }
	}
	public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

	public class RowCellCustomDrawEventArgs : CustomDrawEventArgs
	{
		public RowCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText)
			: base(cache, bounds, appearance, null) { RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; }
		public int RowHandle { get; }
		public GridColumn Column { get; }
		public object CellValue { get; }
		public string DisplayText { get; set; }
	}
	public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

	public class PopupMenuShowingEventArgs : EventArgs
	{
		public PopupMenuShowingEventArgs(GridMenuType menuType, GridViewMenu menu) { MenuType = menuType; Menu = menu; }
		public GridMenuType MenuType { get; }
		public GridViewMenu Menu { get; set; }
		public bool Allow { get; set; } = true;
	}
	public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

	/// <summary>The table view: rows of the data source in the visible columns.</summary>
	public class GridView : ColumnView
	{
		readonly Panel _host = new Panel();
		readonly DataGridView _grid = new DataGridView();
		readonly Panel _footer = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false };
		readonly TextBox _find = new TextBox { Dock = DockStyle.Top, Visible = false };
		bool _building;

		public GridView()
		{
			_grid.Dock = DockStyle.Fill;
			_grid.VirtualMode = true;
			_grid.AllowUserToAddRows = false;
			_grid.AllowUserToDeleteRows = false;
			_grid.AutoGenerateColumns = false;
			_grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			_grid.MultiSelect = false;
			_grid.BackgroundColor = SystemColors.Window;
			_grid.RowHeadersWidth = 24;
			_grid.CellValueNeeded += Grid_CellValueNeeded;
			_grid.CellValuePushed += Grid_CellValuePushed;
			_grid.CellFormatting += Grid_CellFormatting;
			_grid.CellPainting += Grid_CellPainting;
			_grid.CellBeginEdit += Grid_CellBeginEdit;
			_grid.CellMouseClick += (s, e) => { if (e.RowIndex >= 0) RowCellClick?.Invoke(this, new RowCellClickEventArgs(e.Button, e.RowIndex, ColumnAt(e.ColumnIndex))); };
			_grid.CurrentCellChanged += (s, e) => { if (!_building && _grid.CurrentCell != null) FocusedRowHandle = _grid.CurrentCell.RowIndex; };
			_grid.CurrentCellDirtyStateChanged += (s, e) => { if (_grid.IsCurrentCellDirty && _grid.CurrentCell is DataGridViewComboBoxCell) _grid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
			// Invalid cell input is dropped silently here, whereas DevExpress reports it with its
			// invalid-value message.
			_grid.DataError += (s, e) => e.ThrowException = false;
			_grid.MouseDoubleClick += (s, e) => RaiseDoubleClick(new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta));
			_grid.MouseMove += (s, e) => RaiseMouseMove(e);
			_grid.MouseUp += Grid_MouseUp;
			_grid.ColumnWidthChanged += (s, e) => { if (!_building && e.Column.Tag is GridColumn c) { c.Width = e.Column.Width; _footer.Invalidate(); } };
			_grid.ColumnDisplayIndexChanged += (s, e) => { if (!_building && e.Column.Tag is GridColumn c) c.VisibleIndex = e.Column.DisplayIndex; };
			_grid.Scroll += (s, e) => _footer.Invalidate();
			_footer.Paint += Footer_Paint;
			_find.TextChanged += (s, e) => FindFilterText = _find.Text;
			_grid.ColumnHeaderMouseClick += Grid_ColumnHeaderMouseClick;
			_host.Controls.Add(_grid);
			_host.Controls.Add(_find);
			_host.Controls.Add(_footer);
		}

		internal override Control HostControl => _host;

		public GridOptionsView OptionsView { get; } = new GridOptionsView();
		public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
		public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
		public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();
		public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
		public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
		public GridViewAppearances Appearance { get; } = new GridViewAppearances();
		public GridSummaryItemCollection GroupSummary { get; } = new GridSummaryItemCollection();
		public BorderStyles BorderStyle { get; set; }
		public Rectangle CustomizationFormBounds { get; set; }
		public int RowHeight { get; set; } = -1;

		public event RowCellClickEventHandler RowCellClick;
		public event RowCellStyleEventHandler RowCellStyle;
		public event RowStyleEventHandler RowStyle;
		public event RowCellCustomDrawEventHandler CustomDrawCell;
		public event CancelEventHandler ShowingEditor;
		public event PopupMenuShowingEventHandler PopupMenuShowing;

		GridColumn ColumnAt(int index) => index >= 0 && index < _grid.Columns.Count ? _grid.Columns[index].Tag as GridColumn : null;

		public override GridColumn FocusedColumn
		{
			get => _grid.CurrentCell != null ? ColumnAt(_grid.CurrentCell.ColumnIndex) : base.FocusedColumn;
			set => base.FocusedColumn = value;
		}

		internal override void OnColumnsChanged() { if (!_building && UpdateLock == 0) RefreshData(); }

		bool CanEdit(GridColumn c) => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly;

		void BuildColumns()
		{
			_grid.Columns.Clear();
			foreach (var c in VisibleColumns)
			{
				DataGridViewColumn col;
				var type = GetFieldType(c.FieldName);
				if (c.ColumnEdit is RepositoryItemComboBox combo && CanEdit(c))
				{
					var cb = new DataGridViewComboBoxColumn { FlatStyle = FlatStyle.Flat, DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing };
					foreach (var item in combo.Items) cb.Items.Add(item is ImageComboBoxItem ic ? ic.Value : item);
					col = cb;
				}
				else if (type == typeof(bool) || type == typeof(bool?)) col = new DataGridViewCheckBoxColumn();
				else if (type == typeof(Image) || type == typeof(byte[]) && c.ColumnEdit is RepositoryItemPictureEdit) col = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
				else col = new DataGridViewTextBoxColumn();
				col.HeaderText = c.GetCaption();
				col.Name = c.Name ?? c.FieldName;
				col.Width = Math.Max(c.Width, c.MinWidth > 0 ? c.MinWidth : 5);
				col.ReadOnly = !CanEdit(c);
				col.ToolTipText = c.ToolTip;
				col.Tag = c;
				col.SortMode = DataGridViewColumnSortMode.Programmatic;
				if (c.ColumnEdit is RepositoryItemMemoEdit) col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
				_grid.Columns.Add(col);
			}
			_grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
		}

		/// <summary>Re-reads the rows and columns from the grid's data source and repaints.</summary>
		public override void RefreshData()
		{
			if (UpdateLock > 0) return;
			// A view with no columns gets one per field of the data source (PopulateColumns refreshes again).
			if (Columns.Count == 0 && List != null && ListBindingHelper.GetListItemProperties(List).Count > 0) { PopulateColumns(); return; }
			_building = true;
			try
			{
				_grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
				_grid.RowHeadersVisible = OptionsView.ShowIndicator;
				_grid.MultiSelect = OptionsSelection.MultiSelect;
				_grid.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
				if (RowHeight > 0) _grid.RowTemplate.Height = RowHeight;
				var wanted = VisibleColumns;
				if (_grid.Columns.Count != wanted.Count || wanted.Where((c, i) => _grid.Columns[i].Tag != c).Any()) BuildColumns();
				else foreach (DataGridViewColumn col in _grid.Columns) { var c = (GridColumn)col.Tag; col.HeaderText = c.GetCaption(); col.ReadOnly = !CanEdit(c); }
				BuildRowMap();
				_find.Visible = OptionsFind.AlwaysVisible;
				foreach (DataGridViewColumn col in _grid.Columns)
				{
					var sort = SortInfo.FirstOrDefault(s => s.Column == col.Tag)?.SortOrder ?? DevExpress.Data.ColumnSortOrder.None;
					col.HeaderCell.SortGlyphDirection = sort == DevExpress.Data.ColumnSortOrder.Ascending ? SortOrder.Ascending : sort == DevExpress.Data.ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
				}
				int count = RowCount;
				if (_grid.RowCount != count) { _grid.Rows.Clear(); _grid.RowCount = count; }
				var cm = GridControl?.CurrencyManager;
				int focus = cm != null && cm.Count == List?.Count ? GetRowHandle(cm.Position) : Math.Min(FocusedRowHandle, count - 1);
				if (count > 0 && _grid.Columns.Count > 0 && focus >= 0)
				{
					int colIndex = _grid.CurrentCell?.ColumnIndex ?? 0;
					if (_grid.Columns[colIndex].Visible && (_grid.CurrentCell == null || _grid.CurrentCell.RowIndex != focus))
						_grid.CurrentCell = _grid.Rows[focus].Cells[colIndex];
				}
				base.FocusedRowHandle = count == 0 ? -1 : focus;
				_footer.Visible = OptionsView.ShowFooter;
				_grid.Invalidate();
				_footer.Invalidate();
			}
			finally { _building = false; }
		}

		void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
		{
			var c = ColumnAt(e.ColumnIndex);
			var value = GetRowCellValue(e.RowIndex, c);
			if (_grid.Columns[e.ColumnIndex] is DataGridViewImageColumn && value is byte[] bytes)
				value = bytes.Length == 0 ? null : Image.FromStream(new System.IO.MemoryStream(bytes));
			e.Value = value;
		}

		void Grid_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
		{
			var c = ColumnAt(e.ColumnIndex);
			if (c == null) return;
			SetRowCellValue(e.RowIndex, c, e.Value);
			(c.ColumnEdit as RepositoryItem)?.RaiseEditValueChanged(this);
		}

		void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			var c = ColumnAt(e.ColumnIndex);
			if (c == null || e.RowIndex < 0) return;
			if (e.Value != null && !(e.Value is bool) && !(e.Value is Image) && !string.IsNullOrEmpty(c.DisplayFormat.FormatString))
			{
				e.Value = c.DisplayFormat.Format(e.Value);
				e.FormattingApplied = true;
			}
			Apply(c.AppearanceCell, e.CellStyle);
			if (RowStyle != null)
			{
				var rs = new RowStyleEventArgs(e.RowIndex);
				RowStyle(this, rs);
				Apply(rs.Appearance, e.CellStyle);
				if (rs.HighPriority && !rs.Appearance.ForeColor.IsEmpty) e.CellStyle.SelectionForeColor = rs.Appearance.ForeColor;
			}
			if (RowCellStyle != null)
			{
				var cs = new RowCellStyleEventArgs(e.RowIndex, c);
				RowCellStyle(this, cs);
				Apply(cs.Appearance, e.CellStyle);
			}
		}

		static void Apply(AppearanceObject a, DataGridViewCellStyle style)
		{
			if (!a.ForeColor.IsEmpty) style.ForeColor = a.ForeColor;
			if (!a.BackColor.IsEmpty) style.BackColor = a.BackColor;
			if (a.Font != null) style.Font = a.Font;
		}

		void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			if (CustomDrawCell == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
			var c = ColumnAt(e.ColumnIndex);
			var appearance = new AppearanceObject { ForeColor = e.CellStyle.ForeColor, BackColor = e.CellStyle.BackColor, Font = e.CellStyle.Font };
			var args = new RowCellCustomDrawEventArgs(new GraphicsCache(e.Graphics), e.CellBounds, appearance, e.RowIndex, c, e.Value, Convert.ToString(e.FormattedValue));
			bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
			e.PaintBackground(e.ClipBounds, selected);
			CustomDrawCell(this, args);
			if (args.Handled) { e.Handled = true; return; }
			if (appearance.ForeColor != e.CellStyle.ForeColor) { e.CellStyle.ForeColor = appearance.ForeColor; e.CellStyle.SelectionForeColor = appearance.ForeColor; }
		}

		void Grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			FocusedRowHandle = e.RowIndex;
			// A combo's items can be filled after its column was built (the Excel importer lists the sheet's headers once it is read).
			if (_grid.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn cb && ColumnAt(e.ColumnIndex)?.ColumnEdit is RepositoryItemComboBox combo)
			{
				cb.Items.Clear();
				foreach (var item in combo.Items) cb.Items.Add(item is ImageComboBoxItem ic ? ic.Value : item);
			}
			var args = new CancelEventArgs();
			ShowingEditor?.Invoke(this, args);
			e.Cancel = args.Cancel;
		}

		/// <summary>A left click on a header sorts by that column; a second click reverses the order.</summary>
		void Grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			var c = ColumnAt(e.ColumnIndex);
			if (e.Button != MouseButtons.Left || c == null || c.OptionsColumn.AllowSort == DefaultBoolean.False) return;
			var current = SortInfo.FirstOrDefault(s => s.Column == c);
			var order = current?.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending ? DevExpress.Data.ColumnSortOrder.Descending : DevExpress.Data.ColumnSortOrder.Ascending;
			// Each click drops every other sort column, so only one-column sorting exists here;
			// DevExpress adds a column to the sort with Shift+click.
			SortInfo.Clear();
			SortInfo.Add(new GridColumnSortInfo(c, order));
			RefreshData();
		}

		void Grid_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Right || PopupMenuShowing == null) return;
			var hit = _grid.HitTest(e.X, e.Y);
			var type = hit.Type == DataGridViewHitTestType.ColumnHeader ? GridMenuType.Column
				: hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.RowHeader ? GridMenuType.Row : GridMenuType.User;
			// Both menus start empty, so a menu appears only when a PopupMenuShowing handler adds
			// items; DevExpress fills the column menu with its own sort and group items and shows
			// it even with no handler.
			GridViewMenu menu = type == GridMenuType.Row ? new GridViewMenu() : new GridViewColumnMenu();
			var args = new PopupMenuShowingEventArgs(type, menu);
			PopupMenuShowing(this, args);
			if (args.Allow && args.Menu != null && args.Menu.Items.Count > 0) args.Menu.ToContextMenuStrip().Show(_grid, e.Location);
		}

		void Footer_Paint(object sender, PaintEventArgs e)
		{
			e.Graphics.Clear(SystemColors.Control);
			var values = new Dictionary<string, List<object>>();
			foreach (DataGridViewColumn col in _grid.Columns)
			{
				var c = (GridColumn)col.Tag;
				if (c.Summary.Count == 0 || !col.Visible) continue;
				var rect = _grid.GetColumnDisplayRectangle(col.Index, false);
				if (rect.Width == 0) continue;
				var text = string.Join(" ", c.Summary.Select(s => { CalculateSummary(s); return s.GetDisplayText(); }));
				var sf = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter };
				e.Graphics.DrawString(text, _grid.Font, SystemBrushes.ControlText, new RectangleF(rect.X, 0, rect.Width - 2, _footer.Height), sf);
			}
		}

		/// <summary>Computes a summary item over every row of this view.</summary>
		public object CalculateSummary(GridSummaryItem item)
		{
			return item.Calculate(Enumerable.Range(0, RowCount).Select(i => string.IsNullOrEmpty(item.FieldName) ? GetRow(i) : GetRowCellValue(i, item.FieldName)));
		}

		public override int[] GetSelectedRows()
		{
			var rows = _grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
			if (rows.Length == 0) rows = _grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Distinct().OrderBy(i => i).ToArray();
			return rows.Length > 0 ? rows : base.GetSelectedRows();
		}

		public override void SelectAll() { if (OptionsSelection.MultiSelect) _grid.SelectAll(); }

		protected override void OnFocusedRowChanged()
		{
			base.OnFocusedRowChanged();
			int r = FocusedRowHandle;
			if (!_building && r >= 0 && r < _grid.RowCount && _grid.Columns.Count > 0 && (_grid.CurrentCell == null || _grid.CurrentCell.RowIndex != r))
				_grid.CurrentCell = _grid.Rows[r].Cells[_grid.CurrentCell?.ColumnIndex ?? 0];
		}

		public override void UpdateCurrentRow() { if (_grid.IsCurrentCellInEditMode) _grid.EndEdit(); }
		public override void PostEditor() { if (_grid.IsCurrentCellDirty) _grid.CommitEdit(DataGridViewDataErrorContexts.Commit); }
		/// <summary>
		/// updateEditorValue is ignored and only a repaint happens; in DevExpress, true reloads the
		/// open editor's value from the data source.
		/// </summary>
		public override void RefreshEditor(bool updateEditorValue) { _grid.Invalidate(); }

		/// <summary>One visible column per property of the data source's rows.</summary>
		public void PopulateColumns()
		{
			BeginUpdate();
			try
			{
				Columns.Clear();
				var list = List;
				if (list == null) return;
				int i = 0;
				foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(list))
					Columns.Add(new GridColumn { FieldName = p.Name, Name = "col" + p.Name, Caption = p.DisplayName, VisibleIndex = i++ });
			}
			finally { EndUpdate(); }
		}

		public void BestFitColumns() => _grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

		public GridHitInfo CalcHitInfo(Point point) => CalcHitInfo(point.X, point.Y);

		public GridHitInfo CalcHitInfo(int x, int y)
		{
			var pt = _grid.PointToClient(_host.PointToScreen(new Point(x, y)));
			var hit = _grid.HitTest(pt.X, pt.Y);
			var info = new GridHitInfo { HitPoint = new Point(x, y) };
			if (hit.Type == DataGridViewHitTestType.Cell)
			{
				info.HitTest = GridHitTest.RowCell;
				info.RowHandle = hit.RowIndex;
				info.Column = ColumnAt(hit.ColumnIndex);
				info.RowInfo = new GridRowInfo(hit.RowIndex, GetRow(hit.RowIndex));
			}
			else if (hit.Type == DataGridViewHitTestType.ColumnHeader) { info.HitTest = GridHitTest.Column; info.Column = ColumnAt(hit.ColumnIndex); }
			else if (hit.Type == DataGridViewHitTestType.RowHeader) { info.HitTest = GridHitTest.RowIndicator; info.RowHandle = hit.RowIndex; info.RowInfo = new GridRowInfo(hit.RowIndex, GetRow(hit.RowIndex)); }
			return info;
		}

		/// <summary>Saves the columns' visibility, order and widths.</summary>
		public void SaveLayoutToXml(string path)
		{
			// Only each column's name, visible index and width are saved, under a root of its own;
			// DevExpress also saves sorting, grouping and filters in its own serializer format, so
			// its layout files restore nothing here.
			new XElement("GridLayout", Columns.Select(c => new XElement("Column",
				new XAttribute("Name", c.Name ?? c.FieldName), new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width)))).Save(path);
		}

		public void RestoreLayoutFromXml(string path)
		{
			if (!System.IO.File.Exists(path)) return;
			BeginUpdate();
			try
			{
				foreach (var e in XElement.Load(path).Elements("Column"))
				{
					var c = Columns.FirstOrDefault(x => (x.Name ?? x.FieldName) == (string)e.Attribute("Name"));
					if (c == null) continue;
					c.Width = (int)e.Attribute("Width");
					c.VisibleIndex = (int)e.Attribute("VisibleIndex");
				}
			}
			finally { EndUpdate(); }
		}

		protected override void Dispose(bool disposing) { if (disposing) _host.Dispose(); base.Dispose(disposing); }
	}
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
	public enum GridHitTest { None, RowCell, Column, RowIndicator, Footer }

	public class GridRowInfo
	{
		public GridRowInfo(int rowHandle, object rowKey) { RowHandle = rowHandle; RowKey = rowKey; }
		public int RowHandle { get; }
		public object RowKey { get; }
	}

	public class GridHitInfo
	{
		public Point HitPoint { get; internal set; }
		public GridHitTest HitTest { get; internal set; }
		public int RowHandle { get; internal set; } = int.MinValue;
		public GridColumn Column { get; internal set; }
		public GridRowInfo RowInfo { get; internal set; }
		public bool InRow => HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator;
		public bool InRowCell => HitTest == GridHitTest.RowCell;
	}
}

namespace DevExpress.XtraGrid.Menu
{
	public class GridViewMenu : DevExpress.Utils.Menu.DXPopupMenu { }
	public class GridViewColumnMenu : GridViewMenu { }
}
