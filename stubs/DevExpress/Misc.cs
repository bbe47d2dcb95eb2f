// Stand-in for DevExpress.XtraTab (tab control and pages), DevExpress.XtraBars.Ribbon (gallery),
// DevExpress.XtraWaitForm (progress panel), DevExpress.XtraLayout / XtraDataLayout (layout
// container) and DevExpress.DashboardCommon / DashboardWin (dashboard viewer): plain WinForms
// controls with the members the code calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
	/// <summary>
	/// Tab control, gallery, wait panel, layout and dashboard classes built on plain WinForms
	/// controls. The tab control remembers every page it has been given, so a page hidden by
	/// PageVisible can be taken out of TabPages and put back among its visible neighbours in its
	/// first order. The gallery paints all its groups' items in one column of fixed-height rows and
	/// maps a click back to an item by dividing the scrolled Y by that height. The dashboard reads
	/// its title and SQL queries from XML, and the viewer runs each query and shows every result
	/// table in a tab.
	/// </summary>
	public class XtraTabPage : TabPage
	{
		bool _pageVisible = true;
		internal XtraTabControl Owner;

		/// <summary>A hidden page leaves the tab strip and comes back at its place.</summary>
		public bool PageVisible
		{
			get => _pageVisible;
			// Hiding removes the page from TabPages, so indexes and counts there shift; in
			// DevExpress a hidden page stays in TabPages and only its header goes.
			set { _pageVisible = value; Owner?.UpdatePages(); }
		}

		public bool PageEnabled { get => Enabled; set => Enabled = value; }

		/// <summary>A hidden page, out of the tab strip, keeps its control's binding context, so its bound lists still fill.</summary>
		public override BindingContext BindingContext { get => base.BindingContext ?? Owner?.BindingContext; set => base.BindingContext = value; }
	}

	public class XtraTabControl : TabControl, ISupportInitialize
	{
		readonly List<XtraTabPage> _pages = new List<XtraTabPage>();
		bool _updating;

		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public List<Buttons.CustomHeaderButton> CustomHeaderButtons { get; } = new List<Buttons.CustomHeaderButton>();
		public DefaultBoolean MultiLine { get => base.Multiline ? DefaultBoolean.True : DefaultBoolean.False; set => base.Multiline = value == DefaultBoolean.True; }

		public XtraTabPage SelectedTabPage
		{
			get => SelectedTab as XtraTabPage;
			set { if (value != null && TabPages.Contains(value)) SelectedTab = value; }
		}

		public int SelectedTabPageIndex { get => SelectedIndex; set => SelectedIndex = value; }

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (!_updating && e.Control is XtraTabPage page && !_pages.Contains(page)) { _pages.Add(page); page.Owner = this; }
		}

		internal void UpdatePages()
		{
			_updating = true;
			try
			{
				var selected = SelectedTab;
				foreach (var page in _pages)
				{
					if (!page.PageVisible && TabPages.Contains(page)) TabPages.Remove(page);
					else if (page.PageVisible && !TabPages.Contains(page))
					{
						int index = _pages.Where(p => p != page && _pages.IndexOf(p) < _pages.IndexOf(page) && TabPages.Contains(p)).Count();
						TabPages.Insert(index, page);
					}
				}
				if (selected != null && TabPages.Contains(selected)) SelectedTab = selected;
			}
			finally { _updating = false; }
		}

		protected override void OnCreateControl() { base.OnCreateControl(); UpdatePages(); }

		/// <summary>
		/// Mono sizes the pages to the scaled tab control at once, so their anchored controls grew before being scaled
		/// themselves (twice); the pages are laid out after their controls are scaled.
		/// </summary>
		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			foreach (TabPage page in TabPages) page.SuspendLayout();
			base.ScaleControl(factor, specified);
			foreach (TabPage page in TabPages) page.ResumeLayout(false);
		}

		public void BeginInit() { }
		public void EndInit() { if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font; UpdatePages(); }
	}
}

