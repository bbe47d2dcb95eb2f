// Stand-in for DevExpress.XtraEditors (panel, button, lookup, date and colour editors, list box,
// image slider, tile items, format rules, table layout) with its Repository and Controls
// namespaces: the members the code calls, on plain WinForms controls that hold and raise their values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
	public enum TileItemImageScaleMode { Default, NoScale, Stretch, ZoomInside, ZoomOutside, StretchHorizontal, StretchVertical, Squeeze }
	public enum TileItemBorderVisibility { Auto, Always, Never }
	public enum FormatConditionComparisonType { Greater, GreaterOrEqual }
	public enum PopupFilterMode { Default, StartsWith, Contains }
	public enum NavigatorButtonsTextLocation { None, Begin, Center, End }
	public enum FormBorderEffect { Default, None, Shadow, Glow }

	#region Tile items
	public class TileItemAppearances
	{
		public AppearanceObject Normal { get; internal set; } = new AppearanceObject();
	}

	public class TileItemImageOptions
	{
		public TileItemContentAlignment ImageAlignment { get; set; }
		public TileItemImageScaleMode ImageScaleMode { get; set; }
		public Size ImageSize { get; set; }
		public Image Image { get; set; }
		public SvgImage SvgImage { get; set; }
	}

	/// <summary>A text or image painted at its place inside a tile.</summary>
	public class TileItemElement
	{
		public string Text { get; set; }
		public bool TextVisible { get; set; } = true;
		public bool ImageVisible { get; set; } = true;
		public TileItemContentAlignment TextAlignment { get; set; }
		public AnchorAlignment AnchorAlignment { get; set; }
		public int AnchorIndent { get; set; }
		public int Width { get; set; }
		public int Height { get; set; }
		public bool StretchHorizontal { get; set; }
		public TileItemAppearances Appearance { get; private set; } = new TileItemAppearances();
		public TileItemImageOptions ImageOptions { get; private set; } = new TileItemImageOptions();

		protected void CopyAppearanceFrom(TileItemElement source)
		{
			var a = source.Appearance.Normal;
			var n = new AppearanceObject { BackColor = a.BackColor, BackColor2 = a.BackColor2, BorderColor = a.BorderColor, ForeColor = a.ForeColor, Font = a.Font, FontStyleDelta = a.FontStyleDelta };
			n.TextOptions.HAlignment = a.TextOptions.HAlignment;
			n.TextOptions.VAlignment = a.TextOptions.VAlignment;
			Appearance = new TileItemAppearances { Normal = n };
			var o = source.ImageOptions;
			ImageOptions = new TileItemImageOptions { ImageAlignment = o.ImageAlignment, ImageScaleMode = o.ImageScaleMode, ImageSize = o.ImageSize, Image = o.Image, SvgImage = o.SvgImage };
		}
	}

	public class TileItem
	{
		public List<TileItemElement> Elements { get; } = new List<TileItemElement>();
	}
	#endregion

	#region Format rules
	public abstract class FormatConditionRuleBase { }

	public class FormatConditionRuleExpression : FormatConditionRuleBase
	{
		public string Expression { get; set; }
		public string PredefinedName { get; set; }
	}

	public class FormatConditionIconSetIcon
	{
		public string PredefinedName { get; set; }
		public decimal Value { get; set; }
		public FormatConditionComparisonType ValueComparison { get; set; }
	}

	public class FormatConditionIconSet
	{
		public string CategoryName { get; set; }
		public string Name { get; set; }
		public List<FormatConditionIconSetIcon> Icons { get; } = new List<FormatConditionIconSetIcon>();
	}

	public class FormatConditionRuleIconSet : FormatConditionRuleBase
	{
		public FormatConditionIconSet IconSet { get; set; }
	}
	#endregion

	#region Controls
	public class PanelControl : Panel, ISupportInitialize
	{
		BorderStyles _borderStyle = BorderStyles.Default;
		public AppearanceObject Appearance { get; } = new AppearanceObject();

		public new BorderStyles BorderStyle
		{
			get => _borderStyle;
			// Every style except NoBorder maps to a single-line WinForms border, so Flat, Style3D,
			// Office2003 and the other styles all look the same here, unlike DevExpress, which
			// draws each one from the skin.
			set { _borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
		}

		public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
		public void BeginInit() { }
		/// <summary>
		/// BeginInit does nothing, and Appearance is applied only once, here, and only its
		/// BackColor when UseBackColor is set. DevExpress paints from the whole appearance at any
		/// time, so changes made to Appearance later show there but not in this stub.
		/// </summary>
		public void EndInit() { if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor; }
	}

	public class SimpleButtonImageOptions
	{
		readonly SimpleButton _owner;
		internal SimpleButtonImageOptions(SimpleButton owner) { _owner = owner; }
		public Image Image { get => _owner.Image; set { _owner.Image = value; _owner.ImageAlign = ContentAlignment.MiddleLeft; _owner.TextImageRelation = TextImageRelation.ImageBeforeText; } }
		SvgImage _svg;
		public SvgImage SvgImage { get => _svg; set { _svg = value; if (value?.Image != null) Image = value.Image; } }
		/// <summary>
		/// Stored but ignored: an SVG image is shown through its raster Image at that image's own
		/// size, unlike DevExpress, which renders the vector at SvgImageSize.
		/// </summary>
		public Size SvgImageSize { get; set; }
	}

	public class SimpleButton : Button
	{
		public SimpleButton() { ImageOptions = new SimpleButtonImageOptions(this); }
		public SimpleButtonImageOptions ImageOptions { get; }
	}

	public class ListBoxControl : ListBox, ISupportInitialize
	{
		/// <summary>Takes any IEnumerable (a plain ListBox wants an IList or IListSource).</summary>
		public new object DataSource { get => base.DataSource; set => base.DataSource = value is IList || value is IListSource || !(value is IEnumerable e) ? value : e.Cast<object>().ToList(); }
		public void BeginInit() { }
		public void EndInit() { }
	}

	/// <summary>A combo box over Properties.DataSource: shows DisplayMember, holds ValueMember as EditValue.</summary>
	public class LookUpEdit : ComboBox, ISupportInitialize
	{
		object _editValue;
		bool _filling;

		public LookUpEdit()
		{
			Properties = new RepositoryItemLookUpEdit(this);
			DropDownStyle = ComboBoxStyle.DropDown;
			AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			AutoCompleteSource = AutoCompleteSource.ListItems;
			DrawMode = DrawMode.OwnerDrawFixed;
		}

		public RepositoryItemLookUpEdit Properties { get; }
		public event EventHandler EditValueChanged;

		internal IList Rows => Properties.DataSource == null ? new object[0] : (ListBindingHelper.GetList(Properties.DataSource) as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();

		internal object ValueOf(object row) => string.IsNullOrEmpty(Properties.ValueMember) ? row : Field(row, Properties.ValueMember);
		internal static object Field(object row, string name) => row == null ? null : TypeDescriptor.GetProperties(row).Find(name, true)?.GetValue(row);

		internal void Fill()
		{
			_filling = true;
			try
			{
				Items.Clear();
				foreach (var row in Rows) Items.Add(new Entry(this, row));
				SelectByValue(_editValue);
			}
			finally { _filling = false; }
		}

		void SelectByValue(object value)
		{
			int index = -1;
			for (int i = 0; i < Items.Count && value != null; i++)
				if (Equals(ValueOf(((Entry)Items[i]).Row), value) || Convert.ToString(ValueOf(((Entry)Items[i]).Row)) == Convert.ToString(value)) { index = i; break; }
			SelectedIndex = index;
			if (index < 0) Text = Properties.NullText ?? "";
		}

		public object EditValue
		{
			get => _editValue;
			set
			{
				var old = _editValue;
				_editValue = value;
				_filling = true;
				try { SelectByValue(value); } finally { _filling = false; }
				if (!Equals(old, value)) EditValueChanged?.Invoke(this, new ChangingEventArgs(old, value));
			}
		}

		public int ItemIndex
		{
			get => SelectedIndex;
			set => EditValue = value >= 0 && value < Items.Count ? ValueOf(((Entry)Items[value]).Row) : null;
		}

		public void ClosePopup() => DroppedDown = false;

		public object GetSelectedDataRow() => SelectedIndex >= 0 ? ((Entry)Items[SelectedIndex]).Row : null;

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (!_filling && SelectedIndex >= 0) EditValue = ValueOf(((Entry)Items[SelectedIndex]).Row);
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index >= 0)
			{
				var entry = (Entry)Items[e.Index];
				bool inList = (e.State & DrawItemState.ComboBoxEdit) == 0;
				var cols = Properties.Columns.Where(c => c.Visible).ToList();
				// Visible columns are drawn side by side only when there are two or more. No
				// header row is drawn, even when ShowHeader is true, unlike DevExpress's popup,
				// which shows column captions.
				if (inList && cols.Count > 1)
				{
					int x = e.Bounds.X;
					foreach (var c in cols)
					{
						int w = c.Width > 0 ? c.Width : 100;
						TextRenderer.DrawText(e.Graphics, c.Format(Field(entry.Row, c.FieldName)), e.Font, new Rectangle(x, e.Bounds.Y, w, e.Bounds.Height), e.ForeColor, TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
						x += w;
					}
				}
				else TextRenderer.DrawText(e.Graphics, entry.ToString(), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left);
			}
			e.DrawFocusRectangle();
		}

		protected override void OnDropDown(EventArgs e)
		{
			base.OnDropDown(e);
			if (Properties.PopupWidth > 0) DropDownWidth = Properties.PopupWidth;
		}

		public void BeginInit() { }
		public void EndInit() { }

		sealed class Entry
		{
			readonly LookUpEdit _owner;
			public Entry(LookUpEdit owner, object row) { _owner = owner; Row = row; }
			public object Row { get; }
			public override string ToString() => Convert.ToString(string.IsNullOrEmpty(_owner.Properties.DisplayMember) ? Row : Field(Row, _owner.Properties.DisplayMember));
		}
	}

	/// <summary>A date picker shown with Properties.DisplayFormat (standard patterns such as "G" included).</summary>
	public class DateEdit : DateTimePicker
	{
		public DateEdit() { Format = DateTimePickerFormat.Short; }
		public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();
		/// <summary>
		/// A null or non-DateTime EditValue is ignored and the getter always returns a date,
		/// whereas DevExpress's DateEdit accepts null and then shows an empty editor.
		/// </summary>
		public object EditValue { get => Value; set { if (value is DateTime d) Value = d; } }

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			// DisplayFormat is read only once, when the control is created, so a format set
			// afterwards has no effect here, unlike DevExpress. EditFormat, Mask and CalendarView
			// are never used.
			var f = Properties.DisplayFormat.FormatString;
			if (string.IsNullOrEmpty(f)) return;
			var info = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat;
			Format = DateTimePickerFormat.Custom;
			CustomFormat = f == "G" ? info.ShortDatePattern + " " + info.LongTimePattern : f == "g" ? info.ShortDatePattern + " " + info.ShortTimePattern
				: f == "d" ? info.ShortDatePattern : f == "D" ? info.LongDatePattern : f == "t" ? info.ShortTimePattern : f == "T" ? info.LongTimePattern : f;
		}
	}

	/// <summary>A colour swatch; a click opens the colour dialog and sets EditValue.</summary>
	public class ColorPickEdit : Control, ISupportInitialize
	{
		object _editValue = Color.Empty;

		public ColorPickEdit() { Size = new Size(100, 20); SetStyle(ControlStyles.ResizeRedraw, true); }
		public RepositoryItemColorPickEdit Properties { get; } = new RepositoryItemColorPickEdit();
		public event EventHandler EditValueChanged;

		[Bindable(true)]
		public object EditValue
		{
			get => _editValue;
			set { if (Equals(_editValue, value)) return; _editValue = value; Invalidate(); EditValueChanged?.Invoke(this, EventArgs.Empty); }
		}

		public Color Color
		{
			get => _editValue is Color c ? c : _editValue is int argb ? Color.FromArgb(argb) : _editValue is string s && s.Length > 0 ? ColorTranslator.FromHtml(s) : Properties.AutomaticColor;
			set => EditValue = value;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			var r = new Rectangle(2, 2, Height - 4, Height - 5);
			using (var b = new SolidBrush(Color)) e.Graphics.FillRectangle(b, r);
			e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
			e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
			TextRenderer.DrawText(e.Graphics, Color.IsEmpty ? "" : ColorTranslator.ToHtml(Color), Font, new Rectangle(Height, 0, Width - Height, Height), Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter);
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			// A click opens the standard Windows colour dialog instead of DevExpress's colour
			// popup with its palettes.
			using (var dialog = new ColorDialog { Color = Color, FullOpen = true })
				if (dialog.ShowDialog(FindForm()) == DialogResult.OK) EditValue = dialog.Color;
		}

		public void BeginInit() { }
		public void EndInit() { }
	}

	/// <summary>A range selector over dates; only its settings are kept.</summary>
	public class DateTimeChartRangeControlClient : Component, ISupportInitialize
	{
		public void BeginInit() { }
		public void EndInit() { }
	}
	#endregion
}

