// Stand-in for the XtraReports document engine and expression language: asks for the report's
// parameters, fills its SQL data source, evaluates the expression bindings ([field], ?param,
// Iif, ToStr, date functions...) and lays the bands out page by page for the preview and printing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
	/// <summary>Evaluates a report expression against a row, the other query results and the parameters.</summary>
	internal class ReportExpression
	{
		readonly string _text;
		int _pos;
		readonly Func<string, object> _field;
		readonly Func<string, object> _parameter;

		ReportExpression(string text, Func<string, object> field, Func<string, object> parameter) { _text = text ?? ""; _field = field; _parameter = parameter; }

		public static object Evaluate(string text, Func<string, object> field, Func<string, object> parameter)
		{
			if (string.IsNullOrWhiteSpace(text)) return null;
			var e = new ReportExpression(text, field, parameter);
			var value = e.Or();
			e.Skip();
			if (e._pos < e._text.Length) throw new FormatException("Expressão inválida: " + text);
			return value;
		}

		void Skip() { while (_pos < _text.Length && char.IsWhiteSpace(_text[_pos])) _pos++; }

		bool Take(string token)
		{
			Skip();
			if (string.Compare(_text, _pos, token, 0, token.Length, StringComparison.OrdinalIgnoreCase) != 0) return false;
			if (char.IsLetter(token[0]) && _pos + token.Length < _text.Length && char.IsLetterOrDigit(_text[_pos + token.Length])) return false;
			_pos += token.Length;
			return true;
		}

		object Or() { var a = And(); while (Take("Or") || Take("||")) { var b = And(); a = Truth(a) || Truth(b); } return a; }
		object And() { var a = Not(); while (Take("And") || Take("&&")) { var b = Not(); a = Truth(a) && Truth(b); } return a; }
		object Not() => Take("Not") || Take("!") && !Take("=") ? !Truth(Not()) : Compare();

		object Compare()
		{
			var a = Sum();
			foreach (var op in new[] { "<>", "!=", "==", ">=", "<=", "=", ">", "<" })
				if (Take(op))
				{
					var b = Sum();
					if (op == "=" || op == "==") return Cmp(a, b) == 0;
					if (op == "<>" || op == "!=") return Cmp(a, b) != 0;
					int c = Cmp(a, b);
					return op == ">" ? c > 0 : op == "<" ? c < 0 : op == ">=" ? c >= 0 : c <= 0;
				}
			return a;
		}

		object Sum()
		{
			var a = Product();
			while (true)
			{
				if (Take("+")) { var b = Product(); a = a is string || b is string ? Str(a) + Str(b) : a is DateTime d && IsNum(b) ? d.AddDays((double)Num(b)) : (object)(Num(a) + Num(b)); }
				else if (Take("-")) { var b = Product(); a = a is DateTime d1 && b is DateTime d2 ? (object)(d1 - d2) : Num(a) - Num(b); }
				else return a;
			}
		}

		object Product()
		{
			var a = Unary();
			while (true)
			{
				if (Take("*")) a = Num(a) * Num(Unary());
				else if (Take("/")) a = Num(a) / Num(Unary());
				else if (Take("%")) a = Num(a) % Num(Unary());
				else return a;
			}
		}

		object Unary() => Take("-") ? -Num(Unary()) : Primary();

		object Primary()
		{
			Skip();
			if (_pos >= _text.Length) throw new FormatException("Expressão incompleta: " + _text);
			char ch = _text[_pos];
			if (ch == '(') { _pos++; var v = Or(); Take(")"); return v; }
			if (ch == '\'')
			{
				var sb = new System.Text.StringBuilder();
				for (_pos++; _pos < _text.Length; _pos++)
				{
					if (_text[_pos] == '\'') { if (_pos + 1 < _text.Length && _text[_pos + 1] == '\'') { sb.Append('\''); _pos++; continue; } _pos++; break; }
					sb.Append(_text[_pos]);
				}
				return sb.ToString();
			}
			if (ch == '#') { int end = _text.IndexOf('#', _pos + 1); var d = DateTime.Parse(_text.Substring(_pos + 1, end - _pos - 1), CultureInfo.InvariantCulture); _pos = end + 1; return d; }
			if (ch == '[')
			{
				var path = new List<string>();
				do
				{
					int end = _text.IndexOf(']', _pos);
					path.Add(_text.Substring(_pos + 1, end - _pos - 1));
					_pos = end + 1;
				} while (Take(".["));
				var name = string.Join(".", path);
				return name.StartsWith("Parameters.", StringComparison.OrdinalIgnoreCase) ? _parameter(name.Substring(11)) : _field(name);
			}
			if (ch == '?') { _pos++; return _parameter(Identifier()); }
			if (char.IsDigit(ch))
			{
				int start = _pos;
				while (_pos < _text.Length && (char.IsDigit(_text[_pos]) || _text[_pos] == '.')) _pos++;
				var number = decimal.Parse(_text.Substring(start, _pos - start), CultureInfo.InvariantCulture);
				if (_pos < _text.Length && "mMdDfFlL".IndexOf(_text[_pos]) >= 0) _pos++;
				return number;
			}
			var id = Identifier();
			if (id.Equals("True", StringComparison.OrdinalIgnoreCase)) return true;
			if (id.Equals("False", StringComparison.OrdinalIgnoreCase)) return false;
			if (id.Equals("Null", StringComparison.OrdinalIgnoreCase)) return null;
			var args = new List<object>();
			if (Take("("))
			{
				if (!Take(")")) { do args.Add(Or()); while (Take(",")); Take(")"); }
				return Call(id, args);
			}
			return _field(id);
		}

		string Identifier()
		{
			Skip();
			int start = _pos;
			while (_pos < _text.Length && (char.IsLetterOrDigit(_text[_pos]) || _text[_pos] == '_' || _text[_pos] == '.')) _pos++;
			if (start == _pos) throw new FormatException("Expressão inválida: " + _text);
			return _text.Substring(start, _pos - start);
		}

		static object Call(string name, List<object> a)
		{
			switch (name.ToLowerInvariant())
			{
				case "iif":
					for (int i = 0; i + 1 < a.Count; i += 2) if (Truth(a[i])) return a[i + 1];
					return a.Count % 2 == 1 ? a[a.Count - 1] : null;
				case "isnull": return a.Count == 1 ? (object)(a[0] == null || a[0] == DBNull.Value) : a[0] == null || a[0] == DBNull.Value ? a[1] : a[0];
				case "isnullorempty": return a[0] == null || a[0] == DBNull.Value || Str(a[0]).Length == 0;
				case "tostr": return Str(a[0]);
				case "concat": return string.Concat(a.Select(Str));
				case "upper": return Str(a[0]).ToUpper();
				case "lower": return Str(a[0]).ToLower();
				case "trim": return Str(a[0]).Trim();
				case "len": return (decimal)Str(a[0]).Length;
				case "formatstring": return string.Format(Str(a[0]), a.Skip(1).Select(v => v == DBNull.Value ? null : v).ToArray());
				case "now": case "localdatetimenow": return DateTime.Now;
				case "today": case "localdatetimetoday": return DateTime.Today;
				case "getdate": return Date(a[0]).Date;
				case "adddays": return Date(a[0]).AddDays((double)Num(a[1]));
				case "addhours": return Date(a[0]).AddHours((double)Num(a[1]));
				case "addminutes": return Date(a[0]).AddMinutes((double)Num(a[1]));
				case "addseconds": return Date(a[0]).AddSeconds((double)Num(a[1]));
				case "addmonths": return Date(a[0]).AddMonths((int)Num(a[1]));
				case "addyears": return Date(a[0]).AddYears((int)Num(a[1]));
				case "datediffday": return (decimal)(Date(a[1]).Date - Date(a[0]).Date).TotalDays;
				case "getyear": return (decimal)Date(a[0]).Year;
				case "getmonth": return (decimal)Date(a[0]).Month;
				case "getday": return (decimal)Date(a[0]).Day;
				case "round": return Math.Round(Num(a[0]), a.Count > 1 ? (int)Num(a[1]) : 0);
				case "abs": return Math.Abs(Num(a[0]));
				case "sumsum": case "sum": return a.Count > 0 ? a[0] : null;
				default: throw new FormatException("Função não suportada: " + name);
			}
		}

		internal static bool Truth(object v) => v is bool b ? b : v != null && v != DBNull.Value && (!IsNum(v) || Num(v) != 0);
		static bool IsNum(object v) => v is decimal || v is double || v is float || v is int || v is long || v is short || v is byte;
		static decimal Num(object v) => v == null || v == DBNull.Value ? 0 : v is TimeSpan t ? (decimal)t.TotalDays : Convert.ToDecimal(v, CultureInfo.CurrentCulture);
		static DateTime Date(object v) => v is DateTime d ? d : v == null || v == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(v, CultureInfo.CurrentCulture);
		internal static string Str(object v) => v == null || v == DBNull.Value ? "" : Convert.ToString(v, CultureInfo.CurrentCulture);

		static int Cmp(object a, object b)
		{
			if ((a == null || a == DBNull.Value) && (b == null || b == DBNull.Value)) return 0;
			if (a == null || a == DBNull.Value) return -1;
			if (b == null || b == DBNull.Value) return 1;
			if (IsNum(a) && IsNum(b)) return Num(a).CompareTo(Num(b));
			if (a is DateTime || b is DateTime) return Date(a).CompareTo(Date(b));
			if (a is bool || b is bool) return Truth(a).CompareTo(Truth(b));
			return string.Compare(Str(a), Str(b), StringComparison.CurrentCulture);
		}
	}

	/// <summary>Reads the report's data, then places its bands on pages and paints them.</summary>
	internal class ReportEngine : PageSource
	{
		readonly XtraReport _report;
		IList _rows = new object[0];
		Dictionary<string, DataTable> _tables = new Dictionary<string, DataTable>(StringComparer.OrdinalIgnoreCase);

		class Placement { public Band Band; public object Row; public int RowIndex; public float Y; }

		public ReportEngine(XtraReport report) { _report = report; }

		float Scale => _report.ReportUnit == ReportUnit.TenthsOfAMillimeter ? 100f / 254f : _report.ReportUnit == ReportUnit.Pixels ? 100f / 96f : 1f;

		internal object Parameter(string name) => _report.Parameters[name]?.Value;

		/// <summary>Null when the user cancels the parameter dialog.</summary>
		public PageSource CreatePages()
		{
			foreach (var p in _report.Parameters)
				foreach (var b in p.ExpressionBindings.Where(b => b.PropertyName == "Value"))
					p.Value = ReportExpression.Evaluate(b.Expression, f => null, Parameter);
			if (_report.RequestParameters && _report.Parameters.Any(p => p.Visible) && !ParametersForm.Ask(_report, this)) return null;
			LoadData();
			Title = _report.DisplayName ?? _report.Name ?? "Relatório";
			Landscape = _report.Landscape;
			PaperKind = _report.PaperKind;
			PageSize = Paper(_report.PaperKind, _report.Landscape, new Size((int)(_report.PageWidth * Scale), (int)(_report.PageHeight * Scale)));
			var m = _report.Margins;
			Margins = new Margins((int)(m.Left * Scale), (int)(m.Right * Scale), (int)(m.Top * Scale), (int)(m.Bottom * Scale));
			_pages = Paginate();
			return this;
		}

		List<List<Placement>> _pages;
		public override int PageCount => _pages.Count;

		public override void PaintPage(Graphics g, int index)
		{
			// Mono's printer graphics misplace all text once any world transform is set: at the natural scale the
			// margin goes into the coordinates instead.
			if (Scale == 1f)
			{
				foreach (var p in _pages[index]) PaintBand(g, p, index + 1, _pages.Count, Margins.Left);
				return;
			}
			var state = g.Save();
			g.TranslateTransform(Margins.Left, 0);
			g.ScaleTransform(Scale, Scale);
			foreach (var p in _pages[index]) PaintBand(g, p, index + 1, _pages.Count);
			g.Restore(state);
		}

		internal void Fill(SqlDataSource source)
		{
			source.Fill(Parameter);
			_tables = source.Result.Tables.ToDictionary(t => t.TableName, t => t.Table, StringComparer.OrdinalIgnoreCase);
		}

		void LoadData()
		{
			var source = _report.DataSource;
			if (source is SqlDataSource sql)
			{
				Fill(sql);
				_rows = _tables.TryGetValue(_report.DataMember ?? "", out var t) ? (IList)t.DefaultView : _tables.Values.FirstOrDefault()?.DefaultView ?? (IList)new object[0];
			}
			else if (source != null)
				_rows = ListBindingHelper.GetList(source, _report.DataMember ?? "") as IList ?? (ListBindingHelper.GetList(source) as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();
		}

		/// <summary>"campo", "tabela.campo" or "[tabela].[campo]" from the row, else from the first row of that query.</summary>
		internal object Field(object row, string name)
		{
			name = name.Replace("[", "").Replace("]", "");
			if (row != null)
			{
				var member = _report.DataMember ?? "";
				var own = member.Length > 0 && name.StartsWith(member + ".", StringComparison.OrdinalIgnoreCase) ? name.Substring(member.Length + 1) : name;
				var v = Get(row, own);
				if (v != null) return v;
			}
			int dot = name.IndexOf('.');
			if (dot > 0 && _tables.TryGetValue(name.Substring(0, dot), out var table) && table.Rows.Count > 0)
				return Get(table.DefaultView[0], name.Substring(dot + 1));
			return null;
		}

		static object Get(object row, string path)
		{
			foreach (var part in path.Split('.'))
			{
				if (row == null) return null;
				var prop = TypeDescriptor.GetProperties(row).Find(part, true);
				if (prop == null) return null;
				row = prop.GetValue(row);
				if (row == DBNull.Value) return null;
			}
			return row;
		}

		float PageHeight => PageSize.Height / Scale;

		List<List<Placement>> Paginate()
		{
			Band Kind(BandKind k) => _report.Bands.FirstOrDefault(b => b.BandKind == k && b.Visible);
			var pages = new List<List<Placement>>();
			float top = _report.Margins.Top, bottom = PageHeight - _report.Margins.Bottom;
			var pageHeader = Kind(BandKind.PageHeader);
			var pageFooter = Kind(BandKind.PageFooter);
			float footerHeight = pageFooter?.HeightF ?? 0;
			List<Placement> current = null;
			float y = 0;
			// The report header opens the first page, above its page header.
			void NewPage(Band reportHeader = null)
			{
				current = new List<Placement>();
				pages.Add(current);
				y = top;
				var topMargin = Kind(BandKind.TopMargin);
				if (topMargin != null) current.Add(new Placement { Band = topMargin, Y = Math.Max(0, top - topMargin.HeightF) });
				if (reportHeader != null) { current.Add(new Placement { Band = reportHeader, Y = y, Row = Row(0), RowIndex = 0 }); y += reportHeader.HeightF; }
				if (pageHeader != null) { current.Add(new Placement { Band = pageHeader, Y = y, Row = Row(0), RowIndex = 0 }); y += pageHeader.HeightF; }
			}
			void Place(Band band, object row, int index)
			{
				if (band == null) return;
				float h = band.HeightF;
				if (y + h > bottom - footerHeight && current.Count > 0 && y > top + (pageHeader?.HeightF ?? 0)) NewPage();
				current.Add(new Placement { Band = band, Row = row, RowIndex = index, Y = y });
				y += h;
			}
			NewPage(Kind(BandKind.ReportHeader));
			Place(Kind(BandKind.GroupHeader), Row(0), 0);
			var detail = Kind(BandKind.Detail);
			for (int i = 0; i < _rows.Count; i++) Place(detail, _rows[i], i);
			Place(Kind(BandKind.GroupFooter), Row(_rows.Count - 1), Math.Max(0, _rows.Count - 1));
			Place(Kind(BandKind.ReportFooter), Row(_rows.Count - 1), Math.Max(0, _rows.Count - 1));
			foreach (var p in pages)
			{
				if (pageFooter != null) p.Add(new Placement { Band = pageFooter, Y = bottom - footerHeight });
				var bottomMargin = Kind(BandKind.BottomMargin);
				if (bottomMargin != null) p.Add(new Placement { Band = bottomMargin, Y = bottom });
			}
			return pages;
		}

		object Row(int i) => i >= 0 && i < _rows.Count ? _rows[i] : null;

		void PaintBand(Graphics g, Placement p, int page, int pages, float x = 0)
		{
			foreach (var c in p.Band.Controls) PaintControl(g, c, new PointF(x, p.Y), p, page, pages);
		}

		object Evaluate(XRControl c, string property, Placement p, out bool bound)
		{
			var binding = c.ExpressionBindings.LastOrDefault(b => b.PropertyName == property);
			if (binding != null) { bound = true; return ReportExpression.Evaluate(binding.Expression, f => Field(p.Row, f), Parameter); }
			var data = c.DataBindings.LastOrDefault(b => b.PropertyName == property);
			bound = data != null;
			return data == null ? null : Field(p.Row, data.DataMember);
		}

		XRControlStyle Style(XRControl c, Placement p)
		{
			var name = Evaluate(c, "StyleName", p, out var bound) as string ?? c.StyleName;
			for (var x = c; x != null && string.IsNullOrEmpty(name); x = x.Parent)
				name = p.Band is DetailBand ? (p.RowIndex % 2 == 1 ? x.EvenStyleName : x.OddStyleName) : null;
			return string.IsNullOrEmpty(name) ? null : _report.StyleSheet[name];
		}

		void PaintControl(Graphics g, XRControl c, PointF origin, Placement p, int page, int pages)
		{
			if (!c.Visible) return;
			var visible = Evaluate(c, "Visible", p, out var hasVisible);
			if (hasVisible && !ReportExpression.Truth(visible)) return;
			var rect = new RectangleF(origin.X + c.LocationF.X, origin.Y + c.LocationF.Y, c.WidthF, c.HeightF);
			var style = Style(c, p);
			var back = style != null && !style.BackColor.IsEmpty ? style.BackColor : c.BackColor;
			if (!back.IsEmpty && back.A > 0) using (var b = new SolidBrush(back)) g.FillRectangle(b, rect);

			switch (c)
			{
				case XRTable table:
					float y = rect.Y;
					double rowWeights = table.Rows.Sum(r => r.Weight);
					foreach (var row in table.Rows)
					{
						float h = (float)(rect.Height * (rowWeights > 0 ? row.Weight / rowWeights : 1.0 / table.Rows.Count));
						bool useWidths = row.Cells.All(x => x.WidthF > 0) && row.Cells.Sum(x => x.WidthF) <= rect.Width + 1;
						double weights = row.Cells.Sum(x => x.Weight);
						float x0 = rect.X;
						foreach (var cell in row.Cells)
						{
							float w = useWidths ? cell.WidthF : (float)(rect.Width * (weights > 0 ? cell.Weight / weights : 1.0 / row.Cells.Count));
							PaintText(g, cell, new RectangleF(x0, y, w, h), p, page, pages, table);
							x0 += w;
						}
						y += h;
					}
					break;
				case XRLine line:
					using (var pen = new Pen(c.ForeColor.IsEmpty ? Color.Black : c.ForeColor, line.LineWidth) { DashStyle = line.LineStyle })
					{
						if (line.LineDirection == LineDirection.Horizontal) g.DrawLine(pen, rect.Left, rect.Top + rect.Height / 2, rect.Right, rect.Top + rect.Height / 2);
						else if (line.LineDirection == LineDirection.Vertical) g.DrawLine(pen, rect.Left + rect.Width / 2, rect.Top, rect.Left + rect.Width / 2, rect.Bottom);
						else if (line.LineDirection == LineDirection.Slant) g.DrawLine(pen, rect.Left, rect.Bottom, rect.Right, rect.Top);
						else g.DrawLine(pen, rect.Left, rect.Top, rect.Right, rect.Bottom);
					}
					break;
				case XRPictureBox picture:
					var value = Evaluate(c, "ImageSource", p, out var hasSource);
					if (!hasSource) value = Evaluate(c, "Image", p, out hasSource);
					var image = value as Image ?? (value is byte[] bytes && bytes.Length > 0 ? Image.FromStream(new MemoryStream(bytes)) : null) ?? picture.Image;
					if (image != null)
					{
						if (picture.Sizing == ImageSizeMode.StretchImage) g.DrawImage(image, rect);
						else
						{
							float s = Math.Min(rect.Width / image.Width, rect.Height / image.Height);
							if (picture.Sizing == ImageSizeMode.Normal) s = Math.Min(1, s);
							g.DrawImage(image, rect.X, rect.Y + (rect.Height - image.Height * s) / 2, image.Width * s, image.Height * s);
						}
					}
					break;
				case XRPageInfo info:
					string text = info.PageInfo == PageInfo.Number ? page.ToString() : info.PageInfo == PageInfo.NumberOfTotal ? $"{page} / {pages}"
						: info.PageInfo == PageInfo.DateTime ? DateTime.Now.ToString() : info.PageInfo == PageInfo.UserName ? Environment.UserName : info.Text;
					if (!string.IsNullOrEmpty(info.TextFormatString)) text = info.PageInfo == PageInfo.NumberOfTotal ? string.Format(info.TextFormatString, page, pages) : string.Format(info.TextFormatString, info.PageInfo == PageInfo.DateTime ? (object)DateTime.Now : page);
					DrawText(g, c, rect, text, style);
					break;
				default:
					if (c is XRLabel) PaintText(g, c, rect, p, page, pages, null);
					foreach (var child in c.Controls) PaintControl(g, child, rect.Location, p, page, pages);
					break;
			}
			DrawBorders(g, c, rect, style);
		}

		void PaintText(Graphics g, XRControl c, RectangleF rect, Placement p, int page, int pages, XRControl container)
		{
			var style = Style(c, p) ?? (container == null ? null : Style(container, p));
			var back = style != null && !style.BackColor.IsEmpty ? style.BackColor : c.BackColor;
			if (c != container && !back.IsEmpty && back.A > 0) using (var b = new SolidBrush(back)) g.FillRectangle(b, rect);
			var value = Evaluate(c, "Text", p, out var bound);
			string text;
			if (!bound) text = c.Text;
			else if (!string.IsNullOrEmpty(c.TextFormatString)) text = string.Format(c.TextFormatString, value);
			else text = ReportExpression.Str(value);
			DrawText(g, c, rect, text, style, container);
			if (container != null) DrawBorders(g, c, rect, style, container);
		}

		static void DrawText(Graphics g, XRControl c, RectangleF rect, string text, XRControlStyle style, XRControl container = null)
		{
			var font = (style?.Font != null ? style.Font : null) ?? c.Font ?? container?.Font ?? ParentFont(c) ?? new Font("Arial", 9.75f);
			var fore = style != null && !style.ForeColor.IsEmpty ? style.ForeColor : !c.ForeColor.IsEmpty ? c.ForeColor : Color.Black;
			var align = style?.TextAlignment ?? (c.TextAlignment == TextAlignment.TopLeft && container != null ? container.TextAlignment : c.TextAlignment);
			var pad = c.Padding;
			var inner = new RectangleF(rect.X + pad.Left, rect.Y + pad.Top, Math.Max(1, rect.Width - pad.Left - pad.Right), Math.Max(1, rect.Height - pad.Top - pad.Bottom));
			var name = align.ToString();
			using (var brush = new SolidBrush(fore))
			using (var sf = new StringFormat
			{
				Alignment = name.EndsWith("Center") ? StringAlignment.Center : name.EndsWith("Right") ? StringAlignment.Far : StringAlignment.Near,
				LineAlignment = name.StartsWith("Top") ? StringAlignment.Near : name.StartsWith("Bottom") ? StringAlignment.Far : StringAlignment.Center,
				Trimming = c.TextTrimming,
				// NoClip: on Mono's printer graphics text clipped to its box is lost.
				FormatFlags = (c.Multiline ? 0 : StringFormatFlags.NoWrap) | StringFormatFlags.NoClip
			})
			{
				var size = g.MeasureString(text ?? "", font, (int)inner.Width, sf);
				if ((c.TextFitMode == TextFitMode.ShrinkOnly || c.TextFitMode == TextFitMode.ShrinkAndGrow) && size.Width > inner.Width && !c.Multiline)
					font = new Font(font.FontFamily, Math.Max(4, font.Size * inner.Width / size.Width), font.Style);
				g.DrawString(text ?? "", font, brush, DevExpress.XtraPrinting.MonoPrinting.TextBox(inner), sf);
			}
		}

		static Font ParentFont(XRControl c)
		{
			for (var x = c.Parent; x != null; x = x.Parent) if (x.Font != null) return x.Font;
			return null;
		}

		static void DrawBorders(Graphics g, XRControl c, RectangleF r, XRControlStyle style, XRControl container = null)
		{
			var sides = style?.Borders ?? (c.Borders == BorderSide.None && container != null && c is XRTableCell ? container.Borders : c.Borders);
			if (sides == BorderSide.None) return;
			var color = style != null && !style.BorderColor.IsEmpty ? style.BorderColor : !c.BorderColor.IsEmpty ? c.BorderColor : container != null && !container.BorderColor.IsEmpty ? container.BorderColor : Color.Black;
			using (var pen = new Pen(color, c.BorderWidth))
			{
				if ((sides & BorderSide.Left) != 0) g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
				if ((sides & BorderSide.Top) != 0) g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
				if ((sides & BorderSide.Right) != 0) g.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
				if ((sides & BorderSide.Bottom) != 0) g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
			}
		}
	}

	/// <summary>Asks the report's visible parameters: a date picker, a check box, a lookup list or a text box each.</summary>
	internal static class ParametersForm
	{
		public static bool Ask(XtraReport report, ReportEngine engine)
		{
			var visible = report.Parameters.Where(p => p.Visible).ToList();
			using (var form = new Form { Text = report.DisplayName ?? "Parâmetros", StartPosition = FormStartPosition.CenterScreen, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, Width = 460 })
			{
				var infos = visible.Select(p => new ParameterInfo(p, Editor(p))).ToArray();
				report.OnParametersRequestBeforeShow(new ParametersRequestEventArgs(infos));
				int y = 12;
				foreach (var info in infos)
				{
					form.Controls.Add(new Label { Text = info.Parameter.Description ?? info.Parameter.Name, Left = 12, Top = y + 3, Width = 150 });
					info.Editor.Left = 170; info.Editor.Top = y; info.Editor.Width = 260;
					form.Controls.Add(info.Editor);
					y += 30;
				}
				var ok = new Button { Text = "Visualizar", DialogResult = DialogResult.OK, Left = 250, Top = y + 8, Width = 90 };
				var cancel = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 345, Top = y + 8, Width = 85 };
				form.Controls.Add(ok); form.Controls.Add(cancel);
				form.AcceptButton = ok; form.CancelButton = cancel;
				form.ClientSize = new Size(445, y + 45);
				bool refreshing = false;
				void Refresh()
				{
					if (refreshing) return;
					refreshing = true;
					try
					{
						foreach (var info in infos) Read(info);
						foreach (var info in infos) FillLookup(info, report, engine);
					}
					finally { refreshing = false; }
				}
				foreach (var info in infos)
				{
					if (info.Editor is ComboBox cb) cb.SelectionChangeCommitted += (s, e) => Refresh();
					if (info.Editor is CheckBox chk) chk.CheckedChanged += (s, e) => Refresh();
				}
				try { foreach (var info in infos) FillLookup(info, report, engine); }
				catch (Exception ex) { MessageBox.Show(ex.Message, form.Text); }
				if (form.ShowDialog() != DialogResult.OK) return false;
				foreach (var info in infos) Read(info);
				return true;
			}
		}

		static Control Editor(Parameter p)
		{
			var type = Nullable.GetUnderlyingType(p.Type) ?? p.Type;
			if (p.ValueSourceSettings is DynamicListLookUpSettings) return new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
			if (type == typeof(DateTime)) return new XtraEditors.DateEdit { Value = p.Value is DateTime d && d > DateTimePicker.MinimumDateTime ? d : DateTime.Today };
			if (type == typeof(bool)) return new CheckBox { Checked = p.Value is bool b && b };
			return new TextBox { Text = Convert.ToString(p.Value) };
		}

		static void FillLookup(ParameterInfo info, XtraReport report, ReportEngine engine)
		{
			if (!(info.Editor is ComboBox cb) || !(info.Parameter.ValueSourceSettings is DynamicListLookUpSettings s) || !(s.DataSource is SqlDataSource source)) return;
			engine.Fill(source);
			var table = source.Result[s.DataMember]?.Table;
			if (table == null) return;
			var rows = table.DefaultView.Cast<DataRowView>()
				.Where(r => string.IsNullOrEmpty(s.FilterString) || ReportExpression.Truth(ReportExpression.Evaluate(s.FilterString, f => engine.Field(r, f), engine.Parameter)));
			if (!string.IsNullOrEmpty(s.SortMember))
				rows = s.SortOrder == Data.ColumnSortOrder.Descending ? rows.OrderByDescending(r => r[s.SortMember]) : rows.OrderBy(r => r[s.SortMember]);
			var items = rows.Select(r => new KeyValuePair<object, string>(r[s.ValueMember], Convert.ToString(r[s.DisplayMember]))).ToList();
			cb.DisplayMember = "Value"; cb.ValueMember = "Key";
			cb.DataSource = items;
			int index = items.FindIndex(i => Convert.ToString(i.Key) == Convert.ToString(info.Parameter.Value));
			cb.SelectedIndex = index >= 0 ? index : items.Count > 0 ? 0 : -1;
		}

		static void Read(ParameterInfo info)
		{
			var p = info.Parameter;
			var type = Nullable.GetUnderlyingType(p.Type) ?? p.Type;
			object value;
			switch (info.Editor)
			{
				case DateTimePicker d: value = d.Value; break;
				case CheckBox c: value = c.Checked; break;
				case ComboBox cb: value = cb.SelectedValue; break;
				default: value = info.Editor.Text; break;
			}
			if (value is string text && type != typeof(string))
				value = string.IsNullOrWhiteSpace(text) ? null : TypeDescriptor.GetConverter(type).ConvertFromString(null, CultureInfo.CurrentCulture, text);
			else if (value != null && value != DBNull.Value && !type.IsInstanceOfType(value))
				value = Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
			p.Value = value == DBNull.Value ? null : value;
		}
	}

	/// <summary>Writes and reads a report's layout (bands, controls, styles, parameters, SQL queries) as XML.</summary>
	internal static class ReportLayout
	{
		static readonly string[] Props = { "Name", "Text", "LocationF", "SizeF", "Font", "ForeColor", "BackColor", "BorderColor", "Borders", "TextAlignment",
			"TextFormatString", "StyleName", "EvenStyleName", "OddStyleName", "Multiline", "CanGrow", "Weight", "LineDirection", "LineWidth", "Sizing", "PageInfo", "Visible" };

		public static void Save(XtraReport report, Stream stream)
		{
			var root = new XElement("XtraReport",
				new XAttribute("DisplayName", report.DisplayName ?? ""), new XAttribute("DataMember", report.DataMember ?? ""),
				new XAttribute("PaperKind", report.PaperKind), new XAttribute("Landscape", report.Landscape), new XAttribute("ReportUnit", report.ReportUnit),
				new XAttribute("PageWidth", report.PageWidth), new XAttribute("PageHeight", report.PageHeight),
				new XAttribute("Margins", $"{report.Margins.Left},{report.Margins.Right},{report.Margins.Top},{report.Margins.Bottom}"),
				new XElement("Extensions", report.Extensions.Select(kv => new XElement("Item", new XAttribute("Key", kv.Key), new XAttribute("Value", kv.Value ?? "")))),
				new XElement("Styles", report.StyleSheet.Select(s => new XElement("Style", new XAttribute("Name", s.Name ?? ""), Attr("BackColor", s.BackColor), Attr("ForeColor", s.ForeColor),
					Attr("BorderColor", s.BorderColor), Attr("Font", s.Font), s.Borders == null ? null : new XAttribute("Borders", s.Borders), s.TextAlignment == null ? null : new XAttribute("TextAlignment", s.TextAlignment)))),
				new XElement("Parameters", report.Parameters.Select(p => new XElement("Parameter", new XAttribute("Name", p.Name ?? ""), new XAttribute("Description", p.Description ?? ""),
					new XAttribute("Type", p.Type.AssemblyQualifiedName), new XAttribute("Value", p.ValueInfo ?? ""), new XAttribute("Visible", p.Visible)))),
				report.DataSource is SqlDataSource sql ? new XElement("SqlDataSource", new XAttribute("Name", sql.Name ?? ""), sql.Queries.OfType<CustomSqlQuery>().Select(q =>
					new XElement("Query", new XAttribute("Name", q.Name ?? ""), new XElement("Sql", q.Sql), q.Parameters.Select(qp => new XElement("QueryParameter", new XAttribute("Name", qp.Name ?? ""),
						qp.Value is DataAccess.Expression e ? new XAttribute("Expression", e.ExpressionString) : new XAttribute("Value", Convert.ToString(qp.Value, CultureInfo.InvariantCulture) ?? "")))))) : null,
				report.Bands.Select(b => Element(b)));
			root.Save(stream);
		}

		static XAttribute Attr(string name, object value)
		{
			if (value == null || value is Color c && c.IsEmpty) return null;
			var converter = TypeDescriptor.GetConverter(value.GetType());
			return new XAttribute(name, converter.ConvertToInvariantString(value));
		}

		static XElement Element(XRControl c)
		{
			var e = new XElement("Control", new XAttribute("Type", c.GetType().Name));
			foreach (var name in Props)
			{
				var prop = c.GetType().GetProperty(name);
				if (prop == null) continue;
				var value = prop.GetValue(c);
				if (value is PointF pt) value = $"{pt.X.ToString(CultureInfo.InvariantCulture)};{pt.Y.ToString(CultureInfo.InvariantCulture)}";
				else if (value is SizeF sz) value = $"{sz.Width.ToString(CultureInfo.InvariantCulture)};{sz.Height.ToString(CultureInfo.InvariantCulture)}";
				var a = Attr(name, value);
				if (a != null) e.Add(a);
			}
			e.Add(c.ExpressionBindings.Select(b => new XElement("ExpressionBinding", new XAttribute("Property", b.PropertyName), new XAttribute("Expression", b.Expression ?? ""))));
			e.Add(c.DataBindings.Select(b => new XElement("DataBinding", new XAttribute("Property", b.PropertyName), new XAttribute("Member", b.DataMember ?? ""))));
			IEnumerable<XRControl> children = c is XRTable t ? t.Rows.Cast<XRControl>() : c is XRTableRow r ? r.Cells.Cast<XRControl>() : c.Controls;
			e.Add(children.Select(Element));
			return e;
		}

		public static void Load(XtraReport report, Stream stream)
		{
			var root = XElement.Load(stream);
			if (root.Name != "XtraReport" || root.Attribute("PaperKind") == null) throw new InvalidDataException("Layout de relatório em formato não suportado.");
			report.Bands.Clear();
			report.DisplayName = (string)root.Attribute("DisplayName");
			report.DataMember = (string)root.Attribute("DataMember");
			report.PaperKind = (PaperKind)Enum.Parse(typeof(PaperKind), (string)root.Attribute("PaperKind"));
			report.Landscape = (bool)root.Attribute("Landscape");
			report.ReportUnit = (ReportUnit)Enum.Parse(typeof(ReportUnit), (string)root.Attribute("ReportUnit"));
			report.PageWidth = (int)root.Attribute("PageWidth");
			report.PageHeight = (int)root.Attribute("PageHeight");
			var m = ((string)root.Attribute("Margins")).Split(',').Select(int.Parse).ToArray();
			report.Margins = new Margins(m[0], m[1], m[2], m[3]);
			foreach (var i in root.Element("Extensions")?.Elements() ?? Enumerable.Empty<XElement>()) report.Extensions[(string)i.Attribute("Key")] = (string)i.Attribute("Value");
			foreach (var s in root.Element("Styles")?.Elements() ?? Enumerable.Empty<XElement>())
			{
				var style = new XRControlStyle();
				foreach (var a in s.Attributes())
				{
					var prop = typeof(XRControlStyle).GetProperty(a.Name.LocalName);
					var type = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
					prop.SetValue(style, type == typeof(string) ? a.Value : TypeDescriptor.GetConverter(type).ConvertFromInvariantString(a.Value));
				}
				report.StyleSheet.Add(style);
			}
			foreach (var p in root.Element("Parameters")?.Elements() ?? Enumerable.Empty<XElement>())
				report.Parameters.Add(new Parameter { Name = (string)p.Attribute("Name"), Description = (string)p.Attribute("Description"), Type = Type.GetType((string)p.Attribute("Type")) ?? typeof(string), Visible = (bool)p.Attribute("Visible") }
					.WithValueInfo((string)p.Attribute("Value")));
			var sql = root.Element("SqlDataSource");
			if (sql != null)
			{
				var source = new SqlDataSource { Name = (string)sql.Attribute("Name") };
				foreach (var q in sql.Elements("Query"))
				{
					var query = new CustomSqlQuery((string)q.Attribute("Name"), (string)q.Element("Sql"));
					foreach (var qp in q.Elements("QueryParameter"))
						query.Parameters.Add(new QueryParameter
						{
							Name = (string)qp.Attribute("Name"),
							Type = typeof(DataAccess.Expression),
							Value = qp.Attribute("Expression") != null ? new DataAccess.Expression((string)qp.Attribute("Expression"), null) : (object)(string)qp.Attribute("Value")
						});
					source.Queries.Add(query);
				}
				report.DataSource = source;
			}
			foreach (var b in root.Elements("Control")) report.Bands.Add((Band)Create(b));
		}

		static Parameter WithValueInfo(this Parameter p, string value) { p.ValueInfo = value; return p; }

		static XRControl Create(XElement e)
		{
			var type = typeof(XRControl).Assembly.GetType("DevExpress.XtraReports.UI." + (string)e.Attribute("Type")) ?? typeof(XRLabel);
			var c = (XRControl)Activator.CreateInstance(type);
			if (c is XtraReport) c = new XRPanel();
			foreach (var a in e.Attributes().Where(a => a.Name != "Type"))
			{
				var prop = type.GetProperty(a.Name.LocalName);
				if (prop == null || !prop.CanWrite) continue;
				object value;
				if (prop.PropertyType == typeof(PointF)) { var v = a.Value.Split(';').Select(x => float.Parse(x, CultureInfo.InvariantCulture)).ToArray(); value = new PointF(v[0], v[1]); }
				else if (prop.PropertyType == typeof(SizeF)) { var v = a.Value.Split(';').Select(x => float.Parse(x, CultureInfo.InvariantCulture)).ToArray(); value = new SizeF(v[0], v[1]); }
				else if (prop.PropertyType == typeof(string)) value = a.Value;
				else value = TypeDescriptor.GetConverter(prop.PropertyType).ConvertFromInvariantString(a.Value);
				prop.SetValue(c, value);
			}
			foreach (var b in e.Elements("ExpressionBinding")) c.ExpressionBindings.Add(new ExpressionBinding((string)b.Attribute("Property"), (string)b.Attribute("Expression")));
			foreach (var b in e.Elements("DataBinding")) c.DataBindings.Add((string)b.Attribute("Property"), null, (string)b.Attribute("Member"));
			foreach (var child in e.Elements("Control"))
			{
				var x = Create(child);
				if (c is XRTable t && x is XRTableRow row) t.Rows.Add(row);
				else if (c is XRTableRow r && x is XRTableCell cell) r.Cells.Add(cell);
				else c.Controls.Add(x);
			}
			return c;
		}
	}
}