namespace DevExpress.XtraTab.Buttons
{
	public class CustomHeaderButton : EditorButton
	{
		public CustomHeaderButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, EditorButtonImageOptions imageOptions,
			SerializableAppearanceObject appearance, string toolTip, object tag, object superTip) : base(kind)
		{
			Caption = caption; Enabled = enabled; Visible = visible; ImageOptions = imageOptions; ToolTip = toolTip; Tag = tag;
		}
		public object Tag { get; set; }
	}
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
	public enum ItemCheckMode { None, SingleCheck, SingleRadio, Multiple }
}

namespace DevExpress.XtraBars.Ribbon
{
	public class GalleryItemImageOptions { public Image Image { get; set; } }

	public class GalleryItem
	{
		public GalleryItem() { }
		public GalleryItem(Image image, string caption, string description) { ImageOptions.Image = image; Caption = caption; Description = description; }
		public string Caption { get; set; }
		public string Description { get; set; }
		public object Tag { get; set; }
		public bool Checked { get; set; }
		public GalleryItemImageOptions ImageOptions { get; } = new GalleryItemImageOptions();
	}

	public class GalleryItemGroup
	{
		public string Caption { get; set; }
		public List<GalleryItem> Items { get; } = new List<GalleryItem>();
		public List<GalleryItem> GetCheckedItems() => Items.Where(i => i.Checked).ToList();
	}

	public class GalleryItemClickEventArgs : EventArgs
	{
		public GalleryItemClickEventArgs(GalleryItem item) { Item = item; }
		public GalleryItem Item { get; }
	}
	public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

	public class GalleryItemGroupCollection : List<GalleryItemGroup> { }

	/// <summary>The thumbnails of a gallery control, one under the other.</summary>
	public class StandaloneGallery
	{
		internal GalleryControl Owner;
		public GalleryItemGroupCollection Groups { get; } = new GalleryItemGroupCollection();
		public bool AutoFitColumns { get; set; }
		/// <summary>
		/// Never read: items are drawn one per row however many columns are set, unlike DevExpress.
		/// </summary>
		public int ColumnCount { get; set; } = 1;
		public Size ImageSize { get; set; } = new Size(64, 64);
		public Gallery.ItemCheckMode ItemCheckMode { get; set; }
		public Utils.Drawing.ImageLayoutMode ItemImageLayout { get; set; }
		public float ScrollSpeed { get; set; }
		public bool ShowGroupCaption { get; set; }
		public event GalleryItemClickEventHandler ItemClick;
		public event GalleryItemClickEventHandler ItemRightClick;

		internal IEnumerable<GalleryItem> AllItems => Groups.SelectMany(g => g.Items);

		public void SetItemCheck(GalleryItem item, bool check)
		{
			if (check && ItemCheckMode != Gallery.ItemCheckMode.Multiple) foreach (var i in AllItems) i.Checked = false;
			item.Checked = check;
			Owner?.Invalidate();
		}

		/// <summary>
		/// animated and alignment are ignored; the item is always scrolled to the top of the view.
		/// </summary>
		public void ScrollTo(GalleryItem item, bool animated, VertAlignment alignment) => Owner?.ScrollToItem(item);

		internal void RaiseClick(GalleryItem item, MouseButtons button)
		{
			if (button == MouseButtons.Right) ItemRightClick?.Invoke(Owner, new GalleryItemClickEventArgs(item));
			else ItemClick?.Invoke(Owner, new GalleryItemClickEventArgs(item));
		}
	}

	public class GalleryControl : ScrollableControl, ISupportInitialize
	{
		public GalleryControl()
		{
			Gallery = new StandaloneGallery { Owner = this };
			AutoScroll = true;
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
		}

		public StandaloneGallery Gallery { get; }

