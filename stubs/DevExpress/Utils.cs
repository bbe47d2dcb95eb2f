// Stand-in for DevExpress.Utils, DevExpress.Data, DevExpress.Images and DevExpress.LookAndFeel
// (appearances, formats, context buttons, image collections, tooltips, table panel, layout
// persistence, menus): the members the code calls, on plain WinForms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
	public enum DefaultBoolean { True, False, Default }
	public enum HorzAlignment { Default, Near, Center, Far }
	public enum VertAlignment { Default, Top, Center, Bottom }
	public enum FormatType { None, Numeric, DateTime, Custom }
	public enum AnchorAlignment { Default, Left, Top, Right, Bottom }
	public enum ContextItemVisibility { Auto, Visible, Hidden }
	public enum ContextItemPanel { Top, Bottom, Left, Right, Center }
	public enum ContextItemPosition { Default, Near, Center, Far, BottomLeft }
	public enum ToolTipIconType { None, Information, Warning, Error, Question }

	public struct PointFloat
	{
		public PointFloat(float x, float y) { X = x; Y = y; }
		public float X { get; set; }
		public float Y { get; set; }
		public static implicit operator PointF(PointFloat p) => new PointF(p.X, p.Y);
		public static implicit operator PointFloat(PointF p) => new PointFloat(p.X, p.Y);
	}

	/// <summary>Formats a value with FormatString ("{0:N}" or "N2").</summary>
	public class FormatInfo
	{
		public string FormatString { get; set; } = "";
		public FormatType FormatType { get; set; }

		public string Format(object value)
		{
			if (value == null || value == DBNull.Value) return "";
			if (string.IsNullOrEmpty(FormatString)) return Convert.ToString(value, CultureInfo.CurrentCulture);
			return FormatString.Contains("{0") ? string.Format(FormatString, value)
				: value is IFormattable f ? f.ToString(FormatString, CultureInfo.CurrentCulture) : value.ToString();
		}
	}

	public class AppearanceOptions
	{
		public bool UseBackColor { get; set; }
		public bool UseBorderColor { get; set; }
		public bool UseFont { get; set; }
		public bool UseForeColor { get; set; }
		public bool UseTextOptions { get; set; }
		public bool UseImage { get; set; }
	}

	public class TextOptions
	{
		public HorzAlignment HAlignment { get; set; }
		public VertAlignment VAlignment { get; set; }
	}

	/// <summary>Colours, font and alignment of a painted element; draws text with them.</summary>
	public class AppearanceObject
	{
		public Color BackColor { get; set; }
		public Color BackColor2 { get; set; }
		public Color BorderColor { get; set; }
		public Color ForeColor { get; set; }
		public Font Font { get; set; }
		public FontStyle FontStyleDelta { get; set; }
		public AppearanceOptions Options { get; } = new AppearanceOptions();
		public TextOptions TextOptions { get; } = new TextOptions();

		public Font GetFont(Font baseFont)
		{
			var f = Font ?? baseFont ?? Control.DefaultFont;
			return FontStyleDelta == FontStyle.Regular ? f : new Font(f, f.Style | FontStyleDelta);
		}

		public SizeF CalcTextSize(GraphicsCache cache, string text, int width)
		{
			return cache.Graphics.MeasureString(text ?? "", GetFont(null), width);
		}

		public void DrawString(GraphicsCache cache, string text, Rectangle bounds)
		{
			var fore = ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor;
			using (var brush = new SolidBrush(fore))
			using (var sf = ToStringFormat())
				cache.Graphics.DrawString(text ?? "", GetFont(null), brush, bounds, sf);
		}

		public StringFormat ToStringFormat()
		{
			var sf = new StringFormat();
			sf.Alignment = TextOptions.HAlignment == HorzAlignment.Center ? StringAlignment.Center : TextOptions.HAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
			sf.LineAlignment = TextOptions.VAlignment == VertAlignment.Top ? StringAlignment.Near : TextOptions.VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
			return sf;
		}
	}

	public class SerializableAppearanceObject : AppearanceObject { }

	/// <summary>The Graphics a custom-draw handler paints on.</summary>
	public class GraphicsCache
	{
		public GraphicsCache(Graphics graphics) { Graphics = graphics; }
		public Graphics Graphics { get; }
	}

	public class DXMouseEventArgs : MouseEventArgs
	{
		public DXMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta) : base(button, clicks, x, y, delta) { }
		public bool Handled { get; set; }
	}

	#region Context buttons
	public class ContextItemAlignmentOptions
	{
		public ContextItemPanel Panel { get; set; } = ContextItemPanel.Bottom;
		public ContextItemPosition Position { get; set; }
	}

	public class ContextItemImageOptions
	{
		public Image Image { get; set; }
		public Svg.SvgImage SvgImage { get; set; }
		public Size SvgImageSize { get; set; }
	}

	public class ContextItemImageOptionsCollection
	{
		public ContextItemImageOptions ItemNormal { get; } = new ContextItemImageOptions();
		public ContextItemImageOptions ItemHovered { get; } = new ContextItemImageOptions();
		public ContextItemImageOptions ItemPressed { get; } = new ContextItemImageOptions();
	}

	/// <summary>A button shown over a tile or an image; its click is raised by its owner.</summary>
	public class ContextItem
	{
		public string Name { get; set; }
		public Guid Id { get; set; }
		public bool Enabled { get; set; } = true;
		public ContextItemVisibility Visibility { get; set; }
		public string ToolTip { get; set; }
		public ToolTipIconType ToolTipIconType { get; set; }
		public ContextItemAlignmentOptions AlignmentOptions { get; } = new ContextItemAlignmentOptions();
		public AnchorAlignment AnchorAlignment { get; set; }
		public ContextItemImageOptionsCollection ImageOptionsCollection { get; } = new ContextItemImageOptionsCollection();
		public Padding Padding { get; set; }

		public ContextItem Clone() => (ContextItem)MemberwiseClone();
	}

	public class ContextButton : ContextItem
	{
		public string Caption { get; set; }
		public int Width { get; set; }
		public int Height { get; set; }
		public AppearanceObject AppearanceNormal { get; } = new AppearanceObject();
		public AppearanceObject AppearanceHover { get; } = new AppearanceObject();
	}

	public class ContextItemCollection : List<ContextItem>
	{
		public ContextItem this[string name] => Find(i => i.Name == name);
	}

	public class ContextItemClickEventArgs : EventArgs
	{
		public ContextItemClickEventArgs(ContextItem item, object dataItem) { Item = item; DataItem = dataItem; }
		public ContextItem Item { get; }
		public object DataItem { get; }
	}

	public delegate void ContextItemClickEventHandler(object sender, ContextItemClickEventArgs e);
	#endregion

	#region Images
	/// <summary>The images of an image collection as kept in a form's resources. Written as text it is
	/// a count, read as that many blank 16x16 pictures (the placeholder of missing pictures).</summary>
	[Serializable, TypeConverter(typeof(ImageCollectionStreamerConverter))]
	public class ImageCollectionStreamer
	{
		public List<Image> Images { get; } = new List<Image>();
	}

	public class ImageCollectionStreamerConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) => destinationType == typeof(string) || base.CanConvertTo(context, destinationType);

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (!(value is string s)) return base.ConvertFrom(context, culture, value);
			var streamer = new ImageCollectionStreamer();
			for (int i = 0, n = int.Parse(s.Trim(), CultureInfo.InvariantCulture); i < n; i++) streamer.Images.Add(new Bitmap(16, 16));
			return streamer;
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
			=> destinationType == typeof(string) && value is ImageCollectionStreamer s ? s.Images.Count.ToString(CultureInfo.InvariantCulture) : base.ConvertTo(context, culture, value, destinationType);
	}

	public class ImageCollection : Component, ISupportInitialize
	{
		public ImageCollection() { }
		public ImageCollection(IContainer container) { container?.Add(this); }
		public Size ImageSize { get; set; } = new Size(16, 16);
		public List<Image> Images { get; } = new List<Image>();

		public ImageCollectionStreamer ImageStream
		{
			get { var s = new ImageCollectionStreamer(); s.Images.AddRange(Images); return s; }
			set { Images.Clear(); if (value != null) Images.AddRange(value.Images); }
		}

		public void BeginInit() { }
		public void EndInit() { }
	}
	#endregion

	#region Tooltips
	public class ToolTipControlInfo
	{
		public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
		public object Object { get; }
		public string Text { get; }
	}

	public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
	{
		public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point position) { SelectedControl = control; ControlMousePosition = position; }
		public Control SelectedControl { get; }
		public Point ControlMousePosition { get; }
		public ToolTipControlInfo Info { get; set; }
	}

	public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

	/// <summary>Asks its handler for the tooltip of the point under the mouse and shows it.</summary>
	public class ToolTipController : Component
	{
		readonly ToolTip _toolTip = new ToolTip();
		string _lastText;

		public ToolTipController() { }
		public ToolTipController(IContainer container) { container?.Add(this); }

		public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

		/// <summary>Shows the tooltips of the control and of every control inside it.</summary>
		public void Attach(Control control) => Attach(control, control);

		void Attach(Control root, Control control)
		{
			foreach (Control child in control.Controls) Attach(root, child);
			control.MouseMove += (s, e) =>
			{
				var args = new ToolTipControllerGetActiveObjectInfoEventArgs(root, root.PointToClient(control.PointToScreen(e.Location)));
				GetActiveObjectInfo?.Invoke(this, args);
				var text = args.Info?.Text;
				if (text == _lastText) return;
				_lastText = text;
				if (string.IsNullOrEmpty(text)) _toolTip.Hide(control); else _toolTip.Show(text, control, e.X + 12, e.Y + 12);
			};
		}

		protected override void Dispose(bool disposing) { if (disposing) _toolTip.Dispose(); base.Dispose(disposing); }
	}
	#endregion
}

