// Stand-in for the processing engine of Microsoft.Reporting.WinForms: lays out an RDLC definition
// (2008 and later schemas: Textbox, Rectangle, Image, Tablix with groups and detail rows, page
// header/footer, page columns) with the data sources and parameters into pages of positioned items,
// in points. No CanGrow, charts, subreports or interactive features.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    internal sealed class RdlcItem
    {
        public RectangleF Rect;
        public string Text;
        public string FontFamily = "Arial";
        public float FontSize = 10f;
        public FontStyle FontStyle;
        public Color Color = Color.Black;
        public Color Back = Color.Empty;
        public StringAlignment Align = StringAlignment.Near;
        public StringAlignment VAlign = StringAlignment.Near;
        public Insets Padding;
        /// <summary>Bordas desenhadas: 1 esquerda, 2 topo, 4 direita, 8 base.</summary>
        public int Borders;
        public Color BorderColor = Color.Black;
        public byte[] Image;

        public struct Insets { public float Left, Top, Right, Bottom; }

        public RectangleF TextRect
        {
            get { return new RectangleF(Rect.X + Padding.Left, Rect.Y + Padding.Top, Math.Max(0, Rect.Width - Padding.Left - Padding.Right), Math.Max(0, Rect.Height - Padding.Top - Padding.Bottom)); }
        }
    }

    internal sealed class RdlcPage
    {
        public float Width, Height;
        public List<RdlcItem> Items = new List<RdlcItem>();

        /// <summary>
        /// Desenha a página com <paramref name="scale"/> unidades do Graphics por ponto (as fontes
        /// em unidades do mundo: a unidade de página em pontos não serve ao texto no libgdiplus).
        /// </summary>
        /// <summary>
        /// Set while a page is printed: Mono's printer graphics place text boxes given in display units as if they
        /// were in points, so the text's box is given in points there.
        /// </summary>
        [ThreadStatic] internal static bool MonoPrinting;

        public void Draw(Graphics g, float scale)
        {
            float textScale = MonoPrinting && Type.GetType("Mono.Runtime") != null ? scale * 0.72f : scale;
            foreach (RdlcItem it in Items)
            {
                RectangleF rect = new RectangleF(it.Rect.X * scale, it.Rect.Y * scale, it.Rect.Width * scale, it.Rect.Height * scale);
                if (it.Back != Color.Empty)
                    using (var b = new SolidBrush(it.Back)) g.FillRectangle(b, rect);
                if (it.Image != null)
                {
                    try
                    {
                        using (var ms = new MemoryStream(it.Image))
                        using (var img = System.Drawing.Image.FromStream(ms))
                        {
                            // Every image is scaled proportionally to fit its box here, whatever
                            // its Sizing says. The ReportViewer honours AutoSize, Fit,
                            // FitProportional and Clip, with AutoSize as the default.
                            float fit = Math.Min(rect.Width / img.Width, rect.Height / img.Height);
                            g.DrawImage(img, rect.X, rect.Y, img.Width * fit, img.Height * fit);
                        }
                    }
                    catch (ArgumentException) { }
                }
                if (!string.IsNullOrEmpty(it.Text))
                {
                    RectangleF t = it.TextRect;
                    using (var f = new Font(it.FontFamily, it.FontSize * scale, it.FontStyle, GraphicsUnit.World))
                    using (var b = new SolidBrush(it.Color))
                    // NoClip: on Mono's printer graphics text clipped to its box is lost.
                    using (var sf = new StringFormat { Alignment = it.Align, LineAlignment = it.VAlign, Trimming = StringTrimming.Character, FormatFlags = StringFormatFlags.NoClip })
                        g.DrawString(it.Text, f, b, new RectangleF(t.X * textScale, t.Y * textScale, t.Width * textScale, t.Height * textScale), sf);
                }
                if (it.Borders != 0)
                    using (var p = new Pen(it.BorderColor, Math.Max(1f, 0.75f * scale)))
                    {
                        RectangleF r = rect;
                        if ((it.Borders & 1) != 0) g.DrawLine(p, r.Left, r.Top, r.Left, r.Bottom);
                        if ((it.Borders & 2) != 0) g.DrawLine(p, r.Left, r.Top, r.Right, r.Top);
                        if ((it.Borders & 4) != 0) g.DrawLine(p, r.Right, r.Top, r.Right, r.Bottom);
                        if ((it.Borders & 8) != 0) g.DrawLine(p, r.Left, r.Bottom, r.Right, r.Bottom);
                    }
            }
        }
    }

    /// <summary>Contexto de avaliação: conjunto de dados, linhas do escopo e linha atual.</summary>
    internal sealed class RdlcScope
    {
        public RdlcLayout Layout;
        public string DataSet;
        public List<object> Rows = new List<object>();
        public object Row;
        public int PageNumber, TotalPages;

        public RdlcScope With(string dataSet, List<object> rows)
        {
            return new RdlcScope { Layout = Layout, DataSet = dataSet, Rows = rows, Row = rows.FirstOrDefault(), PageNumber = PageNumber, TotalPages = TotalPages };
        }
    }

    internal sealed class RdlcLayout
    {
        private readonly XElement _root;
        private readonly ReportDataSourceCollection _sources;
        private readonly Dictionary<string, Dictionary<string, string>> _fields = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, List<object>> _rows = new Dictionary<string, List<object>>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Func<RdlcScope, object>> _compiled = new Dictionary<string, Func<RdlcScope, object>>();
        private List<RdlcItem> _items;
        private List<int> _slots;
        private float _pageStart, _bodyHeight;
        private int _slot;

        public IDictionary<string, IList<string>> Parameters { get; }
        public CultureInfo Culture { get; }

        public RdlcLayout(XDocument definition, ReportDataSourceCollection sources, IDictionary<string, IList<string>> parameters)
        {
            _root = definition.Root;
            _sources = sources;
            Parameters = parameters;
            foreach (XElement ds in Elements(_root, "DataSets", "DataSet"))
                _fields[(string)ds.Attribute("Name")] = Elements(ds, "Fields", "Field")
                    .ToDictionary(f => (string)f.Attribute("Name"), f => Child(f, "DataField")?.Value ?? (string)f.Attribute("Name"), StringComparer.OrdinalIgnoreCase);
            string language = Child(_root, "Language")?.Value;
            // A Language written as an expression is not evaluated in this stub: any value
            // starting with "=" falls back to the current culture. The ReportViewer evaluates the
            // expression and processes the report in the culture it yields.
            try { Culture = string.IsNullOrEmpty(language) || language.StartsWith("=") ? CultureInfo.CurrentCulture : CultureInfo.GetCultureInfo(language); }
            catch (CultureNotFoundException) { Culture = CultureInfo.CurrentCulture; }
        }

        #region Leitura do XML

        internal static XElement Child(XElement e, string name)
        {
            return e?.Elements().FirstOrDefault(x => x.Name.LocalName == name);
        }

        internal static IEnumerable<XElement> Elements(XElement e, params string[] path)
        {
            IEnumerable<XElement> current = e == null ? Enumerable.Empty<XElement>() : new[] { e };
            foreach (string name in path)
                current = current.SelectMany(x => x.Elements().Where(c => c.Name.LocalName == name));
            return current;
        }

        /// <summary>Converte "2.5cm", "1in", "10mm", "12pt", "1pc" em pontos.</summary>
        internal static float Size(string value)
        {
            if (string.IsNullOrWhiteSpace(value)) return 0f;
            Match m = Regex.Match(value.Trim(), @"^([-+]?[0-9]*\.?[0-9]+)\s*([a-z]*)$", RegexOptions.IgnoreCase);
            if (!m.Success) return 0f;
            float n = float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
            switch (m.Groups[2].Value.ToLowerInvariant())
            {
                case "cm": return n * 72f / 2.54f;
                case "mm": return n * 72f / 25.4f;
                case "in": return n * 72f;
                case "pc": return n * 12f;
                default: return n;
            }
        }

        private static float Size(XElement e, string name)
        {
            return Size(Child(e, name)?.Value);
        }

        private XElement Section(string name)
        {
            return Child(_root, name) ?? Elements(_root, "ReportSections", "ReportSection", name).FirstOrDefault();
        }

        #endregion

        #region Dados e expressões

        public List<object> GetRows(string dataSet)
        {
            List<object> rows;
            if (_rows.TryGetValue(dataSet, out rows)) return rows;
            ReportDataSource source = _sources.FirstOrDefault(s => string.Equals(s.Name, dataSet, StringComparison.OrdinalIgnoreCase));
            if (source == null)
                throw new InvalidOperationException("Não foi fornecida uma instância de fonte de dados para o conjunto de dados '" + dataSet + "'.");
            object value = source.Value is IListSource ls ? ls.GetList() : source.Value;
            rows = value is IEnumerable en ? en.Cast<object>().ToList() : new List<object>();
            _rows[dataSet] = rows;
            return rows;
        }

        public bool IsDataSet(string name)
        {
            return name != null && _fields.ContainsKey(name);
        }

        /// <summary>Valor do campo <paramref name="field"/> na linha atual do escopo.</summary>
        public object GetField(RdlcScope scope, string field)
        {
            string dataSet = scope.DataSet;
            object row = scope.Row;
            if (dataSet == null)
            {
                // Outside a data region, this stub resolves a field from the first row of the
                // first data set that declares it. The ReportViewer rejects such a reference when
                // the report is processed unless it sits inside an aggregate with a data set
                // scope.
                dataSet = _fields.Where(f => f.Value.ContainsKey(field)).Select(f => f.Key).FirstOrDefault();
                if (dataSet == null) throw new InvalidOperationException("Campo desconhecido: " + field);
                row = GetRows(dataSet).FirstOrDefault();
            }
            string member;
            if (!_fields[dataSet].TryGetValue(field, out member))
                throw new InvalidOperationException("Campo desconhecido: " + field);
            return row == null ? null : GetMember(row, member);
        }

        private static object GetMember(object row, string member)
        {
            object value;
            if (row is DataRowView drv) row = drv.Row;
            if (row is DataRow dr)
                value = dr.Table.Columns.Contains(member) ? dr[member] : null;
            else if (row is IDictionary dic)
                value = dic[member];
            else
                value = TypeDescriptor.GetProperties(row).Find(member, true)?.GetValue(row);
            return value is DBNull ? null : value;
        }

        public object Eval(string expression, RdlcScope scope)
        {
            if (expression == null) return null;
            if (!expression.StartsWith("=")) return expression;
            Func<RdlcScope, object> f;
            if (!_compiled.TryGetValue(expression, out f))
                _compiled[expression] = f = RdlcExpression.Compile(expression.Substring(1));
            return f(scope);
        }

        private string EvalText(string expression, RdlcScope scope)
        {
            try { return Convert.ToString(Eval(expression, scope), Culture); }
            catch (Exception) { return "#Error"; }
        }

        private bool IsHidden(XElement item, RdlcScope scope)
        {
            string hidden = Child(Child(item, "Visibility"), "Hidden")?.Value;
            try { return hidden != null && Convert.ToBoolean(Eval(hidden, scope), Culture); }
            catch (Exception) { return false; }
        }

        #endregion

        #region Paginação

        /// <summary>
        /// Processa com a cultura do relatório (Language), como o original. PageWidth, PageHeight e
        /// MarginLeft/Top/Bottom do DeviceInfo, quando dados, valem no lugar dos do relatório.
        /// </summary>
        public List<RdlcPage> Paginate(XElement deviceInfo = null)
        {
            CultureInfo previous = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = Culture;
            try { return PaginateInCulture(deviceInfo); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = previous; }
        }

        private List<RdlcPage> PaginateInCulture(XElement deviceInfo)
        {
            XElement page = Child(_root, "Page") ?? Elements(_root, "ReportSections", "ReportSection", "Page").FirstOrDefault() ?? _root;
            Func<string, string, float> size = (rdl, device) => Child(deviceInfo, device) != null ? Size(Child(deviceInfo, device).Value) : Size(page, rdl);
            float pageWidth = size("PageWidth", "PageWidth"), pageHeight = size("PageHeight", "PageHeight");
            if (pageWidth <= 0) pageWidth = 612f;
            if (pageHeight <= 0) pageHeight = 792f;
            float left = size("LeftMargin", "MarginLeft"), top = size("TopMargin", "MarginTop"), bottom = size("BottomMargin", "MarginBottom");
            int columns = Math.Max(1, (int)Size(page, "Columns"));
            float spacing = Size(page, "ColumnSpacing");
            float bodyWidth = Size(Child(_root, "Width")?.Value ?? Elements(_root, "ReportSections", "ReportSection", "Width").FirstOrDefault()?.Value);
            XElement header = Child(page, "PageHeader") ?? Child(_root, "PageHeader");
            XElement footer = Child(page, "PageFooter") ?? Child(_root, "PageFooter");
            float headerHeight = Size(header, "Height"), footerHeight = Size(footer, "Height");

            _bodyHeight = pageHeight - top - bottom - headerHeight - footerHeight;
            if (_bodyHeight <= 0) _bodyHeight = float.MaxValue;
            _items = new List<RdlcItem>();
            _slots = new List<int>();
            _pageStart = 0;
            _slot = 0;
            var scope = new RdlcScope { Layout = this };
            LayoutItems(Child(Section("Body"), "ReportItems")?.Elements(), 0, 0, scope);

            int pageCount = _slot / columns + 1;
            var pages = new List<RdlcPage>();
            for (int i = 0; i < pageCount; i++)
                pages.Add(new RdlcPage { Width = pageWidth, Height = pageHeight });
            for (int i = 0; i < _items.Count; i++)
            {
                RdlcItem it = _items[i];
                int slot = _slots[i];
                it.Rect.Offset(left + (slot % columns) * (bodyWidth + spacing), top + headerHeight);
                pages[slot / columns].Items.Add(it);
            }
            for (int i = 0; i < pageCount; i++)
            {
                var pageScope = new RdlcScope { Layout = this, PageNumber = i + 1, TotalPages = pageCount };
                AddBand(header, pages[i], left, top, pageScope);
                AddBand(footer, pages[i], left, pageHeight - bottom - footerHeight, pageScope);
            }
            return pages;
        }

        private void AddBand(XElement band, RdlcPage page, float x, float y, RdlcScope scope)
        {
            if (band == null) return;
            bool first = scope.PageNumber == 1, last = scope.PageNumber == scope.TotalPages;
            if ((first && Child(band, "PrintOnFirstPage")?.Value == "false") || (last && Child(band, "PrintOnLastPage")?.Value == "false"))
                return;
            _items = new List<RdlcItem>();
            _slots = new List<int>();
            _pageStart = 0;
            _bodyHeight = float.MaxValue;
            LayoutItems(Child(band, "ReportItems")?.Elements(), x, y, scope);
            page.Items.AddRange(_items);
        }

        /// <summary>Passa para a próxima página (ou coluna) quando o item não cabe no espaço restante.</summary>
        private float Place(float y, float height)
        {
            if (y + height > _pageStart + _bodyHeight && y > _pageStart)
            {
                _slot++;
                _pageStart = y;
            }
            return y - _pageStart;
        }

        private void Add(RdlcItem item, float canvasY)
        {
            item.Rect.Y = Place(canvasY, item.Rect.Height);
            _items.Add(item);
            _slots.Add(_slot);
        }

        #endregion

        #region Itens

        private float LayoutItems(IEnumerable<XElement> items, float x0, float y0, RdlcScope scope)
        {
            float bottom = y0;
            if (items == null) return bottom;
            var grown = new List<KeyValuePair<float, float>>();
            foreach (XElement item in items.OrderBy(i => Size(i, "Top")))
            {
                float top = Size(item, "Top"), height = Size(item, "Height");
                if (IsHidden(item, scope)) continue;
                float shift = grown.Where(g => g.Key <= top + 0.5f).Select(g => g.Value).DefaultIfEmpty(0f).Max();
                float used = LayoutItem(item, x0 + Size(item, "Left"), y0 + top + shift, Size(item, "Width"), height, scope);
                grown.Add(new KeyValuePair<float, float>(top + height, shift + used - height));
                bottom = Math.Max(bottom, y0 + top + shift + used);
            }
            return bottom;
        }

        private float LayoutItem(XElement item, float x, float y, float width, float height, RdlcScope scope)
        {
            switch (item.Name.LocalName)
            {
                case "Textbox":
                    RdlcItem text = Styled(item, scope, x, width, height);
                    text.Text = TextOf(item, scope);
                    Add(text, y);
                    return height;
                case "Rectangle":
                    RdlcItem box = Styled(item, scope, x, width, height);
                    if (box.Borders != 0 || box.Back != Color.Empty) Add(box, y); else Place(y, height);
                    return Math.Max(height, LayoutItems(Child(item, "ReportItems")?.Elements(), x, y, scope) - y);
                case "Image":
                    RdlcItem image = Styled(item, scope, x, width, height);
                    image.Image = ImageOf(item, scope);
                    Add(image, y);
                    return height;
                case "Tablix":
                    return LayoutTablix(item, x, y, scope);
                default:
                    return height;
            }
        }

        private RdlcItem Styled(XElement item, RdlcScope scope, float x, float width, float height)
        {
            XElement style = Child(item, "Style");
            XElement paragraph = Elements(item, "Paragraphs", "Paragraph").FirstOrDefault();
            XElement run = Elements(paragraph, "TextRuns", "TextRun").FirstOrDefault();
            Func<string, string> get = name =>
            {
                string v = Child(Child(run, "Style"), name)?.Value ?? Child(Child(paragraph, "Style"), name)?.Value ?? Child(style, name)?.Value;
                return v == null ? null : EvalText(v, scope);
            };
            var it = new RdlcItem { Rect = new RectangleF(x, 0, width, height) };
            it.FontFamily = get("FontFamily") ?? it.FontFamily;
            float size = Size(get("FontSize"));
            if (size > 0) it.FontSize = size;
            string weight = get("FontWeight") ?? "";
            if (weight == "Bold" || weight == "Bolder" || weight == "SemiBold" || weight == "ExtraBold" || weight == "Heavy") it.FontStyle |= FontStyle.Bold;
            if (get("FontStyle") == "Italic") it.FontStyle |= FontStyle.Italic;
            // Only Underline is kept from TextDecoration. Overline and LineThrough, which the
            // ReportViewer draws, are dropped in this stub.
            if (get("TextDecoration") == "Underline") it.FontStyle |= FontStyle.Underline;
            it.Color = ColorOf(get("Color")) ?? it.Color;
            it.Back = ColorOf(Child(style, "BackgroundColor") == null ? null : EvalText(Child(style, "BackgroundColor").Value, scope)) ?? Color.Empty;
            // General and Left both align left here. In the ReportViewer, General aligns numbers
            // and dates to the right and text to the left.
            switch (get("TextAlign")) { case "Center": it.Align = StringAlignment.Center; break; case "Right": it.Align = StringAlignment.Far; break; }
            switch (get("VerticalAlign")) { case "Middle": it.VAlign = StringAlignment.Center; break; case "Bottom": it.VAlign = StringAlignment.Far; break; }
            // Padding values are read as literal sizes and never evaluated. A padding given as an
            // expression therefore becomes 0 in this stub, while the ReportViewer evaluates it.
            it.Padding = new RdlcItem.Insets
            {
                Left = Size(Child(style, "PaddingLeft")?.Value), Top = Size(Child(style, "PaddingTop")?.Value),
                Right = Size(Child(style, "PaddingRight")?.Value), Bottom = Size(Child(style, "PaddingBottom")?.Value)
            };
            string all = BorderStyle(style, "Border", scope);
            string[] sides = { "LeftBorder", "TopBorder", "RightBorder", "BottomBorder" };
            for (int i = 0; i < 4; i++)
            {
                string side = BorderStyle(style, sides[i], scope) ?? all;
                if (side != null && side != "None") it.Borders |= 1 << i;
            }
            // Only the default Border/Color applies, to all four sides. The ReportViewer also
            // honours per-side colours under LeftBorder, TopBorder, RightBorder and BottomBorder,
            // and likewise border widths, which this stub ignores.
            it.BorderColor = ColorOf(Child(Child(style, "Border"), "Color") == null ? null : EvalText(Child(Child(style, "Border"), "Color").Value, scope)) ?? Color.Black;
            return it;
        }

        private string BorderStyle(XElement style, string name, RdlcScope scope)
        {
            string v = Child(Child(style, name), "Style")?.Value;
            return v == null ? null : EvalText(v, scope);
        }

        private static Color? ColorOf(string value)
        {
            if (string.IsNullOrEmpty(value) || value == "Transparent") return null;
            try { return ColorTranslator.FromHtml(value); }
            catch (Exception) { return null; }
        }

        private string TextOf(XElement textbox, RdlcScope scope)
        {
            string boxFormat = Child(Child(textbox, "Style"), "Format")?.Value;
            var paragraphs = new List<string>();
            foreach (XElement p in Elements(textbox, "Paragraphs", "Paragraph"))
            {
                string text = "";
                foreach (XElement run in Elements(p, "TextRuns", "TextRun"))
                {
                    string piece = Formatted(Child(run, "Value")?.Value, Child(Child(run, "Style"), "Format")?.Value ?? boxFormat, scope);
                    // HTML runs are reduced to plain text with line breaks. The ReportViewer
                    // renders the supported tags, such as bold, italic, lists and fonts, as
                    // formatting.
                    if (Child(run, "MarkupType")?.Value == "HTML")
                        piece = WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(piece, @"<br\s*/?>|</p>|</div>", "\n", RegexOptions.IgnoreCase), "<[^>]*>", ""));
                    text += piece;
                }
                paragraphs.Add(text);
            }
            return string.Join("\n", paragraphs);
        }

        private string Formatted(string expression, string format, RdlcScope scope)
        {
            try
            {
                object value = Eval(expression, scope);
                string f = format == null ? null : EvalText(format, scope);
                if (!string.IsNullOrEmpty(f) && value is IFormattable formattable)
                    return formattable.ToString(f, Culture);
                return Convert.ToString(value, Culture);
            }
            catch (Exception) { return "#Error"; }
        }

        private byte[] ImageOf(XElement image, RdlcScope scope)
        {
            object value;
            try { value = Eval(Child(image, "Value")?.Value, scope); }
            catch (Exception) { return null; }
            switch (Child(image, "Source")?.Value)
            {
                case "Embedded":
                    XElement embedded = Elements(_root, "EmbeddedImages", "EmbeddedImage").FirstOrDefault(e => (string)e.Attribute("Name") == Convert.ToString(value));
                    return embedded == null ? null : Convert.FromBase64String(Child(embedded, "ImageData").Value);
                // This stub reads any existing local file, including file: URIs, and no web URLs.
                // The ReportViewer shows external images only when
                // LocalReport.EnableExternalImages is set, which it is not by default, and it can
                // also fetch http locations.
                case "External":
                    string path = Convert.ToString(value);
                    if (path != null && path.StartsWith("file:", StringComparison.OrdinalIgnoreCase)) path = new Uri(path).LocalPath;
                    return path != null && File.Exists(path) ? File.ReadAllBytes(path) : null;
                default:
                    return value as byte[];
            }
        }

        #endregion

        #region Tablix

        private float LayoutTablix(XElement tablix, float x, float y, RdlcScope scope)
        {
            string dataSet = Child(tablix, "DataSetName")?.Value;
            RdlcScope inner = dataSet == null || string.Equals(dataSet, scope.DataSet, StringComparison.OrdinalIgnoreCase)
                ? scope : scope.With(dataSet, GetRows(dataSet));
            XElement body = Child(tablix, "TablixBody");
            List<float> widths = Elements(body, "TablixColumns", "TablixColumn").Select(c => Size(c, "Width")).ToList();
            List<XElement> rows = Elements(body, "TablixRows", "TablixRow").ToList();
            float cy = y;
            int leaf = 0;
            // Only the row hierarchy is walked. Column groups, which expand a matrix sideways in
            // the ReportViewer, are ignored, so the columns stay as declared in TablixColumns.
            Members(Elements(tablix, "TablixRowHierarchy", "TablixMembers", "TablixMember"), inner, rows, widths, x, ref leaf, ref cy);
            return cy - y;
        }

        private static int Leaves(XElement member)
        {
            List<XElement> children = Elements(member, "TablixMembers", "TablixMember").ToList();
            return children.Count == 0 ? 1 : children.Sum(Leaves);
        }

        private void Members(IEnumerable<XElement> members, RdlcScope scope, List<XElement> rows, List<float> widths, float x, ref int leaf, ref float cy)
        {
            foreach (XElement member in members)
            {
                int start = leaf;
                leaf += Leaves(member);
                XElement group = Child(member, "Group");
                if (group == null)
                {
                    Emit(member, scope, rows, widths, x, start, ref cy);
                    continue;
                }
                List<string> expressions = Elements(group, "GroupExpressions", "GroupExpression").Select(g => g.Value).ToList();
                IEnumerable<List<object>> parts = expressions.Count == 0
                    ? scope.Rows.Select(r => new List<object> { r })
                    : scope.Rows.GroupBy(r => string.Join("\u0001", expressions.Select(e => EvalText(e, scope.With(scope.DataSet, new List<object> { r })))))
                        .Select(g => g.ToList());
                foreach (XElement sort in Elements(member, "SortExpressions", "SortExpression").Reverse())
                {
                    string value = Child(sort, "Value")?.Value;
                    Func<List<object>, object> key = p =>
                    {
                        try { return Eval(value, scope.With(scope.DataSet, p)); }
                        catch (Exception) { return null; }
                    };
                    parts = Child(sort, "Direction")?.Value == "Descending"
                        ? parts.OrderByDescending(key, Comparer<object>.Default) : parts.OrderBy(key, Comparer<object>.Default);
                }
                // Group PageBreak settings, KeepTogether and RepeatOnNewPage headers have no
                // effect in this stub. Rows simply move to the next page or column when they do
                // not fit, while the ReportViewer honours those settings.
                foreach (List<object> part in parts.ToList())
                    Emit(member, scope.With(scope.DataSet, part), rows, widths, x, start, ref cy);
            }
        }

        private void Emit(XElement member, RdlcScope scope, List<XElement> rows, List<float> widths, float x, int start, ref float cy)
        {
            if (IsHidden(member, scope)) return;
            List<XElement> children = Elements(member, "TablixMembers", "TablixMember").ToList();
            if (children.Count > 0)
            {
                int leaf = start;
                Members(children, scope, rows, widths, x, ref leaf, ref cy);
                return;
            }
            if (start >= rows.Count) return;
            XElement row = rows[start];
            float height = Size(row, "Height"), used = height, cx = x;
            Place(cy, height);
            int column = 0;
            foreach (XElement cell in Elements(row, "TablixCells", "TablixCell"))
            {
                int span = Math.Max(1, (int)Size(Child(cell, "ColSpan")?.Value));
                float width = widths.Skip(column).Take(span).Sum();
                // A RowSpan element is skipped, and each cell is laid out only within its own
                // row's height. The ReportViewer merges the cell across the spanned rows.
                XElement content = Child(cell, "CellContents")?.Elements().FirstOrDefault(e => e.Name.LocalName != "ColSpan" && e.Name.LocalName != "RowSpan");
                if (content != null && !IsHidden(content, scope))
                    used = Math.Max(used, LayoutItem(content, cx, cy, width, height, scope));
                cx += width;
                column += span;
            }
            cy += used;
        }

        #endregion
    }
}