		int ItemHeight => Gallery.ImageSize.Height + 8;

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			var items = Gallery.AllItems.ToList();
			AutoScrollMinSize = new Size(0, items.Count * ItemHeight);
			for (int i = 0; i < items.Count; i++)
			{
				var r = new Rectangle(4, 4 + i * ItemHeight + AutoScrollPosition.Y, Gallery.ImageSize.Width, Gallery.ImageSize.Height);
				var image = items[i].ImageOptions.Image;
				if (image != null)
				{
					float scale = Math.Min((float)r.Width / image.Width, (float)r.Height / image.Height);
					int w = (int)(image.Width * scale), h = (int)(image.Height * scale);
					e.Graphics.DrawImage(image, r.X + (r.Width - w) / 2, r.Y + (r.Height - h) / 2, w, h);
				}
				if (items[i].Checked) using (var p = new Pen(SystemColors.Highlight, 2)) e.Graphics.DrawRectangle(p, r);
			}
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			int index = (e.Y - AutoScrollPosition.Y - 4) / ItemHeight;
			var items = Gallery.AllItems.ToList();
			if (index < 0 || index >= items.Count) return;
			if (Gallery.ItemCheckMode != XtraBars.Ribbon.Gallery.ItemCheckMode.None) Gallery.SetItemCheck(items[index], true);
			Gallery.RaiseClick(items[index], e.Button);
		}

		internal void ScrollToItem(GalleryItem item)
		{
			int index = Gallery.AllItems.ToList().IndexOf(item);
			if (index >= 0) AutoScrollPosition = new Point(0, index * ItemHeight);
			Invalidate();
		}

		public void BeginInit() { }
		public void EndInit() { }
	}

	/// <summary>The client area of a gallery control (the designer adds it inside the control).</summary>
	public class GalleryControlClient : Control
	{
		public GalleryControl GalleryControl { get; set; }
	}
}

namespace DevExpress.XtraWaitForm
{
	/// <summary>A "please wait" panel: caption and description over a moving bar.</summary>
	public class ProgressPanel : Control
	{
		readonly Timer _timer = new Timer { Interval = 80 };
		int _step;

		public ProgressPanel()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
			_timer.Tick += (s, e) => { _step = (_step + 1) % 20; Invalidate(); };
			_timer.Start();
		}

		public string Caption { get; set; } = "Please Wait";
		public string Description { get; set; } = "Loading ...";
		public bool ShowDescription { get; set; } = true;
		public Utils.Animation.WaitingAnimatorType WaitAnimationType { get; set; }
		public int ImageHorzOffset { get; set; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (Appearance.Options.UseBackColor) e.Graphics.Clear(Appearance.BackColor);
			TextRenderer.DrawText(e.Graphics, Caption, new Font(Font, FontStyle.Bold), new Rectangle(0, 0, Width, Height / 2), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.Bottom);
			if (ShowDescription) TextRenderer.DrawText(e.Graphics, Description, Font, new Rectangle(0, Height / 2, Width, Height / 2 - 6), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.Top);
			int w = Width / 5;
			e.Graphics.FillRectangle(SystemBrushes.Highlight, (Width + w) * _step / 20 - w, Height - 4, w, 3);
		}

		protected override void Dispose(bool disposing) { if (disposing) _timer.Dispose(); base.Dispose(disposing); }
	}
}

namespace DevExpress.XtraLayout
{
	public class LayoutControlGroup : Component, ISupportInitialize
	{
		public string Name { get; set; }
		public Size Size { get; set; }
		public bool TextVisible { get; set; } = true;
		public bool GroupBordersVisible { get; set; } = true;
		public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}
}

namespace DevExpress.XtraDataLayout
{
	public class DataLayoutControl : Panel, ISupportInitialize
	{
		public XtraLayout.LayoutControlGroup Root { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}
}

namespace DevExpress.DashboardCommon
{
	/// <summary>A dashboard file: its title and the SQL data sources (custom queries) it declares.</summary>
	public class Dashboard : IDisposable
	{
		public string Title { get; set; }
		public List<object> DataSources { get; } = new List<object>();

