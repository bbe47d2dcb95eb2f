// Stand-in for DevExpress.XtraReports (XtraReport, bands, XRLabel, XRTable*, XRLine, XRPanel,
// XRPictureBox, XRPageInfo, styles, expression bindings, parameters, design extensions, the
// end-user designer): the report model the code builds; ReportEngine.cs lays it out and prints it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
	/// <summary>
	/// Imitates the DevExpress XtraReports object model as plain settable properties. Each child
	/// collection sets the added item's Parent, so RootReport can climb from any control up to its
	/// report. XtraReport leaves data, layout and printing to CreateDocument. The designer classes
	/// here only host a picture of the report's first page.
	/// </summary>
	public enum LineDirection { Horizontal, Vertical, Slant, BackSlant }
	public enum HorizontalAnchorStyles { None, Left, Right, Both }
	public enum VerticalAnchorStyles { None, Top, Bottom, Both }
	public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter, Pixels }
	public enum TextFitMode { None, GrowOnly, ShrinkOnly, ShrinkAndGrow }
	public enum PageInfo { None, Number, NumberOfTotal, DateTime, UserName, RomNumber }
	public enum RightToLeft { No, Yes, Inherit }
	public enum BandKind { TopMargin, ReportHeader, PageHeader, GroupHeader, Detail, GroupFooter, ReportFooter, PageFooter, BottomMargin }

	public class ExpressionBinding
	{
		public ExpressionBinding(string eventName, string propertyName, string expression) { EventName = eventName; PropertyName = propertyName; Expression = expression; }
		public ExpressionBinding(string propertyName, string expression) : this("BeforePrint", propertyName, expression) { }
		public string EventName { get; set; }
		public string PropertyName { get; set; }
		public string Expression { get; set; }
	}

	public class ExpressionBindingCollection : List<ExpressionBinding> { }

	public class XRBinding
	{
		public XRBinding(string propertyName, object dataSource, string dataMember) { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; }
		public string PropertyName { get; }
		public object DataSource { get; }
		public string DataMember { get; }
	}

	public class XRBindingCollection : List<XRBinding>
	{
		public XRBinding Add(string propertyName, object dataSource, string dataMember)
		{
			var b = new XRBinding(propertyName, dataSource, dataMember);
			Add(b);
			return b;
		}
	}

	public class StylePriority
	{
		public bool UseFont { get; set; } = true;
		public bool UseTextAlignment { get; set; } = true;
		public bool UseBorderColor { get; set; } = true;
		public bool UseBorders { get; set; } = true;
		public bool UsePadding { get; set; } = true;
		public bool UseBackColor { get; set; } = true;
		public bool UseForeColor { get; set; } = true;
	}

	public class XRControlCollection : Collection<XRControl>
	{
		readonly XRControl _owner;
		internal XRControlCollection(XRControl owner) { _owner = owner; }
		public void AddRange(XRControl[] controls) { foreach (var c in controls) Add(c); }
		protected override void InsertItem(int index, XRControl item) { item.Parent = _owner; base.InsertItem(index, item); }
	}

	/// <summary>A printed element: position and size in report units, text, font, borders, bindings.</summary>
	public class XRControl : Component, ISupportInitialize
	{
		public XRControl() { Controls = new XRControlCollection(this); }

		public string Name { get; set; }
		public float Dpi { get; set; } = 100f;
		public PointF LocationF { get; set; }
		public PointFloat LocationFloat { get => LocationF; set => LocationF = value; }
		public SizeF SizeF { get; set; } = new SizeF(100, 23);
		public virtual float WidthF { get => SizeF.Width; set => SizeF = new SizeF(value, SizeF.Height); }
		public virtual float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
		public virtual string Text { get; set; } = "";
		public Font Font { get; set; }
		public Color ForeColor { get; set; }
		public Color BackColor { get; set; }
		public Color BorderColor { get; set; }
		public BorderSide Borders { get; set; }
		public float BorderWidth { get; set; } = 1;
		public PaddingInfo Padding { get; set; }
		public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;
		public string TextFormatString { get; set; }
		public string StyleName { get; set; }
		public string EvenStyleName { get; set; }
		public string OddStyleName { get; set; }
		public bool Visible { get; set; } = true;
		public bool Multiline { get; set; }
		public bool CanGrow { get; set; } = true;
		public StringTrimming TextTrimming { get; set; } = StringTrimming.Character;
		public TextFitMode TextFitMode { get; set; }
		public RightToLeft RightToLeft { get; set; } = RightToLeft.Inherit;
		public HorizontalAnchorStyles AnchorHorizontal { get; set; }
		public VerticalAnchorStyles AnchorVertical { get; set; }
		public bool LockedInUserDesigner { get; set; }
		public object Tag { get; set; }
		public StylePriority StylePriority { get; } = new StylePriority();
		public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();
		public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
		public XRControlCollection Controls { get; }
		public XRControl Parent { get; internal set; }

		public virtual XtraReport RootReport
		{
			get { XRControl c = this; while (c.Parent != null) c = c.Parent; return c as XtraReport; }
		}

		public virtual void BeginInit() { }
		public virtual void EndInit() { }
	}

	public class XRLabel : XRControl { }

	public class XRPanel : XRControl { }

	public class XRLine : XRControl
	{
		public LineDirection LineDirection { get; set; }
		public DashStyle LineStyle { get; set; }
		public int LineWidth { get; set; } = 1;
	}

	public class XRPictureBox : XRControl
	{
		public Image Image { get; set; }
		public ImageSizeMode Sizing { get; set; }
		public ImageAlignment ImageAlignment { get; set; }
	}

	public class XRPageInfo : XRControl
	{
		public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
	}

	public class XRTableCell : XRControl
	{
		public double Weight { get; set; } = 1;
	}

	public class XRTableCellCollection : Collection<XRTableCell>
	{
		readonly XRTableRow _row;
		internal XRTableCellCollection(XRTableRow row) { _row = row; }
		public void AddRange(XRTableCell[] cells) { foreach (var c in cells) Add(c); }
		protected override void InsertItem(int index, XRTableCell item) { item.Parent = _row; base.InsertItem(index, item); }
	}

	public class XRTableRow : XRControl
	{
		public XRTableRow() { Cells = new XRTableCellCollection(this); }
		public XRTableCellCollection Cells { get; }
		public double Weight { get; set; } = 1;
	}

	public class XRTableRowCollection : Collection<XRTableRow>
	{
		readonly XRTable _table;
		internal XRTableRowCollection(XRTable table) { _table = table; }
		public void AddRange(XRTableRow[] rows) { foreach (var r in rows) Add(r); }
		protected override void InsertItem(int index, XRTableRow item) { item.Parent = _table; base.InsertItem(index, item); }
	}

	/// <summary>Rows of cells; a row's height and a cell's width follow their weights.</summary>
	public class XRTable : XRControl
	{
		public XRTable() { Rows = new XRTableRowCollection(this); SizeF = new SizeF(0, 0); }
		public XRTableRowCollection Rows { get; }

		public override float HeightF
		{
			get => base.HeightF > 0 ? base.HeightF : Rows.Count * 25f;
			set => base.HeightF = value;
		}

		public override float WidthF
		{
			get => base.WidthF > 0 ? base.WidthF : Rows.Select(r => r.Cells.Sum(c => c.WidthF > 0 ? c.WidthF : 0)).DefaultIfEmpty(0).Max();
			set => base.WidthF = value;
		}
	}

	public class XRControlStyle : Component
	{
		public XRControlStyle() { }
		public XRControlStyle(Color backColor, Color borderColor, BorderSide borders, int borderWidth, Font font, Color foreColor, TextAlignment textAlignment)
		{
			BackColor = backColor; BorderColor = borderColor; Borders = borders; BorderWidth = borderWidth; Font = font; ForeColor = foreColor; TextAlignment = textAlignment;
		}
		public string Name { get; set; }
		public Color BackColor { get; set; }
		public Color BorderColor { get; set; }
		public BorderSide? Borders { get; set; }
		public float BorderWidth { get; set; }
		public Font Font { get; set; }
		public Color ForeColor { get; set; }
		public PaddingInfo? Padding { get; set; }
		public TextAlignment? TextAlignment { get; set; }
	}

	public class XRControlStyleSheet : List<XRControlStyle>
	{
		public XRControlStyle this[string name] => Find(s => s.Name == name);
		public void Add(string name, XRControlStyle style) { style.Name = name; Add(style); }
	}

	public class HierarchyPrintOptions { public float Indent { get; set; } }

	public class Band : XRControl
	{
		public Band() { SizeF = new SizeF(0, 100); }
		public PaddingInfo SnapLinePadding { get; set; }
		public virtual BandKind BandKind => BandKind.Detail;

		/// <summary>A height of 0 sizes the band to the bottom of its lowest control.</summary>
		public override float HeightF
		{
			get => base.HeightF > 0 ? base.HeightF : Controls.Select(c => c.LocationF.Y + c.HeightF).DefaultIfEmpty(0).Max();
			set => base.HeightF = value;
		}
	}

	public class TopMarginBand : Band { public override BandKind BandKind => BandKind.TopMargin; }
	public class BottomMarginBand : Band { public override BandKind BandKind => BandKind.BottomMargin; }
	public class ReportHeaderBand : Band { public override BandKind BandKind => BandKind.ReportHeader; }
	public class ReportFooterBand : Band { public override BandKind BandKind => BandKind.ReportFooter; }
	public class PageHeaderBand : Band { public override BandKind BandKind => BandKind.PageHeader; }
	public class PageFooterBand : Band { public override BandKind BandKind => BandKind.PageFooter; }
	public class GroupHeaderBand : Band { public override BandKind BandKind => BandKind.GroupHeader; }
	public class GroupFooterBand : Band { public override BandKind BandKind => BandKind.GroupFooter; }

	public class DetailBand : Band
	{
		public HierarchyPrintOptions HierarchyPrintOptions { get; } = new HierarchyPrintOptions();
	}

	public class BandCollection : Collection<Band>
	{
		readonly XtraReportBase _report;
		internal BandCollection(XtraReportBase report) { _report = report; }
		public Band this[BandKind kind] => this.FirstOrDefault(b => b.BandKind == kind);
		public void AddRange(Band[] bands) { foreach (var b in bands) Add(b); }
		protected override void InsertItem(int index, Band item) { item.Parent = _report; base.InsertItem(index, item); }
	}

	public class XtraReportBase : Band
	{
		public XtraReportBase() { Bands = new BandCollection(this); }
		public BandCollection Bands { get; }
		public object DataSource { get; set; }
		public string DataMember { get; set; } = "";
	}

	/// <summary>A report: bands over the rows of DataSource/DataMember, printed on pages of PaperKind.</summary>
	public class XtraReport : XtraReportBase
	{
		public XtraReport()
		{
			// Every report starts with a page header band, as a new report in the designer does.
			Bands.Add(new PageHeaderBand { HeightF = 0 });
		}

		public string DisplayName { get; set; }
		public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
		public PaperKind PaperKind { get; set; } = PaperKind.Letter;
		public bool Landscape { get; set; }
		public int PageWidth { get; set; } = 850;
		public int PageHeight { get; set; } = 1100;
		public ReportUnit ReportUnit { get; set; }
		public float SnapGridSize { get; set; }
		public string Version { get; set; }
		public bool RequestParameters { get; set; } = true;
		public List<IComponent> ComponentStorage { get; } = new List<IComponent>();
		public ParameterCollection Parameters { get; } = new ParameterCollection();
		public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();
		public Dictionary<string, string> Extensions { get; } = new Dictionary<string, string>();
		public override XtraReport RootReport => this;

		public event EventHandler<ParametersRequestEventArgs> ParametersRequestBeforeShow;
		internal void OnParametersRequestBeforeShow(ParametersRequestEventArgs e) => ParametersRequestBeforeShow?.Invoke(this, e);

		internal PageSource Pages { get; private set; }

		/// <summary>Asks for the parameters, reads the data and lays out the pages (none if the user cancels).</summary>
		public void CreateDocument() => Pages = new ReportEngine(this).CreatePages();

		public void ShowPreview() { CreateDocument(); if (Pages != null) Preview.Show(Pages, null, false); }
		public void ShowPreviewDialog() { CreateDocument(); if (Pages != null) Preview.Show(Pages, null, true); }
		/// <summary>
		/// Both ribbon methods open the same plain preview as ShowPreview and ShowPreviewDialog,
		/// unlike the library, which shows a ribbon-style preview window.
		/// </summary>
		public void ShowRibbonPreview() => ShowPreview();
		public void ShowRibbonPreviewDialog() => ShowPreviewDialog();

		public void Print()
		{
			CreateDocument();
			if (Pages != null) using (var doc = Pages.ToPrintDocument()) doc.Print();
		}

		public void SaveLayoutToXml(Stream stream) => ReportLayout.Save(this, stream);
		public void SaveLayoutToXml(string path) { using (var s = File.Create(path)) SaveLayoutToXml(s); }
		public void LoadLayoutFromXml(Stream stream) => ReportLayout.Load(this, stream);

		/// <summary>
		/// The loadState argument is ignored here, while the library uses it to decide whether the
		/// report's saved state is restored along with the layout.
		/// </summary>
		public static XtraReport FromStream(Stream stream, bool loadState = true)
		{
			var report = new XtraReport();
			report.LoadLayoutFromXml(stream);
			return report;
		}
	}

	public static class XtraReportPreviewExtensions
	{
		public static void ShowRibbonPreview(this XtraReport report) => report.ShowRibbonPreview();
		public static void ShowPreview(this XtraReport report) => report.ShowPreview();
		public static void ShowRibbonPreviewDialog(this XtraReport report) => report.ShowRibbonPreviewDialog();
		public static void ShowPreviewDialog(this XtraReport report) => report.ShowPreviewDialog();
	}
}