namespace DevExpress.XtraEditors.TableLayout
{
	public class TableDefinitionLength
	{
		public double Value { get; set; }
	}

	public class TableColumnDefinition
	{
		public TableDefinitionLength Length { get; } = new TableDefinitionLength();
		public int PaddingLeft { get; set; }
	}

	public class TableRowDefinition
	{
		public TableDefinitionLength Length { get; } = new TableDefinitionLength();
		public bool AutoHeight { get; set; }
		public int PaddingBottom { get; set; }
		public int PaddingTop { get; set; }
	}

	public class TableSpan
	{
		public int ColumnIndex { get; set; }
		public int ColumnSpan { get; set; } = 1;
		public int RowIndex { get; set; }
		public int RowSpan { get; set; } = 1;
	}
}

namespace DevExpress.XtraEditors.Controls
{
	public enum ButtonPredefines { Glyph, Close, Right, Combo, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Delete, Ellipsis, Search, Clear, DropDown, OfficeDown }
	public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
	public enum PictureStoreMode { Default, Image, ByteArray }
	public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }
	public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
	public enum BestFitMode { None, BestFit, BestFitResizePopup }

	public class ChangingEventArgs : CancelEventArgs
	{
		public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
		public object OldValue { get; }
		public object NewValue { get; set; }
	}

	public class EditorButtonImageOptions
	{
		public Image Image { get; set; }
		public SvgImage SvgImage { get; set; }
	}

	public class EditorButton
	{
		public EditorButton() { }
		public EditorButton(ButtonPredefines kind) { Kind = kind; }
		public ButtonPredefines Kind { get; set; }
		public string Caption { get; set; }
		public bool Visible { get; set; } = true;
		public bool Enabled { get; set; } = true;
		public EditorButtonImageOptions ImageOptions { get; set; } = new EditorButtonImageOptions();
		public string ToolTip { get; set; }
	}

	public class EditorButtonCollection : List<EditorButton> { }

	public class ImageSliderCurrentImageIndexChangedEventArgs : EventArgs
	{
		public ImageSliderCurrentImageIndexChangedEventArgs(int index) { CurrentIndex = index; }
		public int CurrentIndex { get; }
	}
	public delegate void ImageSliderCurrentImageIndexChangedEventHandler(object sender, ImageSliderCurrentImageIndexChangedEventArgs e);

	public class ImageSliderContextButtonOptions
	{
		public float DisabledStateOpacity { get; set; }
		public float HoverStateOpacity { get; set; }
		public float NormalStateOpacity { get; set; }
		public Color TopPanelColor { get; set; }
	}

	/// <summary>Shows one image of its list at a time, with arrows to move and context buttons.</summary>
	public class ImageSlider : Control, ISupportInitialize
	{
		readonly ObservableCollection<Image> _images = new ObservableCollection<Image>();
		int _index = -1;

		public ImageSlider()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
			_images.CollectionChanged += (s, e) =>
			{
				if (_images.Count == 0) _index = -1;
				else if (_index < 0 || _index >= _images.Count) _index = Math.Min(Math.Max(_index, 0), _images.Count - 1);
				Invalidate();
			};
		}

		public Collection<Image> Images => _images;
		public ContextItemCollection ContextButtons { get; } = new ContextItemCollection();
		public ImageSliderContextButtonOptions ContextButtonOptions { get; } = new ImageSliderContextButtonOptions();
		/// <summary>
		/// AnimationTime and LayoutMode are ignored: images switch without animation, as does
		/// SetCurrentImageIndex whatever its animated argument, and they are always scaled to fit
		/// and centred, unlike DevExpress, which honours both settings.
		/// </summary>
		public int AnimationTime { get; set; }
		public Utils.Drawing.ImageLayoutMode LayoutMode { get; set; }
		public int CurrentImageIndex => _index;
		public Image CurrentImage => _index >= 0 && _index < _images.Count ? _images[_index] : null;

		public event ImageSliderCurrentImageIndexChangedEventHandler CurrentImageIndexChanged;
		public event ContextItemClickEventHandler ContextButtonClick;

		public void SetCurrentImageIndex(int index, bool animated = true)
		{
			if (index < 0 || index >= _images.Count || index == _index) { Invalidate(); return; }
			_index = index;
			Invalidate();
			CurrentImageIndexChanged?.Invoke(this, new ImageSliderCurrentImageIndexChangedEventArgs(index));
		}

		/// <summary>
		/// Context buttons sit as 24-pixel squares running leftwards from the top-right corner in
		/// list order, rather than where each item's alignment would place it in DevExpress.
		/// </summary>
		Rectangle ButtonBounds(int i) => new Rectangle(Width - 28 * (i + 1), 4, 24, 24);

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			var image = CurrentImage;
			if (image != null)
			{
				float scale = Math.Min((float)Width / image.Width, (float)Height / image.Height);
				int w = (int)(image.Width * scale), h = (int)(image.Height * scale);
				e.Graphics.DrawImage(image, (Width - w) / 2, (Height - h) / 2, w, h);
			}
			if (_images.Count > 1)
			{
				TextRenderer.DrawText(e.Graphics, "<", Font, new Rectangle(0, 0, 20, Height), ForeColor);
				TextRenderer.DrawText(e.Graphics, ">", Font, new Rectangle(Width - 20, 0, 20, Height), ForeColor);
			}
			for (int i = 0; i < ContextButtons.Count; i++)
			{
				var img = ContextButtons[i].ImageOptionsCollection.ItemNormal.Image;
				if (img != null && image != null) e.Graphics.DrawImage(img, ButtonBounds(i));
			}
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			for (int i = 0; i < ContextButtons.Count; i++)
				if (ButtonBounds(i).Contains(e.Location) && ContextButtons[i].Enabled && CurrentImage != null) { ContextButtonClick?.Invoke(this, new ContextItemClickEventArgs(ContextButtons[i], CurrentImage)); return; }
			if (e.X < 20) SetCurrentImageIndex(_index - 1);
			else if (e.X > Width - 20) SetCurrentImageIndex(_index + 1);
		}

		public void BeginInit() { }
		public void EndInit() { }
	}
}