namespace DevExpress.Utils.Svg
{
	/// <summary>A vector image; here it keeps the bitmap it was read as, if any.</summary>
	[Serializable]
	public class SvgImage
	{
		public SvgImage() { }
		/// <summary>Read from a picture file, as a form's resources keep it.</summary>
		public SvgImage(System.IO.Stream stream) { Image = new Bitmap(System.Drawing.Image.FromStream(stream)); }
		public Image Image { get; set; }
	}
}

namespace DevExpress.Utils.Drawing
{
	public enum ImageLayoutMode { Default, Stretch, ZoomInside, ZoomOutside, Squeeze, MiddleCenter }
}

namespace DevExpress.Utils.Animation
{
	public enum WaitingAnimatorType { Default, Line, Ring, Bar }
}

namespace DevExpress.Utils.Menu
{
	public class DXMenuItem
	{
		public DXMenuItem(string caption, EventHandler click) { Caption = caption; Click = click; }
		public string Caption { get; set; }
		public EventHandler Click { get; }
		public bool BeginGroup { get; set; }
	}

	public class DXPopupMenu
	{
		public List<DXMenuItem> Items { get; } = new List<DXMenuItem>();

		public ContextMenuStrip ToContextMenuStrip()
		{
			var strip = new ContextMenuStrip();
			foreach (var item in Items)
			{
				if (item.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
				var i = item;
				strip.Items.Add(i.Caption, null, (s, e) => i.Click?.Invoke(i, e));
			}
			return strip;
		}
	}
}

namespace DevExpress.Utils.Layout
{
	public enum TablePanelEntityStyle { Absolute, Relative, AutoSize }

