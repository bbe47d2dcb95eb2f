// Stand-in for the PDF rendering extension of Microsoft.Reporting.WinForms: writes the laid-out
// pages as a PDF 1.4 file with the standard Helvetica fonts (WinAnsi/Latin-1 text), borders, fills
// and JPEG images.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Reporting.WinForms
{
    internal static class PdfWriter
    {
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        public static byte[] Write(List<RdlcPage> pages)
        {
            var objects = new List<byte[]>();
            Func<string, int> add = body => { objects.Add(Latin1.GetBytes(body)); return objects.Count; };
            // 1 catálogo, 2 árvore de páginas, 3-6 fontes; as páginas vêm depois.
            objects.Add(null);
            objects.Add(null);
            // Text is always set in one of these four standard Helvetica faces, chosen only by
            // bold and italic. The item's font family plays no part, unlike the public PDF
            // renderer, which uses the report's fonts.
            string[] fonts = { "Helvetica", "Helvetica-Bold", "Helvetica-Oblique", "Helvetica-BoldOblique" };
            foreach (string f in fonts)
                add("<< /Type /Font /Subtype /Type1 /BaseFont /" + f + " /Encoding /WinAnsiEncoding >>");
            var kids = new List<int>();
            using (var measure = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(measure))
            {
                g.PageUnit = GraphicsUnit.Point;
                foreach (RdlcPage page in pages)
                {
                    var content = new StringBuilder();
                    var images = new StringBuilder();
                    foreach (RdlcItem it in page.Items)
                    {
                        RectangleF r = it.Rect;
                        float y = page.Height - r.Bottom;
                        if (it.Back != Color.Empty)
                            content.AppendFormat(CultureInfo.InvariantCulture, "{0} rg {1} {2} {3} {4} re f\n", Rgb(it.Back), r.X, y, r.Width, r.Height);
                        if (it.Image != null)
                        {
                            SizeF size;
                            int id = AddImage(it, objects, out size);
                            if (id > 0)
                            {
                                float scale = Math.Min(r.Width / size.Width, r.Height / size.Height);
                                images.AppendFormat("/Im{0} {0} 0 R ", id);
                                content.AppendFormat(CultureInfo.InvariantCulture, "q {0} 0 0 {1} {2} {3} cm /Im{4} Do Q\n",
                                    size.Width * scale, size.Height * scale, r.X, page.Height - r.Y - size.Height * scale, id);
                            }
                        }
                        if (!string.IsNullOrEmpty(it.Text))
                            WriteText(content, g, it, page.Height);
                        if (it.Borders != 0)
                        {
                            content.AppendFormat(CultureInfo.InvariantCulture, "0.75 w {0} RG\n", Rgb(it.BorderColor));
                            float[][] sides =
                            {
                                new[] { r.Left, y, r.Left, y + r.Height }, new[] { r.Left, y + r.Height, r.Right, y + r.Height },
                                new[] { r.Right, y, r.Right, y + r.Height }, new[] { r.Left, y, r.Right, y }
                            };
                            for (int i = 0; i < 4; i++)
                                if ((it.Borders & (1 << i)) != 0)
                                    content.AppendFormat(CultureInfo.InvariantCulture, "{0} {1} m {2} {3} l S\n", sides[i][0], sides[i][1], sides[i][2], sides[i][3]);
                        }
                    }
                    byte[] stream = Latin1.GetBytes(content.ToString());
                    objects.Add(Concat(Latin1.GetBytes("<< /Length " + stream.Length + " >>\nstream\n"), stream, Latin1.GetBytes("\nendstream")));
                    int contentId = objects.Count;
                    kids.Add(add(string.Format(CultureInfo.InvariantCulture,
                        "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0} {1}] /Contents {2} 0 R /Resources << /Font << /F0 3 0 R /F1 4 0 R /F2 5 0 R /F3 6 0 R >> /XObject << {3}>> >> >>",
                        page.Width, page.Height, contentId, images)));
                }
            }
            objects[0] = Latin1.GetBytes("<< /Type /Catalog /Pages 2 0 R >>");
            objects[1] = Latin1.GetBytes("<< /Type /Pages /Count " + kids.Count + " /Kids [" + string.Join(" ", kids.Select(k => k + " 0 R")) + "] >>");

            var output = new MemoryStream();
            Action<string> write = s => { byte[] b = Latin1.GetBytes(s); output.Write(b, 0, b.Length); };
            write("%PDF-1.4\n");
            var offsets = new List<long>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(output.Position);
                write((i + 1) + " 0 obj\n");
                output.Write(objects[i], 0, objects[i].Length);
                write("\nendobj\n");
            }
            long xref = output.Position;
            write("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long offset in offsets)
                write(offset.ToString("D10") + " 00000 n \n");
            write("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return output.ToArray();
        }

        private static void WriteText(StringBuilder content, Graphics g, RdlcItem it, float pageHeight)
        {
            RectangleF r = it.TextRect;
            int font = ((it.FontStyle & FontStyle.Bold) != 0 ? 1 : 0) + ((it.FontStyle & FontStyle.Italic) != 0 ? 2 : 0);
            using (var f = new Font("Arial", it.FontSize, it.FontStyle & (FontStyle.Bold | FontStyle.Italic), GraphicsUnit.Point))
            {
                var lines = new List<string>();
                foreach (string paragraph in it.Text.Replace("\r", "").Split('\n'))
                {
                    string line = "";
                    foreach (string word in paragraph.Split(' '))
                    {
                        string candidate = line.Length == 0 ? word : line + " " + word;
                        if (line.Length > 0 && g.MeasureString(candidate, f, PointF.Empty, StringFormat.GenericTypographic).Width > r.Width)
                        {
                            lines.Add(line);
                            line = word;
                        }
                        else line = candidate;
                    }
                    lines.Add(line);
                }
                float lineHeight = it.FontSize * 1.15f;
                int fit = Math.Max(1, Math.Min(lines.Count, (int)(r.Height / lineHeight)));
                float top = it.VAlign == StringAlignment.Center ? r.Y + (r.Height - fit * lineHeight) / 2
                    : it.VAlign == StringAlignment.Far ? r.Bottom - fit * lineHeight : r.Y;
                content.AppendFormat(CultureInfo.InvariantCulture, "{0} rg\n", Rgb(it.Color));
                for (int i = 0; i < fit; i++)
                {
                    float width = g.MeasureString(lines[i], f, PointF.Empty, StringFormat.GenericTypographic).Width;
                    float x = it.Align == StringAlignment.Center ? r.X + (r.Width - width) / 2 : it.Align == StringAlignment.Far ? r.Right - width : r.X;
                    float baseline = pageHeight - (top + i * lineHeight + it.FontSize);
                    content.AppendFormat(CultureInfo.InvariantCulture, "BT /F{0} {1} Tf {2} {3} Td (", font, it.FontSize, x, baseline);
                    foreach (char ch in lines[i])
                        content.Append(ch == '(' || ch == ')' || ch == '\\' ? "\\" + ch : ch > 255 ? "?" : ch.ToString());
                    content.Append(") Tj ET\n");
                }
            }
        }

        private static int AddImage(RdlcItem it, List<byte[]> objects, out SizeF size)
        {
            size = SizeF.Empty;
            try
            {
                using (var ms = new MemoryStream(it.Image))
                using (var img = Image.FromStream(ms))
                using (var bmp = new Bitmap(img.Width, img.Height))
                using (var jpeg = new MemoryStream())
                {
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.Clear(Color.White);
                        g.DrawImage(img, 0, 0, img.Width, img.Height);
                    }
                    bmp.Save(jpeg, ImageFormat.Jpeg);
                    byte[] data = jpeg.ToArray();
                    size = img.Size;
                    objects.Add(Concat(Latin1.GetBytes(string.Format("<< /Type /XObject /Subtype /Image /Width {0} /Height {1} /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length {2} >>\nstream\n", img.Width, img.Height, data.Length)),
                        data, Latin1.GetBytes("\nendstream")));
                    return objects.Count;
                }
            }
            catch (ArgumentException)
            {
                return 0;
            }
        }

        private static string Rgb(Color c)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0:0.###} {1:0.###} {2:0.###}", c.R / 255f, c.G / 255f, c.B / 255f);
        }

        private static byte[] Concat(params byte[][] parts)
        {
            return parts.SelectMany(p => p).ToArray();
        }
    }
}
