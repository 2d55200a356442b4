// Stand-in for DevExpress (not the real library): the plain document every report and link renders to.
// A page is a list of positioned items (text, barcode bars, lines, boxes, images) in points; the same
// pages give the plain text (row by row), the picture drawn by the preview and the printer, and the PDF.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.XtraPrinting.Native
{
    internal enum ItemKind { Text, Bars, Line, Box, Image }

    internal sealed class PageItem
    {
        public ItemKind Kind;
        public RectangleF Bounds;
        public string Text = "";
        public string FontName;
        public float FontSize = 9f;
        public bool Bold, Italic, WordWrap = true, ShowText, Cell;

        /// <summary>Width of the font against Helvetica (condensed and narrow faces are narrower).</summary>
        public float Stretch => FontName != null && (FontName.Contains("Condensed") || FontName.Contains("Narrow")) ? 0.82f : 1f;
        public int HAlign, VAlign;
        public bool[] Bars;
        public string Symbology;
        public Image Image;
        public ImageSizeMode Sizing;
        public BorderSide Borders;
        public Color Color = Color.Black;
        public Color BackColor = Color.Empty;
        public float LineWidth = 1f;
        public int LineDirection;
        public int Row;
        public Func<int, int, string> PageText;
    }

    internal sealed class RenderedPage
    {
        public readonly List<PageItem> Items = new List<PageItem>();
    }

    internal sealed class RenderedDocument
    {
        public RenderedDocument(float width, float height, string name) { Width = width; Height = height; Name = name; }

        public float Width, Height;
        public string Name;
        public readonly List<RenderedPage> Pages = new List<RenderedPage>();

        /// <summary>Fills the page-number texts once the page count is known.</summary>
        public void ResolvePageTexts()
        {
            for (var i = 0; i < Pages.Count; i++)
            {
                foreach (var item in Pages[i].Items.Where(x => x.PageText != null))
                {
                    item.Text = item.PageText(i + 1, Pages.Count);
                }
            }
        }

        /// <summary>The document as plain text: each row of items on a line, items of a row left to right.</summary>
        public string ToText()
        {
            var sb = new StringBuilder();
            for (var i = 0; i < Pages.Count; i++)
            {
                if (Pages.Count > 1)
                {
                    sb.AppendLine(string.Format("----- {0} / {1} -----", i + 1, Pages.Count));
                }
                var rows = Pages[i].Items.Where(x => x.Kind == ItemKind.Text || x.Kind == ItemKind.Bars || (x.Kind == ItemKind.Box && x.Text.Length > 0))
                    .GroupBy(x => x.Row).OrderBy(g => g.Key);
                foreach (var row in rows)
                {
                    var items = row.OrderBy(x => x.Bounds.X).Select(x => x.Kind == ItemKind.Bars ? "||| " + x.Text + " |||" : x.Text.TrimEnd()).ToList();
                    if (items.Count == 1)
                    {
                        if (items[0].Length > 0) sb.AppendLine(items[0].Replace("\r\n", "\n").Replace("\n", Environment.NewLine));
                    }
                    else if (items.Any(x => x.Length > 0))
                    {
                        var cells = row.Any(x => x.Cell);
                        var line = string.Join(cells ? " | " : "  ", items.Where(x => cells || x.Length > 0).Select(x => x.Replace("\r\n", " ").Replace('\n', ' ')));
                        sb.AppendLine(line.TrimEnd());
                    }
                }
            }
            return sb.ToString();
        }

        /// <summary>Draws one page; the graphics must already be transformed so that one world unit is one point.</summary>
        public void DrawPage(Graphics g, int index)
        {
            g.SmoothingMode = SmoothingMode.None;
            foreach (var item in Pages[index].Items)
            {
                var r = item.Bounds;
                if (item.BackColor.A > 0 && item.Kind != ItemKind.Line)
                {
                    using (var b = new SolidBrush(item.BackColor)) g.FillRectangle(b, r);
                }
                switch (item.Kind)
                {
                    case ItemKind.Text:
                    case ItemKind.Box:
                        DrawText(g, item, r);
                        break;
                    case ItemKind.Bars:
                        var barsHeight = item.ShowText ? r.Height - item.FontSize * 1.2f : r.Height;
                        if (item.Bars != null && barsHeight > 0)
                        {
                            var module = r.Width / item.Bars.Length;
                            using (var b = new SolidBrush(item.Color))
                            {
                                for (var m = 0; m < item.Bars.Length; m++)
                                {
                                    if (item.Bars[m]) g.FillRectangle(b, r.X + m * module, r.Y, module, barsHeight);
                                }
                            }
                        }
                        if (item.ShowText || item.Bars == null)
                        {
                            DrawText(g, item, item.Bars == null ? r : new RectangleF(r.X, r.Y + barsHeight, r.Width, r.Height - barsHeight));
                        }
                        break;
                    case ItemKind.Line:
                        using (var pen = new Pen(item.Color, item.LineWidth))
                        {
                            var p = LinePoints(item);
                            g.DrawLine(pen, p[0], p[1]);
                        }
                        break;
                    case ItemKind.Image:
                        if (item.Image != null)
                        {
                            var state = g.Save();
                            g.SetClip(r);
                            g.DrawImage(item.Image, ImageRect(r, item.Image, item.Sizing));
                            g.Restore(state);
                        }
                        break;
                }
                if (item.Borders != BorderSide.None && item.Kind != ItemKind.Line)
                {
                    using (var pen = new Pen(Color.Black, 0.5f))
                    {
                        if ((item.Borders & BorderSide.Left) != 0) g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
                        if ((item.Borders & BorderSide.Top) != 0) g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
                        if ((item.Borders & BorderSide.Right) != 0) g.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
                        if ((item.Borders & BorderSide.Bottom) != 0) g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
                    }
                }
            }
        }

        static void DrawText(Graphics g, PageItem item, RectangleF r)
        {
            if (string.IsNullOrEmpty(item.Text)) return;
            var style = (item.Bold ? FontStyle.Bold : FontStyle.Regular) | (item.Italic ? FontStyle.Italic : FontStyle.Regular);
            using (var font = new Font(item.FontName ?? "Arial", Math.Max(item.FontSize, 1f), style, GraphicsUnit.World))
            using (var brush = new SolidBrush(item.Color))
            using (var format = new StringFormat())
            {
                format.Alignment = (StringAlignment)item.HAlign;
                format.LineAlignment = (StringAlignment)item.VAlign;
                if (!item.WordWrap) format.FormatFlags |= StringFormatFlags.NoWrap;
                g.DrawString(item.Text, font, brush, r, format);
            }
        }

        internal static PointF[] LinePoints(PageItem item)
        {
            var r = item.Bounds;
            switch (item.LineDirection)
            {
                case 1: return new[] { new PointF(r.X + r.Width / 2, r.Top), new PointF(r.X + r.Width / 2, r.Bottom) };
                case 2: return new[] { new PointF(r.Left, r.Bottom), new PointF(r.Right, r.Top) };
                case 3: return new[] { new PointF(r.Left, r.Top), new PointF(r.Right, r.Bottom) };
                default: return new[] { new PointF(r.Left, r.Y + r.Height / 2), new PointF(r.Right, r.Y + r.Height / 2) };
            }
        }

        /// <summary>Where an image goes inside its box (points; the image's own size taken at 96 dpi).</summary>
        internal static RectangleF ImageRect(RectangleF box, Image image, ImageSizeMode mode)
        {
            float w = image.Width * 72f / 96f, h = image.Height * 72f / 96f;
            switch (mode)
            {
                case ImageSizeMode.StretchImage:
                // Tile falls through to StretchImage here, so the picture is stretched once over
                // the whole box, both in the drawn page and in the PDF. DevExpress's Tile mode
                // repeats the image to fill the control instead.
                case ImageSizeMode.Tile:
                    return box;
                case ImageSizeMode.ZoomImage:
                case ImageSizeMode.Squeeze:
                    var k = Math.Min(box.Width / w, box.Height / h);
                    if (mode == ImageSizeMode.Squeeze) k = Math.Min(k, 1f);
                    return new RectangleF(box.X + (box.Width - w * k) / 2, box.Y + (box.Height - h * k) / 2, w * k, h * k);
                case ImageSizeMode.CenterImage:
                    return new RectangleF(box.X + (box.Width - w) / 2, box.Y + (box.Height - h) / 2, w, h);
                default:
                    return new RectangleF(box.X, box.Y, w, h);
            }
        }
    }

    /// <summary>Text measuring close enough to Helvetica for wrapping and aligning.</summary>
    internal static class TextMetrics
    {
        public static float CharWidth(char c, bool bold)
        {
            float w;
            if (c == ' ' || "ijlI.,:;'|!()[]{}t/\\f-".IndexOf(c) >= 0) w = 0.3f;
            else if ("mwMW@Шщшщ".IndexOf(c) >= 0) w = 0.85f;
            else if (char.IsDigit(c)) w = 0.556f;
            else if (char.IsUpper(c)) w = 0.68f;
            else w = 0.52f;
            return bold ? w * 1.07f : w;
        }

        public static float Measure(string text, float size, bool bold, float stretch = 1f) => text.Sum(c => CharWidth(c, bold)) * size * stretch;

        public static float LineHeight(float size) => size * 1.2f;

        /// <summary>Splits a text into the lines it takes in a box of the given width.</summary>
        public static List<string> Wrap(string text, float size, bool bold, float width, bool wordWrap, float stretch = 1f)
        {
            width /= stretch;
            var result = new List<string>();
            foreach (var paragraph in (text ?? "").Replace("\r\n", "\n").Split('\n'))
            {
                if (!wordWrap || Measure(paragraph, size, bold) <= width)
                {
                    result.Add(paragraph);
                    continue;
                }
                var line = "";
                foreach (var word in paragraph.Split(' '))
                {
                    var candidate = line.Length == 0 ? word : line + " " + word;
                    if (Measure(candidate, size, bold) <= width || line.Length == 0 && Measure(word, size, bold) <= width)
                    {
                        line = candidate;
                        continue;
                    }
                    if (line.Length > 0) result.Add(line);
                    line = word;
                    while (line.Length > 1 && Measure(line, size, bold) > width)
                    {
                        var n = line.Length - 1;
                        while (n > 1 && Measure(line.Substring(0, n), size, bold) > width) n--;
                        result.Add(line.Substring(0, n));
                        line = line.Substring(n);
                    }
                }
                result.Add(line);
            }
            return result;
        }
    }

    /// <summary>
    /// A small PDF 1.4 writer: one PDF page per document page, text in the standard Helvetica fonts with an
    /// encoding made for the document (so Cyrillic and any other letters keep their glyph names and a
    /// ToUnicode map), bars and lines as filled paths, images as JPEG.
    /// </summary>
    internal static class PdfWriter
    {
        public static byte[] Write(RenderedDocument doc)
        {
            var codes = new Dictionary<char, byte>();
            var extra = new List<char>();
            foreach (var c in doc.Pages.SelectMany(p => p.Items).SelectMany(i => i.Text ?? ""))
            {
                if (c >= 32 && c < 127 || codes.ContainsKey(c) || c == '\n' || c == '\r') continue;
                if (extra.Count < 128) { codes[c] = (byte)(128 + extra.Count); extra.Add(c); }
            }

            var objects = new List<byte[]>();
            Func<string, int> add = s => { objects.Add(Latin1(s)); return objects.Count; };
            Func<byte[], string, int> addStream = (data, dict) =>
            {
                var head = Latin1("<< " + dict + " /Length " + data.Length + " >>\nstream\n");
                var tail = Latin1("\nendstream");
                objects.Add(head.Concat(data).Concat(tail).ToArray());
                return objects.Count;
            };

            add("<< /Type /Catalog /Pages 2 0 R >>");
            add("");
            var differences = new StringBuilder("<< /Type /Encoding /BaseEncoding /WinAnsiEncoding /Differences [128");
            foreach (var c in extra) differences.Append(" /" + GlyphName(c));
            var encoding = add(differences.Append("] >>").ToString());
            var cmap = new StringBuilder("/CIDInit /ProcSet findresource begin 12 dict begin begincmap\n/CIDSystemInfo << /Registry (Adobe) /Ordering (UCS) /Supplement 0 >> def\n/CMapName /Adobe-Identity-UCS def /CMapType 2 def\n1 begincodespacerange <00> <FF> endcodespacerange\n");
            var pairs = Enumerable.Range(32, 95).Select(i => new KeyValuePair<int, int>(i, i)).Concat(extra.Select(c => new KeyValuePair<int, int>(codes[c], c))).ToList();
            for (var i = 0; i < pairs.Count; i += 100)
            {
                var part = pairs.Skip(i).Take(100).ToList();
                cmap.Append(part.Count + " beginbfchar\n");
                foreach (var p in part) cmap.AppendFormat("<{0:X2}> <{1:X4}>\n", p.Key, p.Value);
                cmap.Append("endbfchar\n");
            }
            cmap.Append("endcmap CMapName currentdict /CMap defineresource pop end end");
            var toUnicode = addStream(Latin1(cmap.ToString()), "");
            // The widths the layout measured with (a viewer draws the letters past ASCII at zero width without them).
            Func<bool, string> widths = bold => " /FirstChar 32 /LastChar " + (127 + extra.Count) + " /Widths [" +
                string.Join(" ", Enumerable.Range(32, 96).Select(i => (char)i).Concat(extra).Select(c => ((int)(TextMetrics.CharWidth(c, bold) * 1000)).ToString(CultureInfo.InvariantCulture))) + "]";
            var fonts = new[] { "Helvetica", "Helvetica-Bold", "Helvetica-Oblique", "Helvetica-BoldOblique" }
                .Select(f => add("<< /Type /Font /Subtype /Type1 /BaseFont /" + f + widths(f.Contains("Bold")) + " /Encoding " + encoding + " 0 R /ToUnicode " + toUnicode + " 0 R >>")).ToList();
            var fontResources = "/Font << " + string.Join(" ", fonts.Select((f, i) => "/F" + (i + 1) + " " + f + " 0 R")) + " >>";

            var kids = new List<int>();
            foreach (var page in doc.Pages)
            {
                var content = new StringBuilder();
                var images = new List<int>();
                foreach (var item in page.Items) WriteItem(content, item, doc.Height, codes, images, addStream);
                var contentObj = addStream(Latin1(content.ToString()), "");
                var xobjects = images.Count == 0 ? "" : " /XObject << " + string.Join(" ", images.Select((o, i) => "/Im" + (i + 1) + " " + o + " 0 R")) + " >>";
                kids.Add(add(string.Format(CultureInfo.InvariantCulture, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0:0.##} {1:0.##}] /Resources << {2}{3} >> /Contents {4} 0 R >>",
                    doc.Width, doc.Height, fontResources, xobjects, contentObj)));
            }
            objects[1] = Latin1("<< /Type /Pages /Kids [" + string.Join(" ", kids.Select(k => k + " 0 R")) + "] /Count " + kids.Count + " >>");
            var info = add("<< /Producer (TelneVik report stand-in) /Title " + PdfString(doc.Name ?? "", codes) + " >>");

            using (var ms = new MemoryStream())
            {
                var header = Latin1("%PDF-1.4\n%\u00e2\u00e3\u00cf\u00d3\n");
                ms.Write(header, 0, header.Length);
                var offsets = new List<long>();
                for (var i = 0; i < objects.Count; i++)
                {
                    offsets.Add(ms.Position);
                    var obj = Latin1((i + 1) + " 0 obj\n").Concat(objects[i]).Concat(Latin1("\nendobj\n")).ToArray();
                    ms.Write(obj, 0, obj.Length);
                }
                var xref = ms.Position;
                var trailer = new StringBuilder("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
                foreach (var o in offsets) trailer.Append(o.ToString("D10") + " 00000 n \n");
                trailer.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R /Info " + info + " 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                var t = Latin1(trailer.ToString());
                ms.Write(t, 0, t.Length);
                return ms.ToArray();
            }
        }

        /// <summary>The Adobe glyph list's name of a letter: the standard fonts' Cyrillic letters are named afii…, others uniXXXX.</summary>
        static string GlyphName(char c)
        {
            if (c == '\u0401' || c == '\u0451') return c == '\u0401' ? "afii10023" : "afii10071";
            if (c == '\u2116') return "afii61352";
            var i = c >= '\u0410' && c <= '\u042F' ? c - 0x410 + 10017 : c >= '\u0430' && c <= '\u044F' ? c - 0x430 + 10065 : 0;
            return i == 0 ? "uni" + ((int)c).ToString("X4") : "afii" + (i + ((i - 10017) % 48 >= 6 ? 1 : 0));
        }

        static void WriteItem(StringBuilder s, PageItem item, float pageHeight, Dictionary<char, byte> codes, List<int> images, Func<byte[], string, int> addStream)
        {
            var r = item.Bounds;
            Func<float, string> n = v => v.ToString("0.###", CultureInfo.InvariantCulture);
            Func<RectangleF, string> rect = b => n(b.X) + " " + n(pageHeight - b.Bottom) + " " + n(b.Width) + " " + n(b.Height) + " re";
            var color = n(item.Color.R / 255f) + " " + n(item.Color.G / 255f) + " " + n(item.Color.B / 255f);
            if (item.BackColor.A > 0 && item.Kind != ItemKind.Line)
            {
                s.Append(n(item.BackColor.R / 255f) + " " + n(item.BackColor.G / 255f) + " " + n(item.BackColor.B / 255f) + " rg " + rect(r) + " f 0 g\n");
            }
            switch (item.Kind)
            {
                case ItemKind.Text:
                case ItemKind.Box:
                    WriteText(s, item, r, pageHeight, codes, n, rect, color);
                    break;
                case ItemKind.Bars:
                    var barsHeight = item.ShowText ? r.Height - TextMetrics.LineHeight(item.FontSize) : r.Height;
                    if (item.Bars != null && barsHeight > 0)
                    {
                        var module = r.Width / item.Bars.Length;
                        s.Append(color + " rg\n");
                        for (var m = 0; m < item.Bars.Length; m++)
                        {
                            if (!item.Bars[m]) continue;
                            var start = m;
                            while (m + 1 < item.Bars.Length && item.Bars[m + 1]) m++;
                            s.Append(rect(new RectangleF(r.X + start * module, r.Y, (m - start + 1) * module, barsHeight)) + " f\n");
                        }
                        s.Append("0 g\n");
                    }
                    if (item.ShowText || item.Bars == null)
                    {
                        WriteText(s, item, item.Bars == null ? r : new RectangleF(r.X, r.Y + barsHeight, r.Width, r.Height - barsHeight), pageHeight, codes, n, rect, color);
                    }
                    break;
                case ItemKind.Line:
                    var p = RenderedDocument.LinePoints(item);
                    s.Append(color + " RG " + n(item.LineWidth) + " w " + n(p[0].X) + " " + n(pageHeight - p[0].Y) + " m " + n(p[1].X) + " " + n(pageHeight - p[1].Y) + " l S 0 G\n");
                    break;
                case ItemKind.Image:
                    if (item.Image == null) break;
                    byte[] jpeg;
                    using (var bmp = new Bitmap(item.Image.Width, item.Image.Height))
                    using (var ms = new MemoryStream())
                    {
                        using (var g = Graphics.FromImage(bmp)) { g.Clear(Color.White); g.DrawImage(item.Image, 0, 0, bmp.Width, bmp.Height); }
                        bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                        jpeg = ms.ToArray();
                    }
                    images.Add(addStream(jpeg, "/Type /XObject /Subtype /Image /Width " + item.Image.Width + " /Height " + item.Image.Height + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode"));
                    var target = RenderedDocument.ImageRect(r, item.Image, item.Sizing);
                    s.Append("q " + rect(r) + " W n " + n(target.Width) + " 0 0 " + n(target.Height) + " " + n(target.X) + " " + n(pageHeight - target.Bottom) + " cm /Im" + images.Count + " Do Q\n");
                    break;
            }
            if (item.Borders != BorderSide.None && item.Kind != ItemKind.Line)
            {
                float l = r.Left, t = pageHeight - r.Top, rt = r.Right, b = pageHeight - r.Bottom;
                s.Append("0.5 w ");
                if ((item.Borders & BorderSide.Left) != 0) s.Append(n(l) + " " + n(t) + " m " + n(l) + " " + n(b) + " l S ");
                if ((item.Borders & BorderSide.Top) != 0) s.Append(n(l) + " " + n(t) + " m " + n(rt) + " " + n(t) + " l S ");
                if ((item.Borders & BorderSide.Right) != 0) s.Append(n(rt) + " " + n(t) + " m " + n(rt) + " " + n(b) + " l S ");
                if ((item.Borders & BorderSide.Bottom) != 0) s.Append(n(l) + " " + n(b) + " m " + n(rt) + " " + n(b) + " l S ");
                s.Append("\n");
            }
        }

        static void WriteText(StringBuilder s, PageItem item, RectangleF r, float pageHeight, Dictionary<char, byte> codes, Func<float, string> n, Func<RectangleF, string> rect, string color)
        {
            if (string.IsNullOrEmpty(item.Text)) return;
            var lines = TextMetrics.Wrap(item.Text, item.FontSize, item.Bold, r.Width, item.WordWrap, item.Stretch);
            var lineHeight = TextMetrics.LineHeight(item.FontSize);
            var top = r.Y + (item.VAlign == 1 ? (r.Height - lines.Count * lineHeight) / 2 : item.VAlign == 2 ? r.Height - lines.Count * lineHeight : 0);
            var font = "/F" + (1 + (item.Bold ? 1 : 0) + (item.Italic ? 2 : 0));
            s.Append("q " + rect(r) + " W n BT " + font + " " + n(item.FontSize) + " Tf " + n(item.Stretch * 100) + " Tz " + color + " rg\n");
            float x0 = 0, y0 = 0;
            for (var i = 0; i < lines.Count; i++)
            {
                var width = TextMetrics.Measure(lines[i], item.FontSize, item.Bold, item.Stretch);
                var x = r.X + (item.HAlign == 1 ? (r.Width - width) / 2 : item.HAlign == 2 ? r.Width - width : 0);
                var y = pageHeight - (top + i * lineHeight + item.FontSize * 0.95f);
                s.Append(n(x - x0) + " " + n(y - y0) + " Td " + PdfString(lines[i], codes) + " Tj\n");
                x0 = x; y0 = y;
            }
            s.Append("ET Q\n");
        }

        static string PdfString(string text, Dictionary<char, byte> codes)
        {
            var sb = new StringBuilder("(");
            foreach (var c in text)
            {
                if (c == '(' || c == ')' || c == '\\') sb.Append('\\').Append(c);
                else if (c >= 32 && c < 127) sb.Append(c);
                else if (codes.TryGetValue(c, out var code)) sb.Append("\\" + Convert.ToString(code, 8));
                else sb.Append('?');
            }
            return sb.Append(')').ToString();
        }

        static byte[] Latin1(string s) => Encoding.GetEncoding("iso-8859-1").GetBytes(s);
    }

    /// <summary>
    /// Reads the text of a simple PDF (such as the ones written above): the strings shown by its content
    /// streams, plain or Flate-compressed, decoded through its ToUnicode maps when there are any. Not a PDF parser.
    /// </summary>
    internal static class PdfTextExtractor
    {
        public static string Extract(byte[] pdf)
        {
            var latin = Encoding.GetEncoding("iso-8859-1");
            var raw = latin.GetString(pdf);
            var streams = new List<string>();
            foreach (Match m in Regex.Matches(raw, @"<<(?<dict>(?:(?!>>\s*stream|endobj).)*)>>\s*stream\r?\n", RegexOptions.Singleline))
            {
                var start = m.Index + m.Length;
                var end = raw.IndexOf("endstream", start, StringComparison.Ordinal);
                if (end < 0) continue;
                var data = new byte[end - start];
                Array.Copy(pdf, start, data, 0, data.Length);
                if (m.Groups["dict"].Value.Contains("/FlateDecode"))
                {
                    try
                    {
                        using (var input = new MemoryStream(data, 2, data.Length - 2))
                        using (var z = new DeflateStream(input, CompressionMode.Decompress))
                        using (var output = new MemoryStream())
                        {
                            z.CopyTo(output);
                            data = output.ToArray();
                        }
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }
                else if (m.Groups["dict"].Value.Contains("/Filter")) continue;
                streams.Add(latin.GetString(data));
            }

            // Byte codes to characters: the fonts' encoding differences (uniXXXX and the afii names of Cyrillic), then their ToUnicode maps.
            var map = new Dictionary<int, string>();
            foreach (Match d in Regex.Matches(raw, @"/Differences\s*\[(?<d>[^\]]*)\]"))
            {
                var code = 0;
                foreach (Match t in Regex.Matches(d.Groups["d"].Value, @"(?<n>\d+)|/(?<g>[^\s/\[\]]+)"))
                {
                    if (t.Groups["n"].Success) { code = int.Parse(t.Groups["n"].Value); continue; }
                    var c = GlyphChar(t.Groups["g"].Value);
                    if (c != null) map[code] = c;
                    code++;
                }
            }
            foreach (var s in streams.Where(x => x.Contains("beginbfchar")))
            {
                foreach (Match m in Regex.Matches(s, @"<([0-9A-Fa-f]{2})>\s*<([0-9A-Fa-f]{4,})>"))
                {
                    var hex = m.Groups[2].Value;
                    var chars = new StringBuilder();
                    for (var i = 0; i + 4 <= hex.Length; i += 4) chars.Append((char)Convert.ToInt32(hex.Substring(i, 4), 16));
                    map[Convert.ToInt32(m.Groups[1].Value, 16)] = chars.ToString();
                }
            }

            // Strings shown at (about) the same height go on one line, separated by spaces.
            var text = new StringBuilder();
            foreach (var s in streams.Where(x => x.Contains("BT") && !x.Contains("beginbfchar")))
            {
                var line = new StringBuilder();
                double y = 0, lineY = double.NaN, leading = 10;
                foreach (Match m in Regex.Matches(s, @"\((?<s>(?:\\.|[^\\)])*)\)\s*(?:Tj|(?<q>'))|\[(?<a>[^\]]*)\]\s*TJ|<(?<h>[0-9A-Fa-f\s]*)>\s*Tj|(?<bt>\bBT\b)|-?[\d.]+\s+(?<dy>-?[\d.]+)\s+T[dD]|(?<f>-?[\d.]+)\s+Tm|(?<tl>-?[\d.]+)\s+TL|(?<star>T\*)"))
                {
                    if (m.Groups["bt"].Success) { y = 0; continue; }
                    if (m.Groups["dy"].Success) { y += double.Parse(m.Groups["dy"].Value, CultureInfo.InvariantCulture); continue; }
                    if (m.Groups["f"].Success) { y = double.Parse(m.Groups["f"].Value, CultureInfo.InvariantCulture); continue; }
                    if (m.Groups["tl"].Success) { leading = double.Parse(m.Groups["tl"].Value, CultureInfo.InvariantCulture); continue; }
                    if (m.Groups["star"].Success || m.Groups["q"].Success) y -= leading;
                    if (m.Groups["star"].Success) continue;
                    string shown;
                    if (m.Groups["s"].Success) shown = Decode(Unescape(m.Groups["s"].Value), map);
                    else if (m.Groups["h"].Success) shown = Decode(Hex(m.Groups["h"].Value), map);
                    else shown = string.Concat(Regex.Matches(m.Groups["a"].Value, @"\((?<s>(?:\\.|[^\\)])*)\)|<(?<h>[0-9A-Fa-f\s]*)>").Cast<Match>()
                        .Select(part => Decode(part.Groups["s"].Success ? Unescape(part.Groups["s"].Value) : Hex(part.Groups["h"].Value), map)));
                    if (!double.IsNaN(lineY) && Math.Abs(y - lineY) > 3 && line.Length > 0) { text.AppendLine(line.ToString()); line.Clear(); }
                    if (line.Length > 0) line.Append(' ');
                    line.Append(shown);
                    lineY = y;
                }
                if (line.Length > 0) text.AppendLine(line.ToString());
            }
            return text.ToString();
        }

        /// <summary>The character a glyph name stands for: uniXXXX, the afii names of the Cyrillic letters and №, one-letter names.</summary>
        static string GlyphChar(string name)
        {
            if (name.StartsWith("uni") && name.Length == 7 && int.TryParse(name.Substring(3), NumberStyles.HexNumber, null, out var u)) return ((char)u).ToString();
            if (name.Length == 1) return name;
            if (name == "space") return " ";
            if (!name.StartsWith("afii") || !int.TryParse(name.Substring(4), out var n)) return null;
            int c;
            if (n == 10023) c = 0x401;
            else if (n == 10071) c = 0x451;
            else if (n >= 10017 && n <= 10049) c = 0x410 + n - 10017 - (n > 10023 ? 1 : 0);
            else if (n >= 10065 && n <= 10097) c = 0x430 + n - 10065 - (n > 10071 ? 1 : 0);
            else if (n == 10062) c = 0x40E;
            else if (n == 10110) c = 0x45E;
            else if (n == 10055) c = 0x406;
            else if (n == 10103) c = 0x456;
            else if (n == 61352) c = 0x2116;
            else return null;
            return ((char)c).ToString();
        }

        static string Decode(List<int> bytes, Dictionary<int, string> map)
        {
            var sb = new StringBuilder();
            foreach (var b in bytes) sb.Append(map.TryGetValue(b, out var s) ? s : ((char)b).ToString());
            return sb.ToString();
        }

        static List<int> Hex(string hex)
        {
            hex = Regex.Replace(hex, @"\s", "");
            var result = new List<int>();
            for (var i = 0; i + 1 < hex.Length; i += 2) result.Add(Convert.ToInt32(hex.Substring(i, 2), 16));
            return result;
        }

        static List<int> Unescape(string s)
        {
            var result = new List<int>();
            for (var i = 0; i < s.Length; i++)
            {
                if (s[i] != '\\' || i + 1 == s.Length) { result.Add(s[i]); continue; }
                var c = s[++i];
                if (c >= '0' && c <= '7')
                {
                    var j = i;
                    while (j < s.Length && j < i + 3 && s[j] >= '0' && s[j] <= '7') j++;
                    result.Add(Convert.ToInt32(s.Substring(i, j - i), 8));
                    i = j - 1;
                }
                else result.Add(c == 'n' ? '\n' : c == 'r' ? '\r' : c == 't' ? '\t' : c);
            }
            return result;
        }
    }
}