	public class TablePanelColumn
	{
		public TablePanelColumn(TablePanelEntityStyle style, float width) { Style = style; Width = width; }
		public TablePanelEntityStyle Style { get; }
		public float Width { get; }
	}

	public class TablePanelRow
	{
		public TablePanelRow(TablePanelEntityStyle style, float height) { Style = style; Height = height; }
		public TablePanelEntityStyle Style { get; }
		public float Height { get; }
	}

	/// <summary>A table layout whose columns and rows are absolute or relative sizes.</summary>
	public class TablePanel : TableLayoutPanel, ISupportInitialize
	{
		public class ColumnList
		{
			readonly TablePanel _owner;
			internal ColumnList(TablePanel owner) { _owner = owner; }
			public void AddRange(TablePanelColumn[] columns)
			{
				foreach (var c in columns) _owner.ColumnStyles.Add(new ColumnStyle(ToSizeType(c.Style), c.Width));
				_owner.ColumnCount = _owner.ColumnStyles.Count;
			}
		}

		public class RowList
		{
			readonly TablePanel _owner;
			internal RowList(TablePanel owner) { _owner = owner; }
			public void AddRange(TablePanelRow[] rows)
			{
				foreach (var r in rows) _owner.RowStyles.Add(new RowStyle(ToSizeType(r.Style), r.Height));
				_owner.RowCount = _owner.RowStyles.Count;
			}
		}