namespace DevExpress.XtraReports.Expressions
{
	public class BasicExpressionBinding
	{
		public BasicExpressionBinding(string propertyName, string expression) { PropertyName = propertyName; Expression = expression; }
		public string PropertyName { get; set; }
		public string Expression { get; set; }
	}
}

namespace DevExpress.XtraReports.Parameters
{
	public abstract class ValueSourceSettings { }

	public class DynamicListLookUpSettings : ValueSourceSettings
	{
		public object DataSource { get; set; }
		public string DataMember { get; set; }
		public string DisplayMember { get; set; }
		public string ValueMember { get; set; }
		public string SortMember { get; set; }
		public ColumnSortOrder SortOrder { get; set; }
		public string FilterString { get; set; }
	}

	/// <summary>A value the user gives before the report runs; ValueInfo is its default as text.</summary>
	public class Parameter : Component
	{
		public string Name { get; set; }
		public string Description { get; set; }
		public Type Type { get; set; } = typeof(string);
		public object Value { get; set; }
		public bool AllowNull { get; set; }
		public bool Visible { get; set; } = true;
		public ValueSourceSettings ValueSourceSettings { get; set; }
		public List<Expressions.BasicExpressionBinding> ExpressionBindings { get; } = new List<Expressions.BasicExpressionBinding>();

