// Stand-in for DevExpress.XtraGrid (GridControl, GridView, columns, summaries, format rules, hit
// info, grid events): a GridControl hosts a DataGridView that shows its data source's rows in the
// view's columns, reads back the focused and selected rows and shows the column summaries in a footer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Behaviors.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;

namespace DevExpress.XtraGrid
{
	public class ViewCollection : List<BaseView> { }

	public class EmbeddedNavigator
	{
		public NavigatorButtonsTextLocation TextLocation { get; set; }
	}

	/// <summary>Shows its data source through its main view: a table (GridView) or tiles (TileView).</summary>
	public class GridControl : UserControl, ISupportInitialize, ILayoutPersistent
	{
		object _dataSource;
		string _dataMember = "";
		BaseView _mainView;
		IBindingList _watched;

		public GridControl() { Size = new Size(400, 200); }

		public object DataSource { get => _dataSource; set { _dataSource = value; OnDataChanged(); } }
		public string DataMember { get => _dataMember; set { _dataMember = value ?? ""; OnDataChanged(); } }

		public BaseView MainView
		{
			get => _mainView;
			set
			{
				if (_mainView == value) return;
				if (_mainView != null) Controls.Remove(_mainView.HostControl);
				_mainView = value;
				if (value == null) return;
				value.GridControl = this;
				var host = value.HostControl;
				host.Dock = DockStyle.Fill;
				host.ContextMenuStrip = ContextMenuStrip;
				Controls.Add(host);
				value.RefreshData();
			}
		}

		public ViewCollection ViewCollection { get; } = new ViewCollection();
		public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
		public bool ShowOnlyPredefinedDetails { get; set; }
		public EmbeddedNavigator EmbeddedNavigator { get; } = new EmbeddedNavigator();

		ToolTipController _toolTipController;
		public ToolTipController ToolTipController
		{
			get => _toolTipController;
			set { _toolTipController = value; value?.Attach(this); }
		}

		/// <summary>The rows of DataSource/DataMember as a list (a DataTable gives its DataView).</summary>
		internal IList List
		{
			get
			{
				if (_dataSource == null) return null;
				object list;
				// a DataMember the source does not list yet (the designer sets the source's type after the grid's) gives no rows
				try { list = ListBindingHelper.GetList(_dataSource, _dataMember); } catch (ArgumentException) { return null; }
				if (list is IList l) return l;
				return list is IEnumerable e ? e.Cast<object>().ToList() : null;
			}
		}

		internal CurrencyManager CurrencyManager
		{
			get
			{
				if (_dataSource == null || BindingContext == null) return null;
				try { return BindingContext[_dataSource, _dataMember] as CurrencyManager; } catch (ArgumentException) { return null; }
			}
		}

		CurrencyManager _currency;

		/// <summary>Follows the position of the data source's currency manager (e.g. a BindingSource moved by code).</summary>
		void HookCurrency()
		{
			if (_currency != null) _currency.PositionChanged -= Currency_PositionChanged;
			_currency = CurrencyManager;
			if (_currency != null) _currency.PositionChanged += Currency_PositionChanged;
		}

		void Currency_PositionChanged(object sender, EventArgs e)
		{
			if (_mainView is ColumnView view && _currency.Position != view.GetDataSourceRowIndex(view.FocusedRowHandle)) view.FocusedRowHandle = view.GetRowHandle(_currency.Position);
		}

		void OnDataChanged()
		{
			HookCurrency();
			if (_watched != null) _watched.ListChanged -= Watched_ListChanged;
			_watched = List as IBindingList;
			if (_watched != null) _watched.ListChanged += Watched_ListChanged;
			_mainView?.RefreshData();
		}

		void Watched_ListChanged(object sender, ListChangedEventArgs e)
		{
			if (InvokeRequired) BeginInvoke(new Action(() => _mainView?.RefreshData()));
			else _mainView?.RefreshData();
		}

		protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); HookCurrency(); _mainView?.RefreshData(); }

		protected override void OnContextMenuStripChanged(EventArgs e)
		{
			base.OnContextMenuStripChanged(e);
			if (_mainView != null) _mainView.HostControl.ContextMenuStrip = ContextMenuStrip;
		}

		public void RefreshDataSource() => _mainView?.RefreshData();
		/// <summary>
		/// The point is ignored and the main view is returned for any point, whereas DevExpress
		/// returns the view under that point, which can be a detail view.
		/// </summary>
		public BaseView GetViewAt(Point point) => _mainView;

		/// <summary>Writes the visible columns and rows as an Excel 2003 XML workbook.</summary>
		public void ExportToXls(string path) => ExportToExcel(path);
		/// <summary>
		/// ExportToXlsx writes the same Excel 2003 XML spreadsheet as ExportToXls, unlike
		/// DevExpress, which writes an Office Open XML (.xlsx) package here; a file saved under an
		/// .xlsx name therefore holds XML-spreadsheet text.
		/// </summary>
		public void ExportToXlsx(string path) => ExportToExcel(path);

		void ExportToExcel(string path)
		{
			XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
			var view = _mainView as ColumnView;
			var cols = view?.VisibleColumns ?? new List<GridColumn>();
			var table = new XElement(ss + "Table",
				new XElement(ss + "Row", cols.Select(c => Cell(ss, c.GetCaption()))));
			for (int i = 0; i < (view?.RowCount ?? 0); i++)
				table.Add(new XElement(ss + "Row", cols.Select(c => Cell(ss, view.GetRowCellValue(i, c)))));
			new XDocument(new XProcessingInstruction("mso-application", "progid=\"Excel.Sheet\""),
				new XElement(ss + "Workbook", new XAttribute(XNamespace.Xmlns + "ss", ss),
					new XElement(ss + "Worksheet", new XAttribute(ss + "Name", "Sheet1"), table))).Save(path);
		}

		static XElement Cell(XNamespace ss, object value)
		{
			bool number = value is decimal || value is double || value is float || value is int || value is long || value is short;
			var text = value is DateTime d ? d.ToString("s") : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
			return new XElement(ss + "Cell", new XElement(ss + "Data", new XAttribute(ss + "Type", number ? "Number" : value is DateTime ? "DateTime" : "String"), text ?? ""));
		}

		public void SaveLayoutToXml(string path) => (_mainView as GridView)?.SaveLayoutToXml(path);
		public void RestoreLayoutFromXml(string path) => (_mainView as GridView)?.RestoreLayoutFromXml(path);

		public void BeginInit() { }
		public void EndInit() { _mainView?.RefreshData(); }

		protected override void Dispose(bool disposing)
		{
			if (disposing && _watched != null) _watched.ListChanged -= Watched_ListChanged;
			base.Dispose(disposing);
		}
	}

	/// <summary>A total over one column's values: sum, count, average, minimum or maximum.</summary>
	public class GridSummaryItem
	{
		public GridSummaryItem() { }
		public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
		{
			SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat;
		}

		public SummaryItemType SummaryType { get; set; }
		public string FieldName { get; set; }
		public string DisplayFormat { get; set; }
		public object Tag { get; set; }
		public object SummaryValue { get; private set; }

		/// <summary>Computes SummaryValue over the rows' values of FieldName (every row when Count has no field).</summary>
		public object Calculate(IEnumerable<object> values)
		{
			var list = values.ToList();
			var present = list.Where(v => v != null && v != DBNull.Value).ToList();
			switch (SummaryType)
			{
				case SummaryItemType.Count:
					SummaryValue = string.IsNullOrEmpty(FieldName) ? list.Count : present.Count; break;
				case SummaryItemType.Sum:
					SummaryValue = present.Sum(v => Convert.ToDecimal(v)); break;
				case SummaryItemType.Average:
					SummaryValue = present.Count == 0 ? (object)null : present.Average(v => Convert.ToDecimal(v)); break;
				case SummaryItemType.Min:
					SummaryValue = present.Count == 0 ? null : present.Min(); break;
				case SummaryItemType.Max:
					SummaryValue = present.Count == 0 ? null : present.Max(); break;
				default:
					SummaryValue = null; break;
			}
			return SummaryValue;
		}

		public string GetDisplayText()
		{
			if (SummaryValue == null) return "";
			var format = string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat;
			return format.Contains("{0") ? string.Format(format, SummaryValue) : string.Format("{0:" + format + "}", SummaryValue);
		}
	}

	public class GridColumnSummaryItem : GridSummaryItem
	{
		public GridColumnSummaryItem() { }
		public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
	}

	public class GridGroupSummaryItem : GridSummaryItem
	{
		public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
			: base(summaryType, fieldName, displayFormat) { ShowInGroupColumnFooter = showInGroupColumnFooter; }
		public GridColumn ShowInGroupColumnFooter { get; set; }
	}

	public class GridSummaryItemCollection : List<GridSummaryItem> { }

	public class GridFormatRule
	{
		public string Name { get; set; }
		public GridColumn Column { get; set; }
		public FormatConditionRuleBase Rule { get; set; }
	}

	public class GridFormatRuleCollection : List<GridFormatRule> { }
}