		/// <summary>
		/// Only the title and each SqlDataSource's custom SQL queries are read; DevExpress loads
		/// the whole dashboard, its items and layout included.
		/// </summary>
		public void LoadFromXml(string path)
		{
			var root = XElement.Load(path);
			Title = (string)root.Element("Title")?.Attribute("Text");
			DataSources.Clear();
			foreach (var ds in root.Element("DataSources")?.Elements("SqlDataSource") ?? Enumerable.Empty<XElement>())
			{
				var source = new DataAccess.Sql.SqlDataSource { Name = (string)ds.Attribute("Name") ?? (string)ds.Attribute("ComponentName") };
				foreach (var q in ds.Elements("Query").Where(q => q.Element("Sql") != null))
					source.Queries.Add(new DataAccess.Sql.CustomSqlQuery((string)q.Attribute("Name"), q.Element("Sql").Value));
				DataSources.Add(source);
			}
		}

		public void Dispose() { }
	}
}

namespace DevExpress.DashboardWin
{
	public class DashboardToolbarItemClickEventArgs : EventArgs { }

	public class DashboardToolbarItem
	{
		public DashboardToolbarItem(string caption, Action<DashboardToolbarItemClickEventArgs> click) { Caption = caption; Click = click; }
		public string Caption { get; }
		public Action<DashboardToolbarItemClickEventArgs> Click { get; }
		public Image ButtonImage { get; set; }
	}

	public class CustomizeDashboardTitleEventArgs : EventArgs
	{
		public List<DashboardToolbarItem> Items { get; } = new List<DashboardToolbarItem>();
	}

	public class DashboardLoadedEventArgs : EventArgs { }

	/// <summary>Shows the dashboard's title, its toolbar items and the rows of each of its queries.</summary>
	public class DashboardViewer : Control, ISupportInitialize
	{
		readonly ToolStrip _toolbar = new ToolStrip { Dock = DockStyle.Top };
		readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill };
		DashboardCommon.Dashboard _dashboard;

		public DashboardViewer()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			Controls.Add(_tabs);
			Controls.Add(_toolbar);
		}
		public DashboardViewer(IContainer container) : this() { }

		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public bool AsyncMode { get; set; }
		public bool EnableWaitForm { get; set; }
		public event EventHandler<CustomizeDashboardTitleEventArgs> CustomizeDashboardTitle;
		public event EventHandler<DashboardLoadedEventArgs> DashboardLoaded;

		public DashboardCommon.Dashboard Dashboard
		{
			get => _dashboard;
			set
			{
				_dashboard = value;
				_toolbar.Items.Clear();
				_toolbar.Items.Add(new ToolStripLabel(value?.Title ?? ""));
				var args = new CustomizeDashboardTitleEventArgs();
				CustomizeDashboardTitle?.Invoke(this, args);
				foreach (var item in args.Items)
				{
					var i = item;
					_toolbar.Items.Add(new ToolStripButton(i.Caption, i.ButtonImage, (s, e) => i.Click?.Invoke(new DashboardToolbarItemClickEventArgs())) { Alignment = ToolStripItemAlignment.Right });
				}
				ReloadData();
				DashboardLoaded?.Invoke(this, new DashboardLoadedEventArgs());
			}
		}

		/// <summary>
		/// Each query runs synchronously whatever AsyncMode says, and its result tables show as
		/// plain read-only grids in tabs rather than as dashboard items.
		/// </summary>
		public void ReloadData()
		{
			_tabs.TabPages.Clear();
			if (_dashboard == null) return;
			foreach (var source in _dashboard.DataSources.OfType<DataAccess.Sql.SqlDataSource>())
			{
				source.Fill();
				foreach (var table in source.Result.Tables)
				{
					var page = new TabPage(table.TableName);
					page.Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = table.Table, ReadOnly = true, AllowUserToAddRows = false });
					_tabs.TabPages.Add(page);
				}
			}
		}

		public void BeginInit() { }
		public void EndInit() { if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor; }
	}
}
