// Stand-in for DevExpress (not the real library): printing links. A PrintableComponentLink prints a grid:
// the page header/footer texts, the RTF report header as text, then the grid's visible columns and rows as
// the grid shows them (read from the DataGridView the grid stand-in displays), as a table fitted to the
// page width and broken into pages.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Native;

namespace DevExpress.XtraPrinting
{
    public class PrintableComponentLink : IDocumentSource
    {
        public PrintableComponentLink() : this(new PrintingSystem()) { }

        public PrintableComponentLink(PrintingSystem printingSystem)
        {
            PrintingSystem = printingSystem;
            PrintingSystem.Source = Render;
        }

        public PrintingSystem PrintingSystem { get; }
        public IComponent Component { get; set; }
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        public bool Landscape { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public VerticalContentSplitting VerticalContentSplitting { get; set; }
        public object PageHeaderFooter { get; set; }
        public string RtfReportHeader { get; set; }

        RenderedDocument IDocumentSource.GetDocument() => PrintingSystem.GetDocument();

        public void CreateDocument() => PrintingSystem.Document.Rendered = Render();

        public void ShowPreviewDialog() => Output.ShowPreview(PrintingSystem.GetDocument(), true);

        /// <summary>
        /// The paper size is exact only for A3, A5 and Letter; every other PaperKind, Legal
        /// included, is laid out at A4 size, unlike the library, which uses the real size of the
        /// chosen paper. VerticalContentSplitting is stored but never read: columns are always
        /// scaled to fit the page width and never split across pages.
        /// </summary>
        RenderedDocument Render()
        {
            // Sizes in points; paper sizes in hundredths of an inch.
            var paper = PaperKind == PaperKind.A3 ? new SizeF(1169, 1654) : PaperKind == PaperKind.A5 ? new SizeF(583, 827) : PaperKind == PaperKind.Letter ? new SizeF(850, 1100) : new SizeF(827, 1169);
            if (Landscape) paper = new SizeF(paper.Height, paper.Width);
            const float k = 0.72f;
            var doc = new RenderedDocument(paper.Width * k, paper.Height * k, (Component as Control)?.FindForm()?.Text ?? Component?.GetType().Name ?? "document");
            float left = Margins.Left * k, top = Margins.Top * k, width = (paper.Width - Margins.Left - Margins.Right) * k, bottom = (paper.Height - Margins.Bottom) * k;
            var headerFooter = PageHeaderFooter as PageHeaderFooter;
            var row = 0;
            RenderedPage page = null;
            float y = 0;
            Action newPage = () =>
            {
                page = new RenderedPage();
                doc.Pages.Add(page);
                y = top;
                if (headerFooter != null && headerFooter.Header.Content.Count > 0) y += AreaItems(page, headerFooter.Header, left, y, width, row++) + 4;
                if (headerFooter != null && headerFooter.Footer.Content.Count > 0) AreaItems(page, headerFooter.Footer, left, bottom - 14, width, int.MaxValue - 1);
            };
            newPage();

            // The RTF header is reduced to its plain text, one 9-point line for each non-blank
            // line, so its fonts, colours, tables and pictures are lost, unlike the library, which
            // prints the formatted RTF content.
            if (!string.IsNullOrEmpty(RtfReportHeader))
            {
                foreach (var line in RtfText(RtfReportHeader).Split('\n').Where(l => l.Trim().Length > 0))
                {
                    page.Items.Add(new PageItem { Kind = ItemKind.Text, Bounds = new RectangleF(left, y, width, 12), Text = line.Trim(), FontSize = 9, Row = row++ });
                    y += 12;
                }
                y += 6;
            }

            // Rows come only from a DataGridView, either the Component itself or the first one
            // found among its child controls. Any other component gives no table, so only the
            // headers, footer and RTF text are printed.
            var table = GridTable(Component);
            if (table.Count > 0)
            {
                var widths = table[0].Widths;
                var scale = width / Math.Max(1f, widths.Sum());
                const float fontSize = 7.5f, rowHeight = 13f;
                for (var i = 0; i < table.Count; i++)
                {
                    if (y + rowHeight > bottom - 16 && i > 0)
                    {
                        newPage();
                        if (i > 1) AddRow(page, table[0], left, y, scale, fontSize, rowHeight, row++, true);
                        if (i > 1) y += rowHeight;
                    }
                    AddRow(page, table[i], left, y, scale, fontSize, rowHeight, row++, i == 0);
                    y += rowHeight;
                }
            }
            doc.ResolvePageTexts();
            return doc;
        }

        static void AddRow(RenderedPage page, GridRow gridRow, float left, float y, float scale, float fontSize, float height, int row, bool header)
        {
            var x = left;
            for (var j = 0; j < gridRow.Texts.Count; j++)
            {
                var w = gridRow.Widths[j] * scale;
                page.Items.Add(new PageItem
                {
                    Kind = ItemKind.Text,
                    Bounds = new RectangleF(x, y, w, height),
                    Text = gridRow.Texts[j],
                    FontSize = fontSize,
                    Bold = header,
                    WordWrap = false,
                    HAlign = gridRow.Alignments[j],
                    VAlign = 1,
                    Borders = BorderSide.All,
                    BackColor = header ? Color.Gainsboro : Color.Empty,
                    Cell = true,
                    Row = row,
                });
                x += w;
            }
        }

        /// <summary>Places a header/footer area's left, middle and right texts; returns the height used.</summary>
        static float AreaItems(RenderedPage page, PageArea area, float left, float y, float width, int row)
        {
            var font = area.Font ?? new Font("Tahoma", 8.25f);
            var height = TextMetrics.LineHeight(font.SizeInPoints) + 2;
            for (var i = 0; i < Math.Min(3, area.Content.Count); i++)
            {
                var template = area.Content[i] ?? "";
                page.Items.Add(new PageItem
                {
                    Kind = ItemKind.Text,
                    Bounds = new RectangleF(left, y, width, height),
                    FontSize = font.SizeInPoints,
                    Bold = font.Bold,
                    HAlign = i,
                    Row = row,
                    PageText = (number, count) => FillTokens(template, number, count),
                });
            }
            return height;
        }

        internal static string FillTokens(string text, int number, int count)
        {
            var now = DateTime.Now;
            return text
                .Replace("[Страница # из # страниц]", "Страница " + number + " из " + count)
                .Replace("[Page # of Pages #]", "Page " + number + " of " + count)
                .Replace("[Страница #]", "Страница " + number).Replace("[Page #]", number.ToString())
                .Replace("[Страниц #]", count.ToString()).Replace("[Pages #]", count.ToString())
                .Replace("[Дата печати]", now.ToShortDateString() + " ").Replace("[Date Printed]", now.ToShortDateString() + " ")
                .Replace("[Время печати]", now.ToShortTimeString()).Replace("[Time Printed]", now.ToShortTimeString())
                .Replace("[Пользователь]", Environment.UserName).Replace("[User Name]", Environment.UserName);
        }

        /// <summary>
        /// The plain text of an RTF string: \par and \line break lines, \uN and \'hh give characters (code page
        /// from \ansicpg; Mono's RichTextBox writes \' with the character's three-digit code), tables and
        /// destinations such as \fonttbl are skipped.
        /// </summary>
        internal static string RtfText(string rtf)
        {
            var sb = new StringBuilder();
            var encoding = Encoding.GetEncoding(1252);
            var mono = rtf.Contains("Mono RichTextBox");
            int depth = 0, skip = -1;
            for (var i = 0; i < rtf.Length; i++)
            {
                var c = rtf[i];
                if (c == '{') { depth++; if (skip < 0 && i + 2 < rtf.Length && rtf[i + 1] == '\\' && rtf[i + 2] == '*') skip = depth; continue; }
                if (c == '}') { if (depth == skip) skip = -1; depth--; continue; }
                if (c == '\r' || c == '\n') continue;
                if (c != '\\')
                {
                    if (skip < 0) sb.Append(c);
                    continue;
                }
                if (i + 1 >= rtf.Length) break;
                var next = rtf[++i];
                if (next == '\'')
                {
                    var hex = rtf.Substring(i + 1, Math.Min(3, rtf.Length - i - 1));
                    var hex4 = rtf.Substring(i + 1, Math.Min(4, rtf.Length - i - 1));
                    int code;
                    // Mono writes the code unpadded: 3 hex digits for Cyrillic, 4 for signs such as № (2116).
                    if (mono && hex4.Length == 4 && !(int.TryParse(hex, System.Globalization.NumberStyles.HexNumber, null, out code) && code >= 0x400 && code < 0x500)
                        && int.TryParse(hex4, System.Globalization.NumberStyles.HexNumber, null, out code) && code >= 0x1000) i += 4;
                    else if (mono && hex.Length == 3 && int.TryParse(hex, System.Globalization.NumberStyles.HexNumber, null, out code) && code >= 0x100) i += 3;
                    else { code = Convert.ToInt32(hex.Substring(0, 2), 16); i += 2; code = encoding.GetString(new[] { (byte)code })[0]; }
                    if (skip < 0) sb.Append((char)code);
                    continue;
                }
                if (!char.IsLetter(next))
                {
                    if (skip < 0 && (next == '\\' || next == '{' || next == '}')) sb.Append(next);
                    continue;
                }
                var start = i;
                while (i < rtf.Length && char.IsLetter(rtf[i])) i++;
                var word = rtf.Substring(start, i - start);
                var numberStart = i;
                if (i < rtf.Length && (rtf[i] == '-' || char.IsDigit(rtf[i]))) i++;
                while (i < rtf.Length && char.IsDigit(rtf[i])) i++;
                var number = i > numberStart ? int.Parse(rtf.Substring(numberStart, i - numberStart)) : 0;
                if (i >= rtf.Length || rtf[i] != ' ') i--;
                switch (word)
                {
                    case "par":
                    case "line":
                        if (skip < 0) sb.Append('\n');
                        break;
                    case "tab":
                        if (skip < 0) sb.Append('\t');
                        break;
                    case "u":
                        if (skip < 0) sb.Append((char)(number < 0 ? number + 65536 : number));
                        if (i + 1 < rtf.Length && rtf[i + 1] == '?') i++;
                        break;
                    case "ansicpg":
                        encoding = Encoding.GetEncoding(number);
                        break;
                    case "fonttbl":
                    case "colortbl":
                    case "stylesheet":
                    case "info":
                    case "pict":
                        if (skip < 0) skip = depth;
                        break;
                }
            }
            return sb.ToString();
        }

        sealed class GridRow
        {
            public List<string> Texts = new List<string>();
            public List<float> Widths = new List<float>();
            public List<int> Alignments = new List<int>();
        }

        /// <summary>The header and rows the grid shows: visible columns in display order, each cell's formatted value.</summary>
        static List<GridRow> GridTable(IComponent component)
        {
            var result = new List<GridRow>();
            var grid = component as DataGridView ?? FindGrid(component as Control);
            if (grid == null) return result;
            var columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            if (columns.Count == 0) return result;
            var header = new GridRow();
            foreach (var c in columns)
            {
                header.Texts.Add(c.HeaderText);
                header.Widths.Add(Math.Max(20, c.Width));
                header.Alignments.Add(1);
            }
            result.Add(header);
            foreach (DataGridViewRow gridRow in grid.Rows)
            {
                if (!gridRow.Visible || gridRow.IsNewRow) continue;
                var row = new GridRow { Widths = header.Widths };
                foreach (var c in columns)
                {
                    var cell = gridRow.Cells[c.Index];
                    var alignment = cell.InheritedStyle.Alignment.ToString();
                    row.Texts.Add(Convert.ToString(cell.FormattedValue));
                    row.Alignments.Add(alignment.EndsWith("Right") ? 2 : alignment.EndsWith("Center") ? 1 : 0);
                }
                result.Add(row);
            }
            return result;
        }

        static DataGridView FindGrid(Control control)
        {
            if (control == null) return null;
            foreach (Control child in control.Controls)
            {
                var grid = child as DataGridView ?? FindGrid(child);
                if (grid != null) return grid;
            }
            return null;
        }
    }
}

namespace DevExpress.XtraPrintingLinks
{
    /// <summary>Here because the code imports this namespace; it prints as a PrintableComponentLink.</summary>
    public class CompositeLink : DevExpress.XtraPrinting.PrintableComponentLink
    {
        public CompositeLink(DevExpress.XtraPrinting.PrintingSystem printingSystem) : base(printingSystem) { }
    }
}