namespace DevExpress.XtraGrid.Columns
{
	public class OptionsColumn
	{
		public bool AllowEdit { get; set; } = true;
		public bool AllowFocus { get; set; } = true;
		public DefaultBoolean AllowGroup { get; set; }
		public DefaultBoolean AllowMerge { get; set; }
		public DefaultBoolean AllowSort { get; set; }
		public bool AllowMove { get; set; } = true;
		public bool AllowShowHide { get; set; } = true;
		public bool FixedWidth { get; set; }
		public bool ReadOnly { get; set; }
		public bool ShowInCustomizationForm { get; set; } = true;
		public bool ShowInExpressionEditor { get; set; } = true;
	}

	public class OptionsColumnFilter
	{
		public bool AllowFilter { get; set; } = true;
		public bool AllowAutoFilter { get; set; } = true;
		public DefaultBoolean AllowFilterModeChanging { get; set; }
		public DefaultBoolean ImmediateUpdatePopupDateFilterOnDateChange { get; set; }
	}

	public enum ColumnFilterMode { Value, DisplayText }

	/// <summary>A column of a view: which field it shows, where and how.</summary>
	public class GridColumn
	{
		bool _visible;
		int _visibleIndex = -1;

		public string Name { get; set; }
		public string Caption { get; set; }
		public string FieldName { get; set; } = "";
		public object Tag { get; set; }
		public string ToolTip { get; set; }
		public int Width { get; set; } = 75;
		public int MinWidth { get; set; }
		public RepositoryItem ColumnEdit { get; set; }
		public FormatInfo DisplayFormat { get; } = new FormatInfo();
		public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
		public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
		public GridSummaryItemCollection Summary { get; } = new GridSummaryItemCollection();
		public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
		public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
		public ColumnFilterMode FilterMode { get; set; }
		public UnboundColumnType UnboundType { get; set; }
		public ColumnView View { get; internal set; }

		public bool Visible
		{
			get => _visible;
			set { _visible = value; if (value && _visibleIndex < 0) _visibleIndex = int.MaxValue; if (!value) _visibleIndex = -1; View?.OnColumnsChanged(); }
		}

		public int VisibleIndex
		{
			get => _visibleIndex;
			set { _visibleIndex = value; _visible = value >= 0; View?.OnColumnsChanged(); }
		}

		public string GetCaption() => string.IsNullOrEmpty(Caption) ? FieldName : Caption;
		public string GetTextCaption() => GetCaption();
		public override string ToString() => GetCaption();
	}

	public class TileViewColumn : GridColumn { }

	public class GridColumnCollection : Collection<GridColumn>
	{
		readonly ColumnView _view;
		internal GridColumnCollection(ColumnView view) { _view = view; }

