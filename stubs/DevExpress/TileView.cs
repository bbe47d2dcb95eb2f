// Stand-in for DevExpress.XtraGrid.Views.Tile (TileView, its template elements and events) and the
// tile items of DevExpress.XtraEditors: a TileView paints one tile per row of the grid's data
// source, laid out by its template, with context buttons that raise ContextButtonClick.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.TableLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Tile
{
	public class TileViewItemElement : TileItemElement
	{
		public TileViewColumn Column { get; set; }
		public int RowIndex { get; set; }
		public int ColumnIndex { get; set; }

		internal TileViewItemElement CloneElement()
		{
			var e = (TileViewItemElement)MemberwiseClone();
			e.CopyAppearanceFrom(this);
			return e;
		}
	}

	public class TileViewItem : TileItem
	{
		public TileViewItem(int rowHandle) { RowHandle = rowHandle; }
		public int RowHandle { get; }
		internal Rectangle Bounds;
		internal List<KeyValuePair<ContextItem, Rectangle>> Buttons = new List<KeyValuePair<ContextItem, Rectangle>>();
	}

	public class TileViewItemCustomizeEventArgs : EventArgs
	{
		public TileViewItemCustomizeEventArgs(TileViewItem item) { Item = item; }
		public TileViewItem Item { get; }
		public int RowHandle => Item.RowHandle;
	}
	public delegate void TileViewItemCustomizeEventHandler(object sender, TileViewItemCustomizeEventArgs e);

	public class TileViewContextButtonCustomizeEventArgs : EventArgs
	{
		public TileViewContextButtonCustomizeEventArgs(ContextItem item, int rowHandle) { Item = item; RowHandle = rowHandle; }
		public ContextItem Item { get; }
		public int RowHandle { get; }
	}
	public delegate void TileViewContextButtonCustomizeEventHandler(object sender, TileViewContextButtonCustomizeEventArgs e);

	public class TileViewOptionsTiles
	{
		/// <summary>
		/// Never read by this stub, so tiles get no press animation, unlike DevExpress, which
		/// animates a pressed tile when this is set.
		/// </summary>
		public bool AllowPressAnimation { get; set; }
		public int ColumnCount { get; set; }
		/// <summary>
		/// Never read by this stub: the number of tile rows follows only from the data rows and the
		/// column count.
		/// </summary>
		public int RowCount { get; set; }
		/// <summary>
		/// Never read by this stub, so the tiles are not aligned by this setting.
		/// </summary>
		public HorzAlignment HorizontalContentAlignment { get; set; }
		/// <summary>
		/// Never read by this stub, which has no groups; ShowGroupText below is likewise never
		/// read.
		/// </summary>
		public int IndentBetweenGroups { get; set; }
		public int IndentBetweenItems { get; set; } = 8;
		public TileItemBorderVisibility ItemBorderVisibility { get; set; }
		public Padding ItemPadding { get; set; } = new Padding(6);
		public Size ItemSize { get; set; } = new Size(248, 120);
		/// <summary>
		/// Never read by this stub: tiles always wrap into rows and scroll vertically, whereas
		/// DevExpress lays out and scrolls its tiles according to this setting.
		/// </summary>
		public Orientation Orientation { get; set; } = Orientation.Horizontal;
		public Padding Padding { get; set; } = new Padding(8);
		public bool ShowGroupText { get; set; }
		public bool StretchItems { get; set; }
	}

	public class TileViewContextButtonOptions
	{
		/// <summary>
		/// Never read by this stub: each context button is placed four pixels above the tile's
		/// bottom edge whatever this padding is.
		/// </summary>
		public Padding BottomPanelPadding { get; set; }
	}

	public class TileViewAppearances
	{
		public AppearanceObject ItemNormal { get; } = new AppearanceObject();
		public AppearanceObject ViewCaption { get; } = new AppearanceObject();
	}

	public class TileViewElementCollection : Collection<TileViewItemElement> { }

	/// <summary>Shows every row as a tile built from TileTemplate.</summary>
	public class TileView : ColumnView
	{
		readonly TilePanel _panel;

		public TileView() { _panel = new TilePanel(this); }

		internal override Control HostControl => _panel;

		public List<TableColumnDefinition> TileColumns { get; } = new List<TableColumnDefinition>();
		public List<TableRowDefinition> TileRows { get; } = new List<TableRowDefinition>();
		public List<TableSpan> TileSpans { get; } = new List<TableSpan>();
		public TileViewElementCollection TileTemplate { get; } = new TileViewElementCollection();
		public ContextItemCollection ContextButtons { get; } = new ContextItemCollection();
		public TileViewContextButtonOptions ContextButtonOptions { get; } = new TileViewContextButtonOptions();
		public TileViewOptionsTiles OptionsTiles { get; } = new TileViewOptionsTiles();
		public TileViewAppearances Appearance { get; } = new TileViewAppearances();
		/// <summary>
		/// Never read by this stub, which shows no detail view.
		/// </summary>
		public int DetailHeight { get; set; }
		public Color FocusBorderColor { get; set; } = SystemColors.Highlight;

		public event TileViewItemCustomizeEventHandler ItemCustomize;
		public event TileViewContextButtonCustomizeEventHandler ContextButtonCustomize;
		public event ContextItemClickEventHandler ContextButtonClick;
		public event CustomDrawEventHandler CustomDrawEmptyForeground;

		public override void RefreshData()
		{
			if (UpdateLock > 0) return;
			BuildRowMap();
			if (FocusedRowHandle >= RowCount) FocusedRowHandle = RowCount - 1;
			_panel.UpdateScroll();
			_panel.Invalidate();
		}

		protected override void OnFocusedRowChanged() { base.OnFocusedRowChanged(); _panel.Invalidate(); }

		Size TileSize => OptionsTiles.ItemSize;

		int Columns(int width)
		{
			int step = TileSize.Width + OptionsTiles.IndentBetweenItems;
			return Math.Max(1, OptionsTiles.ColumnCount > 0 ? OptionsTiles.ColumnCount : (width - OptionsTiles.Padding.Horizontal + OptionsTiles.IndentBetweenItems) / step);
		}

		internal Rectangle ItemBounds(int index, int width)
		{
			int cols = Columns(width);
			int tileWidth = OptionsTiles.StretchItems && OptionsTiles.ColumnCount <= 1 ? width - OptionsTiles.Padding.Horizontal : TileSize.Width;
			int x = OptionsTiles.Padding.Left + index % cols * (tileWidth + OptionsTiles.IndentBetweenItems);
			int y = OptionsTiles.Padding.Top + index / cols * (TileSize.Height + OptionsTiles.IndentBetweenItems);
			return new Rectangle(x, y, tileWidth, TileSize.Height);
		}

		internal int ContentHeight(int width) => RowCount == 0 ? 0 : ItemBounds(RowCount - 1, width).Bottom + OptionsTiles.Padding.Bottom;

		/// <summary>Builds the tile of a row: copies of the template elements, then ItemCustomize.</summary>
		internal TileViewItem CreateItem(int rowHandle)
		{
			var item = new TileViewItem(rowHandle);
			foreach (var t in TileTemplate) item.Elements.Add(t.CloneElement());
			ItemCustomize?.Invoke(this, new TileViewItemCustomizeEventArgs(item));
			return item;
		}

		Rectangle CellBounds(TileViewItemElement e, Rectangle content)
		{
			if (TileRows.Count == 0 && TileColumns.Count == 0)
			{
				int h = e.Height > 0 ? e.Height : content.Height / Math.Max(1, TileTemplate.Count);
				return new Rectangle(content.X, content.Y + TileTemplate.IndexOf(TileTemplate.FirstOrDefault(x => x.Text == e.Text && x.RowIndex == e.RowIndex) ?? TileTemplate[0]) * h, content.Width, h);
			}
			var span = TileSpans.FirstOrDefault(s => s.RowIndex == e.RowIndex && s.ColumnIndex == e.ColumnIndex);
			int rowSpan = Math.Max(1, span?.RowSpan ?? 1), colSpan = Math.Max(1, span?.ColumnSpan ?? 1);
			var widths = Sizes(TileColumns.Select(c => c.Length.Value).ToList(), content.Width);
			var heights = Sizes(TileRows.Select(r => r.Length.Value).ToList(), content.Height);
			int x = content.X + widths.Take(e.ColumnIndex).Sum(), y = content.Y + heights.Take(e.RowIndex).Sum();
			int w = widths.Skip(e.ColumnIndex).Take(colSpan).Sum(), hh = heights.Skip(e.RowIndex).Take(rowSpan).Sum();
			return new Rectangle(x, y, w > 0 ? w : content.Right - x, hh > 0 ? hh : content.Bottom - y);
		}

		static List<int> Sizes(List<double> defined, int total)
		{
			if (defined.Count == 0) return new List<int> { total };
			double fixedSum = defined.Where(d => d > 0).Sum();
			int auto = defined.Count(d => d <= 0);
			return defined.Select(d => d > 0 ? (int)d : auto == 0 ? 0 : (int)Math.Max(0, (total - fixedSum) / auto)).ToList();
		}

		internal void PaintItem(Graphics g, TileViewItem item, Rectangle bounds, Font font)
		{
			item.Bounds = bounds;
			var back = Appearance.ItemNormal.BackColor.IsEmpty ? SystemColors.Window : Appearance.ItemNormal.BackColor;
			using (var b = new SolidBrush(back)) g.FillRectangle(b, bounds);
			var content = new Rectangle(bounds.X + OptionsTiles.ItemPadding.Left, bounds.Y + OptionsTiles.ItemPadding.Top,
				bounds.Width - OptionsTiles.ItemPadding.Horizontal, bounds.Height - OptionsTiles.ItemPadding.Vertical);
			foreach (TileViewItemElement e in item.Elements)
			{
				var cell = CellBounds(e, content);
				if (e.Width > 0 && !e.StretchHorizontal) cell.Width = e.Width;
				if (e.Height > 0) cell.Height = e.Height;
				var a = e.Appearance.Normal;
				if (!a.BackColor.IsEmpty) using (var b = new SolidBrush(a.BackColor)) g.FillRectangle(b, cell);
				var image = e.ImageOptions.Image ?? e.ImageOptions.SvgImage?.Image;
				if (image != null && e.ImageVisible)
				{
					var size = e.ImageOptions.ImageSize.IsEmpty ? image.Size : e.ImageOptions.ImageSize;
					g.DrawImage(image, new Rectangle(cell.X, cell.Y + (cell.Height - size.Height) / 2, size.Width, size.Height));
				}
				if (!e.TextVisible) continue;
				string text = e.Column != null ? e.Column.DisplayFormat.Format(GetRowCellValue(item.RowHandle, e.Column)) : e.Text;
				using (var brush = new SolidBrush(a.ForeColor.IsEmpty ? SystemColors.ControlText : a.ForeColor))
				using (var sf = Align(e.TextAlignment))
					g.DrawString(text ?? "", a.GetFont(font), brush, cell, sf);
			}
			item.Buttons.Clear();
			int right = bounds.Right - 4, left = bounds.X + 4;
			foreach (ContextButton template in ContextButtons.OfType<ContextButton>())
			{
				var button = (ContextButton)template.Clone();
				ContextButtonCustomize?.Invoke(this, new TileViewContextButtonCustomizeEventArgs(button, item.RowHandle));
				if (button.Visibility == ContextItemVisibility.Hidden) continue;
				var size = g.MeasureString(button.Caption ?? button.Name, font);
				int w = Math.Max(button.Width, (int)size.Width + 8), h = Math.Max(button.Height, (int)size.Height + 4);
				bool far = button.AlignmentOptions.Position == ContextItemPosition.Far || button.AnchorAlignment == AnchorAlignment.Right;
				var r = new Rectangle(far ? right - w : left, bounds.Bottom - h - 4, w, h);
				if (far) right -= w + 4; else left += w + 4;
				using (var b = new SolidBrush(button.AppearanceNormal.BackColor.IsEmpty ? SystemColors.Control : button.AppearanceNormal.BackColor)) g.FillRectangle(b, r);
				g.DrawRectangle(SystemPens.ControlDark, r);
				var image = button.ImageOptionsCollection.ItemNormal.Image;
				if (image != null) g.DrawImage(image, r.X + 2, r.Y + (r.Height - Math.Min(image.Height, r.Height)) / 2, Math.Min(image.Width, r.Height), Math.Min(image.Height, r.Height));
				else TextRenderer.DrawText(g, button.Caption ?? button.Name, font, r, button.AppearanceNormal.ForeColor.IsEmpty ? SystemColors.ControlText : button.AppearanceNormal.ForeColor);
				item.Buttons.Add(new KeyValuePair<ContextItem, Rectangle>(button, r));
			}
			var border = item.RowHandle == FocusedRowHandle ? FocusBorderColor : SystemColors.ControlDark;
			if (OptionsTiles.ItemBorderVisibility != TileItemBorderVisibility.Never || item.RowHandle == FocusedRowHandle)
				using (var p = new Pen(border, item.RowHandle == FocusedRowHandle ? 2 : 1)) g.DrawRectangle(p, bounds);
		}

		static StringFormat Align(TileItemContentAlignment a)
		{
			var name = a.ToString();
			return new StringFormat
			{
				Alignment = name.EndsWith("Center") ? StringAlignment.Center : name.EndsWith("Right") ? StringAlignment.Far : StringAlignment.Near,
				LineAlignment = name.StartsWith("Top") ? StringAlignment.Near : name.StartsWith("Bottom") ? StringAlignment.Far : StringAlignment.Center,
				Trimming = StringTrimming.EllipsisCharacter
			};
		}

		internal void PaintEmpty(Graphics g, Rectangle bounds, Font font)
		{
			var args = new CustomDrawEventArgs(new GraphicsCache(g), bounds, new AppearanceObject { Font = font }, null);
			CustomDrawEmptyForeground?.Invoke(this, args);
		}

		internal void OnClick(Point p, bool doubleClick, MouseEventArgs e)
		{
			var item = _panel.Items.FirstOrDefault(i => i.Bounds.Contains(p));
			if (item == null) return;
			FocusedRowHandle = item.RowHandle;
			var button = item.Buttons.FirstOrDefault(b => b.Value.Contains(p));
			if (button.Key != null && !doubleClick) { if (button.Key.Enabled) ContextButtonClick?.Invoke(this, new ContextItemClickEventArgs(button.Key, item)); return; }
			if (doubleClick) RaiseDoubleClick(new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta));
		}

		internal void OnMouseMove(MouseEventArgs e) => RaiseMouseMove(e);
		protected override void Dispose(bool disposing) { if (disposing) _panel.Dispose(); base.Dispose(disposing); }

		class TilePanel : ScrollableControl
		{
			readonly TileView _view;
			internal readonly List<TileViewItem> Items = new List<TileViewItem>();

			public TilePanel(TileView view)
			{
				_view = view;
				AutoScroll = true;
				DoubleBuffered = true;
				BackColor = SystemColors.Control;
				ResizeRedraw = true;
			}

			internal void UpdateScroll() => AutoScrollMinSize = new Size(0, _view.ContentHeight(ClientSize.Width));

			protected override void OnResize(EventArgs e) { base.OnResize(e); UpdateScroll(); }

			protected override void OnPaint(PaintEventArgs e)
			{
				base.OnPaint(e);
				Items.Clear();
				if (_view.RowCount == 0) { _view.PaintEmpty(e.Graphics, ClientRectangle, Font); return; }
				e.Graphics.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
				for (int i = 0; i < _view.RowCount; i++)
				{
					var bounds = _view.ItemBounds(i, ClientSize.Width);
					var item = _view.CreateItem(i);
					_view.PaintItem(e.Graphics, item, bounds, Font);
					Items.Add(item);
				}
			}

			Point Content(Point p) => new Point(p.X - AutoScrollPosition.X, p.Y - AutoScrollPosition.Y);
			protected override void OnMouseClick(MouseEventArgs e) { base.OnMouseClick(e); Focus(); _view.OnClick(Content(e.Location), false, e); }
			protected override void OnMouseDoubleClick(MouseEventArgs e) { base.OnMouseDoubleClick(e); _view.OnClick(Content(e.Location), true, e); }
			protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); _view.OnMouseMove(e); }
		}
	}
}