		public string ValueInfo
		{
			get => Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture);
			set => Value = string.IsNullOrEmpty(value) ? null : Type == typeof(string) ? value
				: TypeDescriptor.GetConverter(Nullable.GetUnderlyingType(Type) ?? Type).ConvertFromInvariantString(value);
		}
	}

	public class ParameterCollection : List<Parameter>
	{
		public Parameter this[string name] => Find(p => p.Name == name);
	}

	public class ParameterInfo
	{
		public ParameterInfo(Parameter parameter, Control editor) { Parameter = parameter; Editor = editor; }
		public Parameter Parameter { get; }
		public Control Editor { get; set; }
	}

	public class ParametersRequestEventArgs : EventArgs
	{
		public ParametersRequestEventArgs(ParameterInfo[] info) { ParametersInformation = info; }
		public ParameterInfo[] ParametersInformation { get; }
	}
}

namespace DevExpress.XtraReports.Extensions
{
	/// <summary>Adds parameter types to the report designer; registered extensions are kept by name.</summary>
	public abstract class ReportDesignExtension
	{
		static readonly Dictionary<string, ReportDesignExtension> Registered = new Dictionary<string, ReportDesignExtension>();

		public static void RegisterExtension(ReportDesignExtension extension, string contextName) => Registered[contextName] = extension;