		public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName);

		public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }

		protected override void InsertItem(int index, GridColumn item) { item.View = _view; base.InsertItem(index, item); _view.OnColumnsChanged(); }
		protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); _view.OnColumnsChanged(); }
		protected override void ClearItems() { base.ClearItems(); _view.OnColumnsChanged(); }
	}

	public class GridColumnSortInfo
	{
		public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
		public GridColumn Column { get; }
		public ColumnSortOrder SortOrder { get; }
	}

	public class GridColumnSortInfoCollection : List<GridColumnSortInfo> { }
}

namespace DevExpress.XtraGrid.Views.Base
{
	public enum ShowFilterPanelMode { Default, ShowAlways, Never }

	public class ColumnViewOptionsBehavior
	{
		public bool Editable { get; set; } = true;
		public bool ReadOnly { get; set; }
		public bool AutoSelectAllInEditor { get; set; } = true;
		public bool FocusLeaveOnTab { get; set; }
		public DefaultBoolean AllowFixedGroups { get; set; }
		public bool ImmediateUpdateRowPosition { get; set; } = true;
		public bool KeepFocusedRowOnUpdate { get; set; } = true;
	}

	public class ColumnViewOptionsFind
	{
		public bool AllowFindPanel { get; set; } = true;
		public bool AlwaysVisible { get; set; }
		public bool AllowMruItems { get; set; } = true;
		public bool ClearFindOnClose { get; set; } = true;
		public bool SearchInPreview { get; set; }
		public bool ShowClearButton { get; set; } = true;
		public bool ShowCloseButton { get; set; } = true;
		public bool ShowFindButton { get; set; } = true;
		public bool ShowSearchNavButtons { get; set; } = true;
	}