namespace DevExpress.XtraEditors.Repository
{
	/// <summary>Settings of an in-place editor of a grid column or an editor's Properties.</summary>
	public class RepositoryItem : Component, ISupportInitialize
	{
		public string Name { get; set; }
		public bool AutoHeight { get; set; } = true;
		public bool ReadOnly { get; set; }
		public bool AllowFocused { get; set; } = true;
		public bool AllowMouseWheel { get; set; } = true;
		public Padding Padding { get; set; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public event EventHandler EditValueChanged;
		internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class RepositoryItemCollection : List<RepositoryItem> { }

	/// <summary>
	/// Mask values are only stored; no editor in this stub applies them to input, unlike
	/// DevExpress, where MaskSettings configures the input mask.
	/// </summary>
	public class MaskSettings
	{
		readonly Dictionary<string, object> _values = new Dictionary<string, object>();
		public void Set(string name, object value) => _values[name] = value;
		public object Get(string name) => _values.TryGetValue(name, out var v) ? v : null;
	}

	public class RepositoryItemTextEdit : RepositoryItem
	{
		public int MaxLength { get; set; }
		public MaskSettings MaskSettings { get; } = new MaskSettings();
	}

	public class RepositoryItemButtonEdit : RepositoryItemTextEdit
	{
		public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
		public TextEditStyles TextEditStyle { get; set; }
	}

	public class ComboBoxItemCollection : List<object> { }

	public class ImageComboBoxItem
	{
		public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
		public string Description { get; }
		public object Value { get; }
		public int ImageIndex { get; }
		public override string ToString() => Description;
	}

	public class ImageComboBoxItemCollection : ComboBoxItemCollection
	{
		public void Add(string description, object value, int imageIndex) => Add(new ImageComboBoxItem(description, value, imageIndex));
	}

	public class RepositoryItemComboBox : RepositoryItemButtonEdit
	{
		readonly ComboBoxItemCollection _items = new ComboBoxItemCollection();
		public ComboBoxItemCollection Items => ItemsCore;
		protected virtual ComboBoxItemCollection ItemsCore => _items;
		public bool Sorted { get; set; }
	}

	public class RepositoryItemImageComboBox : RepositoryItemComboBox
	{
		readonly ImageComboBoxItemCollection _items = new ImageComboBoxItemCollection();
		public new ImageComboBoxItemCollection Items => _items;
		protected override ComboBoxItemCollection ItemsCore => _items;
		public DefaultBoolean AllowDropDownWhenReadOnly { get; set; }
		public ImageCollection HtmlImages { get; set; }
		public ImageCollection SmallImages { get; set; }
		public bool ImmediatePopup { get; set; }
		public Padding ItemPadding { get; set; }
	}

	public class MemoEditAdvancedModeOptions { public string Label { get; set; } }

	public class RepositoryItemMemoEdit : RepositoryItemTextEdit
	{
		public MemoEditAdvancedModeOptions AdvancedModeOptions { get; } = new MemoEditAdvancedModeOptions();
	}

	public class RepositoryItemPictureEdit : RepositoryItem
	{
		public PictureStoreMode PictureStoreMode { get; set; }
	}

	public class RepositoryItemColorPickEdit : RepositoryItemButtonEdit
	{
		public Color AutomaticColor { get; set; } = Color.Black;
		public HorzAlignment ColorAlignment { get; set; }
	}

	public class RepositoryItemHypertextLabel : RepositoryItem { }

	public class LookUpColumnInfo
	{
		public LookUpColumnInfo(string fieldName) { FieldName = fieldName; Caption = fieldName; }
		public string FieldName { get; }
		public string Caption { get; set; }
		public int Width { get; set; } = 100;
		public bool Visible { get; set; } = true;
		public string FormatString { get; set; }
		internal string Format(object value) => value is IFormattable f && !string.IsNullOrEmpty(FormatString) ? f.ToString(FormatString, null) : Convert.ToString(value);
	}

	public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
	{
		public LookUpColumnInfo this[string fieldName] => Find(c => c.FieldName == fieldName);
	}

	public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
	{
		readonly LookUpEdit _owner;
		object _dataSource;
		string _displayMember, _valueMember;

		/// <summary>
		/// Only LookUpEdit can create this, bound to its owner, whereas DevExpress's
		/// RepositoryItemLookUpEdit has a public parameterless constructor and also serves as a
		/// standalone in-place editor in grids.
		/// </summary>
		internal RepositoryItemLookUpEdit(LookUpEdit owner) { _owner = owner; }

		public object DataSource { get => _dataSource; set { _dataSource = value; _owner.Fill(); } }
		public string DisplayMember { get => _displayMember; set { _displayMember = value; _owner.Fill(); } }
		public string ValueMember { get => _valueMember; set { _valueMember = value; _owner.Fill(); } }
		public string NullText { get; set; }
		public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
		/// <summary>
		/// BestFitMode, PopupFilterMode and SearchMode are stored but never used: typing completes
		/// through WinForms autocomplete on the display text, while DevExpress sizes, filters and
		/// searches the popup by these settings.
		/// </summary>
		public BestFitMode BestFitMode { get; set; }
		public PopupFilterMode PopupFilterMode { get; set; }
		public int PopupWidth { get; set; }
		public SearchMode SearchMode { get; set; }
		public bool ShowHeader { get; set; } = true;

		/// <summary>One column per property of the data source's rows.</summary>
		public void PopulateColumns()
		{
			Columns.Clear();
			var list = _dataSource == null ? null : ListBindingHelper.GetList(_dataSource);
			if (list == null) return;
			foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(list)) Columns.Add(new LookUpColumnInfo(p.Name));
		}
	}

	public class DateEditMask { public string EditMask { get; set; } }

	public class RepositoryItemDateEdit : RepositoryItemButtonEdit
	{
		public DefaultBoolean CalendarTimeEditing { get; set; }
		public CalendarView CalendarView { get; set; }
		public FormatInfo DisplayFormat { get; } = new FormatInfo();
		public FormatInfo EditFormat { get; } = new FormatInfo();
		public DateEditMask Mask { get; } = new DateEditMask();
	}

	public enum CalendarView { Default, Classic, Vista, Fluent, TouchUI }
}