		public TablePanel() { Columns = new ColumnList(this); Rows = new RowList(this); }
		public ColumnList Columns { get; }
		public RowList Rows { get; }

		static SizeType ToSizeType(TablePanelEntityStyle s) => s == TablePanelEntityStyle.Absolute ? SizeType.Absolute : s == TablePanelEntityStyle.Relative ? SizeType.Percent : SizeType.AutoSize;

		public void BeginInit() { }
		public void EndInit() { }
	}
}

namespace DevExpress.Utils.Behaviors
{
	public abstract class Behavior
	{
		protected internal abstract void Attach(Control target);
	}

	public class BehaviorManager : Component, ISupportInitialize
	{
		public BehaviorManager() { }
		public BehaviorManager(IContainer container) { container?.Add(this); }

		public BehaviorManager Attach<T>(Control target, Action<T> setup) where T : Behavior, new()
		{
			var behavior = new T();
			setup?.Invoke(behavior);
			behavior.Attach(target);
			return this;
		}

		public void BeginInit() { }
		public void EndInit() { }
	}
}

namespace DevExpress.Utils.Behaviors.Common
{
	public enum Storage { File, Registry }

	public interface ILayoutPersistent
	{
		void SaveLayoutToXml(string path);
		void RestoreLayoutFromXml(string path);
	}

	public class PersistenceBehaviorProperties
	{
		public DefaultBoolean StoreChildLayouts { get; set; }
		public Storage Storage { get; set; }
		public string Path { get; set; }
	}

	/// <summary>Restores the control's saved layout when attached and saves it when the control goes.</summary>
	public class PersistenceBehavior : Behavior
	{
		public PersistenceBehaviorProperties Properties { get; } = new PersistenceBehaviorProperties();

		protected internal override void Attach(Control target)
		{
			if (!(target is ILayoutPersistent persistent) || Properties.Storage != Storage.File || string.IsNullOrEmpty(Properties.Path)) return;
			if (System.IO.File.Exists(Properties.Path)) persistent.RestoreLayoutFromXml(Properties.Path);
			target.HandleDestroyed += (s, e) =>
			{
				if (target.RecreatingHandle) return;
				var dir = System.IO.Path.GetDirectoryName(Properties.Path);
				if (!string.IsNullOrEmpty(dir)) System.IO.Directory.CreateDirectory(dir);
				persistent.SaveLayoutToXml(Properties.Path);
			};
		}
	}
}

namespace DevExpress.Data
{
	public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
	public enum ColumnSortOrder { None, Ascending, Descending }
	public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.Data.Mask
{
	public class RegularMaskManager { }
}

namespace DevExpress.Images
{
	/// <summary>The suite's built-in icons are not shipped: every lookup gives no image.</summary>
	public class ImageResourceCache
	{
		public static ImageResourceCache Default { get; } = new ImageResourceCache();
		public Image GetImage(string id) => null;
	}
}

namespace DevExpress.LookAndFeel
{
	public class DefaultLookAndFeel : Component
	{
		public DefaultLookAndFeel() { }
		public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
	}
}

namespace DevExpress.Utils.Extensions
{
	public static class EnumerableExtensions
	{
		/// <summary>Runs the action on every item, in order.</summary>
		public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
		{
			foreach (var item in source) action(item);
		}
	}
}