		public virtual void AddParameterTypes(IDictionary<Type, string> dictionary) { }
	}
}

namespace DevExpress.XtraReports.UserDesigner
{
	/// <summary>The designer's menu service (the designer stand-in has no menus to change).</summary>
	public interface IMenuCreationService { }

	public class DesignerLoadedEventArgs : EventArgs
	{
		public DesignerLoadedEventArgs(XRDesignPanel panel) { DesignPanel = panel; }
		public XRDesignPanel DesignPanel { get; }
	}
	public delegate void DesignerLoadedEventHandler(object sender, DesignerLoadedEventArgs e);

	/// <summary>Holds one opened report: shows its preview and saves its layout.</summary>
	public class XRDesignPanel : UserControl
	{
		readonly ToolStrip _toolbar = new ToolStrip { Dock = DockStyle.Top };
		readonly FlowLayoutPanel _preview = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };

		public XRDesignPanel()
		{
			Controls.Add(_preview);
			Controls.Add(_toolbar);
			_toolbar.Items.Add("Visualizar", null, (s, e) => Report?.ShowPreview());
			_toolbar.Items.Add("Salvar", null, (s, e) => SaveReport());
		}

		public UI.XtraReport Report { get; private set; }
		public event EventHandler ReportSaving;

		/// <summary>
		/// Unlike the library's design panel, which opens the report on an editable design surface,
		/// this stub only builds the document without asking for parameters and shows page 0 as an
		/// image, or the exception message if building fails.
		/// </summary>
		public void OpenReport(UI.XtraReport report)
		{
			Report = report;
			Text = report?.DisplayName;
			_preview.Controls.Clear();
			if (report == null) return;
			bool ask = report.RequestParameters;
			report.RequestParameters = false;
			try { report.CreateDocument(); }
			catch (Exception ex) { _preview.Controls.Add(new Label { Text = ex.Message, AutoSize = true }); return; }
			finally { report.RequestParameters = ask; }
			if (report.Pages != null && report.Pages.PageCount > 0)
				_preview.Controls.Add(new PictureBox { Image = report.Pages.Render(0), SizeMode = PictureBoxSizeMode.AutoSize, BorderStyle = BorderStyle.FixedSingle });
		}