	public class CustomDrawEventArgs : EventArgs
	{
		public CustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, Action defaultDraw)
		{
			Cache = cache; Bounds = bounds; Appearance = appearance; _defaultDraw = defaultDraw;
		}
		readonly Action _defaultDraw;
		public GraphicsCache Cache { get; }
		public Graphics Graphics => Cache.Graphics;
		public Rectangle Bounds { get; }
		public AppearanceObject Appearance { get; }
		public bool Handled { get; set; }
		public void DefaultDraw() { _defaultDraw?.Invoke(); Handled = true; }
	}

	public delegate void CustomDrawEventHandler(object sender, CustomDrawEventArgs e);

	/// <summary>A way of showing the grid's rows; row handles are indexes in the data source's list.</summary>
	public abstract class BaseView : Component, ISupportInitialize
	{
		GridControl _gridControl;
		internal int UpdateLock;

		public string Name { get; set; }
		public bool ActiveFilterEnabled { get; set; } = true;
		public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
		public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();

		public GridControl GridControl
		{
			get => _gridControl;
			set { _gridControl = value; if (value != null && !value.ViewCollection.Contains(this)) value.ViewCollection.Add(this); }
		}

		internal abstract Control HostControl { get; }

		/// <summary>The bound list, as the rows are read (a DataTable gives its DataView).</summary>
		public object DataSource => List;
		internal IList List => _gridControl?.List;
		public virtual int RowCount => List?.Count ?? 0;

		public event EventHandler DoubleClick;
		public event MouseEventHandler MouseMove;
		protected void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
		protected void RaiseMouseMove(MouseEventArgs e) => MouseMove?.Invoke(this, e);

		public virtual object GetRow(int rowHandle)
		{
			var list = List;
			return list != null && rowHandle >= 0 && rowHandle < list.Count ? list[rowHandle] : null;
		}

		public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;

		public abstract void RefreshData();

		public void BeginUpdate() => UpdateLock++;
		public void EndUpdate() { if (--UpdateLock <= 0) { UpdateLock = 0; RefreshData(); } }
		public void BeginDataUpdate() => BeginUpdate();
		public void EndDataUpdate() => EndUpdate();

		public void BeginInit() => UpdateLock++;
		public void EndInit() => EndUpdate();
	}

	public abstract class ColumnView : BaseView
	{
		int _focusedRowHandle = -1;

		protected ColumnView() { Columns = new GridColumnCollection(this); }

		public GridColumnCollection Columns { get; }
		public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
		public GridFormatRuleCollection FormatRules { get; } = new GridFormatRuleCollection();

		internal List<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

		public int FocusedRowHandle
		{
			get => _focusedRowHandle;
			set { if (_focusedRowHandle == value) return; _focusedRowHandle = value; OnFocusedRowChanged(); }
		}

		public virtual GridColumn FocusedColumn { get; set; }

		protected virtual void OnFocusedRowChanged()
		{
			var cm = GridControl?.CurrencyManager;
			int index = GetDataSourceRowIndex(_focusedRowHandle);
			if (cm != null && index >= 0 && index < cm.Count && cm.Position != index) cm.Position = index;
		}

		#region Order and search
		int[] _rows;
		string _findText = "";

		/// <summary>Text of the find panel: only rows with a visible cell containing it are shown.</summary>
		public string FindFilterText { get => _findText; set { _findText = value ?? ""; RefreshData(); } }

		/// <summary>Maps row handles to data source rows after the find filter and SortInfo.</summary>
		protected void BuildRowMap()
		{
			var list = List;
			_rows = null;
			var sorts = SortInfo.Where(s => s.SortOrder != ColumnSortOrder.None && s.Column != null).ToList();
			if (list == null || (_findText.Length == 0 && sorts.Count == 0)) return;
			IEnumerable<int> rows = Enumerable.Range(0, list.Count);
			if (_findText.Length > 0)
			{
				var columns = VisibleColumns;
				rows = rows.Where(i => columns.Any(c => c.DisplayFormat.Format(GetValue(list[i], c.FieldName)).IndexOf(_findText, StringComparison.CurrentCultureIgnoreCase) >= 0));
			}
			IOrderedEnumerable<int> ordered = null;
			foreach (var s in sorts)
			{
				var field = s.Column.FieldName;
				Func<int, object> key = i => GetValue(list[i], field);
				bool asc = s.SortOrder == ColumnSortOrder.Ascending;
				ordered = ordered == null ? (asc ? rows.OrderBy(key, ValueComparer.Instance) : rows.OrderByDescending(key, ValueComparer.Instance))
					: (asc ? ordered.ThenBy(key, ValueComparer.Instance) : ordered.ThenByDescending(key, ValueComparer.Instance));
			}
			_rows = (ordered ?? rows).ToArray();
		}

		public override int RowCount => _rows?.Length ?? base.RowCount;

		public override object GetRow(int rowHandle)
		{
			if (_rows == null) return base.GetRow(rowHandle);
			var list = List;
			return list != null && rowHandle >= 0 && rowHandle < _rows.Length && _rows[rowHandle] < list.Count ? list[_rows[rowHandle]] : null;
		}

		public int GetDataSourceRowIndex(int rowHandle) => _rows == null ? rowHandle : rowHandle >= 0 && rowHandle < _rows.Length ? _rows[rowHandle] : -1;
		public int GetRowHandle(int dataSourceIndex) => _rows == null ? dataSourceIndex : Array.IndexOf(_rows, dataSourceIndex);

		sealed class ValueComparer : IComparer<object>
		{
			public static readonly ValueComparer Instance = new ValueComparer();
			public int Compare(object a, object b)
			{
				if (a == null || a == DBNull.Value) return b == null || b == DBNull.Value ? 0 : -1;
				if (b == null || b == DBNull.Value) return 1;
				if (a.GetType() == b.GetType() && a is IComparable c) return c.CompareTo(b);
				return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
			}
		}
		#endregion

		internal virtual void OnColumnsChanged() { }


		public object GetRowCellValue(int rowHandle, string fieldName) => GetValue(GetRow(rowHandle), fieldName);
		public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);

		public string GetRowCellDisplayText(int rowHandle, GridColumn column) => column.DisplayFormat.Format(GetRowCellValue(rowHandle, column));

		public void SetRowCellValue(int rowHandle, string fieldName, object value)
		{
			var row = GetRow(rowHandle);
			if (row == null || string.IsNullOrEmpty(fieldName)) return;
			// a column named with a dot (a sheet's "IBS/CBS - Class. Trib") is the row's own field, not a path
			var parts = TypeDescriptor.GetProperties(row).Find(fieldName, true) != null ? new[] { fieldName } : fieldName.Split('.');
			for (int i = 0; i < parts.Length - 1 && row != null; i++) row = GetValue(row, parts[i]);
			var prop = row == null ? null : TypeDescriptor.GetProperties(row).Find(parts[parts.Length - 1], true);
			if (prop == null || prop.IsReadOnly) return;
			if (value != null && value != DBNull.Value && !prop.PropertyType.IsInstanceOfType(value))
			{
				var target = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
				value = value is string s ? TypeDescriptor.GetConverter(target).ConvertFromString(s) : Convert.ChangeType(value, target);
			}
			prop.SetValue(row, value ?? (row is DataRowView ? DBNull.Value : null));
			if (row is DataRowView drv) drv.EndEdit();
			RefreshData();
		}

		public void SetRowCellValue(int rowHandle, GridColumn column, object value) => SetRowCellValue(rowHandle, column.FieldName, value);

		/// <summary>Reads a field, following dotted paths ("Entregador.Nome") through nested objects; a field named with a dot
		/// (a sheet's "IBS/CBS - Class. Trib") is read whole.</summary>
		internal static object GetValue(object row, string fieldName)
		{
			if (row == null || string.IsNullOrEmpty(fieldName)) return null;
			var inteiro = TypeDescriptor.GetProperties(row).Find(fieldName, true);
			if (inteiro != null) return inteiro.GetValue(row);
			foreach (var part in fieldName.Split('.'))
			{
				if (row == null) return null;
				var prop = TypeDescriptor.GetProperties(row).Find(part, true);
				if (prop == null) return null;
				row = prop.GetValue(row);
			}
			return row;
		}

		internal Type GetFieldType(string fieldName)
		{
			var list = List;
			if (list == null || string.IsNullOrEmpty(fieldName) || fieldName.Contains(".")) return null;
			var prop = ListBindingHelper.GetListItemProperties(list).Find(fieldName, true);
			return prop?.PropertyType;
		}

		/// <summary>
		/// In this stub the selection is only the focused row, or none when its handle is not
		/// valid; in DevExpress, with multiple selection turned on, this returns the handle of
		/// every selected row.
		/// </summary>
		public virtual int[] GetSelectedRows() => IsValidRowHandle(FocusedRowHandle) ? new[] { FocusedRowHandle } : new int[0];
		public int SelectedRowsCount => GetSelectedRows().Length;
		/// <summary>
		/// This does nothing in this stub, whereas DevExpress selects all rows when multiple
		/// selection is enabled.
		/// </summary>
		public virtual void SelectAll() { }

		/// <summary>
		/// The body is empty in this stub; in DevExpress this validates the focused row and saves
		/// its pending changes to the data source.
		/// </summary>
		public virtual void UpdateCurrentRow() { }
		/// <summary>
		/// The body is empty in this stub, whereas DevExpress writes the active in-place editor's
		/// value into its cell; here cell values reach the row only through SetRowCellValue, which
		/// writes at once.
		/// </summary>
		public virtual void PostEditor() { }
		/// <summary>
		/// The flag is ignored and the whole view reloads through RefreshData, whereas DevExpress
		/// refreshes only the active editor, taking its value from the cell when the flag is true.
		/// </summary>
		public virtual void RefreshEditor(bool updateEditorValue) => RefreshData();
	}
}