		/// <summary>Raises ReportSaving for the owner to store the layout (SaveLayoutToXml).</summary>
		public void SaveReport() => ReportSaving?.Invoke(this, EventArgs.Empty);

		public void SaveReport(string fileName) => Report?.SaveLayoutToXml(fileName);
	}

	/// <summary>The end-user report designer: a plain stand-in that opens a report and saves its layout.</summary>
	public class XRDesignMdiController : Component, IServiceProvider
	{
		readonly Dictionary<Type, object> _services = new Dictionary<Type, object>();

		public XRDesignMdiController() { }
		public XRDesignMdiController(IContainer container) { container?.Add(this); }

		public XRDesignPanel ActiveDesignPanel { get; private set; }
		public Control Container { get; set; }
		public event DesignerLoadedEventHandler DesignPanelLoaded;

		public void AddService(Type serviceType, object service) => _services[serviceType] = service;
		public object GetService(Type serviceType) => _services.TryGetValue(serviceType, out var s) ? s : null;

		public XRDesignPanel OpenReport(UI.XtraReport report)
		{
			var panel = new XRDesignPanel { Dock = DockStyle.Fill };
			// With no Container this stub opens a plain standalone Form rather than the library's
			// MDI designer form.
			if (Container != null) { Container.Controls.Clear(); Container.Controls.Add(panel); }
			else
			{
				var form = new Form { Text = report?.DisplayName ?? "Relatório", Width = 1000, Height = 750, StartPosition = FormStartPosition.CenterScreen };
				form.Controls.Add(panel);
				form.Show();
			}
			ActiveDesignPanel = panel;
			DesignPanelLoaded?.Invoke(this, new DesignerLoadedEventArgs(panel));
			panel.OpenReport(report);
			return panel;
		}
	}
}
