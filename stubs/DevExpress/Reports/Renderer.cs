// Stand-in for DevExpress (not the real library): the report renderer. It walks the report's bands over
// its data (report header; groups; a detail band per row with its detail reports; group and report
// footers; page header/footer and margin bands on every page), evaluates each control's bindings, fires
// the BeforePrint events, lays the controls out (CanGrow labels push the controls below them down) and
// breaks pages, producing the plain document of Document.cs.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Native
{
    internal sealed class ReportRenderer
    {
        readonly XtraReport report;
        readonly float k;
        readonly float pageWidth, pageHeight, left, right, top, bottom;
        RenderedDocument doc;
        RenderedPage page;
        DataContext rootContext;
        float y, contentTop;
        bool breakPending;
        int rowBase;
        int columnIndex;
        float columnTop, columnHeight;

        public ReportRenderer(XtraReport report)
        {
            this.report = report;
            k = 72f / report.Dpi;
            pageWidth = report.PageWidth;
            pageHeight = report.PageHeight;
            var m = report.Margins;
            left = m.Left; right = m.Right; top = m.Top; bottom = m.Bottom;
        }

        float ContentBottom => pageHeight - bottom - (Band<PageFooterBand>(report)?.HeightF ?? 0);

        static T Band<T>(XtraReportBase owner) where T : Band => owner.Bands.OfType<T>().FirstOrDefault(b => b.Visible);

        public RenderedDocument Render()
        {
            doc = new RenderedDocument(pageWidth * k, pageHeight * k, report.DisplayName ?? report.Name ?? report.GetType().Name);
            var e = new PrintEventArgs();
            report.OnBeforePrint(e);
            if (!e.Cancel)
            {
                PrintReportBase(report, null);
            }
            if (page == null) NewPage();
            ClosePage();
            doc.ResolvePageTexts();
            return doc;
        }

        void PrintReportBase(XtraReportBase rb, DataContext parent)
        {
            IList<object> rows;
            if (rb is XtraReport)
            {
                rows = rb.DataSource == null ? new List<object> { null } : Data.Rows(rb.DataSource, rb.DataMember);
            }
            else
            {
                rows = DetailRows((DetailReportBand)rb, parent);
            }
            var ctx = new DataContext(report, parent, rb.DataMember);
            if (!string.IsNullOrEmpty(rb.FilterString))
            {
                rows = rows.Where(r => Expression.ToBool(Expression.Evaluate(rb.FilterString, ctx.Copy(r)))).ToList();
            }
            var detail = Band<DetailBand>(rb);
            if (detail != null && detail.SortFields.Count > 0) rows = Sort(rows, detail.SortFields, ctx);
            if (rb is DetailReportBand && rows.Count == 0) return;

            ctx.AllRows = ctx.ScopeRows = rows;
            ctx.Row = rows.FirstOrDefault();
            if (rb is XtraReport)
            {
                rootContext = ctx;
                NewPage();
            }
            PrintBand(Band<ReportHeaderBand>(rb), ctx);
            var headers = rb.Bands.OfType<GroupHeaderBand>().Where(b => b.Visible).OrderByDescending(b => b.Level).ToList();
            PrintGroups(rb, ctx, rows, headers, 0);
            var footer = Band<ReportFooterBand>(rb);
            var last = ctx.Copy(rows.LastOrDefault(), rows);
            last.RowIndex = rows.Count - 1;
            if (footer != null && footer.PrintAtBottom && rb is XtraReport)
            {
                var items = Layout(footer, last, out var height);
                if (y + height > ContentBottom) NewPage();
                y = Math.Max(y, ContentBottom - height);
                Place(items, height, 0);
            }
            else
            {
                PrintBand(footer, last);
            }
            rb.Current = null;
        }

        IList<object> DetailRows(DetailReportBand band, DataContext parent)
        {
            if (band.DataSource != null && !ReferenceEquals(Data.Root(band.DataSource), Data.Root(report.DataSource)))
            {
                return Data.Rows(band.DataSource, band.DataMember);
            }
            var member = band.DataMember ?? "";
            if (member.Length == 0) return Data.Rows(report.DataSource, "");
            var value = parent.Member.Length > 0 && member.StartsWith(parent.Member + ".", StringComparison.Ordinal)
                ? Data.Path(parent.Row, member.Substring(parent.Member.Length + 1))
                : Data.Path(parent.Row, member);
            if (value is Missing) value = parent.Resolve(member);
            return Data.Rows(value);
        }

        static IList<object> Sort(IList<object> rows, IEnumerable<GroupField> fields, DataContext ctx)
        {
            IEnumerable<object> sorted = rows;
            foreach (var field in fields.Reverse().Where(f => f.SortOrder != XRColumnSortOrder.None))
            {
                var name = field.FieldName;
                sorted = field.SortOrder == XRColumnSortOrder.Descending
                    ? sorted.OrderByDescending(r => ctx.Copy(r).Resolve(name), Expression.Comparer)
                    : sorted.OrderBy(r => ctx.Copy(r).Resolve(name), Expression.Comparer);
            }
            return sorted.ToList();
        }

        void PrintGroups(XtraReportBase rb, DataContext ctx, IList<object> rows, List<GroupHeaderBand> headers, int level)
        {
            if (level == headers.Count)
            {
                var detail = Band<DetailBand>(rb);
                var details = rb.Bands.OfType<DetailReportBand>().Where(b => b.Visible).OrderBy(b => b.Level).ToList();
                columnIndex = 0;
                for (var i = 0; i < rows.Count; i++)
                {
                    var rowContext = ctx.Copy(rows[i], rows);
                    rowContext.RowIndex = ctx.AllRows.IndexOf(rows[i]);
                    PrintBand(detail, rowContext);
                    foreach (var d in details) PrintReportBase(d, rowContext);
                    rb.Current = rowContext;
                }
                EndColumns();
                return;
            }
            var header = headers[level];
            var footer = rb.Bands.OfType<GroupFooterBand>().FirstOrDefault(f => f.Visible && f.Level == header.Level);
            var fields = header.GroupFields.ToList();
            var groups = new List<List<object>>();
            if (fields.Count == 0)
            {
                groups.Add(rows.ToList());
            }
            else
            {
                var key = (Func<object, string>)(r => string.Join("\u0001", fields.Select(f => Data.Format(ctx.Copy(r).Resolve(f.FieldName), null))));
                foreach (var r in Sort(rows, fields, ctx))
                {
                    if (groups.Count == 0 || key(groups[groups.Count - 1][0]) != key(r)) groups.Add(new List<object>());
                    groups[groups.Count - 1].Add(r);
                }
            }
            foreach (var group in groups)
            {
                var groupContext = ctx.Copy(group.FirstOrDefault(), group);
                PrintBand(header, groupContext);
                PrintGroups(rb, groupContext, group, headers, level + 1);
                PrintBand(footer, ctx.Copy(group.LastOrDefault(), group));
            }
        }

        void PrintBand(Band band, DataContext ctx)
        {
            if (band == null || !band.Visible) return;
            var items = Layout(band, ctx, out var height);
            if (items == null) return;
            var detail = band as DetailBand;
            var multi = detail?.MultiColumn;
            if (multi != null && multi.Mode != MultiColumnMode.None)
            {
                var width = pageWidth - left - right;
                var count = multi.Mode == MultiColumnMode.UseColumnCount ? Math.Max(1, multi.ColumnCount)
                    : Math.Max(1, (int)((width + multi.ColumnSpacing) / (multi.ColumnWidth + multi.ColumnSpacing)));
                var step = multi.Mode == MultiColumnMode.UseColumnCount ? (width + multi.ColumnSpacing) / count : multi.ColumnWidth + multi.ColumnSpacing;
                if (columnIndex == 0)
                {
                    BreakBefore(band, height);
                    columnTop = y;
                    columnHeight = 0;
                }
                y = columnTop;
                Place(items, height, columnIndex * step);
                columnHeight = Math.Max(columnHeight, height);
                y = columnTop;
                if (++columnIndex == count) EndColumns();
                return;
            }
            BreakBefore(band, height);
            Place(items, height, 0);
            if (band.PageBreak == PageBreak.AfterBand || band.PageBreak == PageBreak.AfterBandExceptLastEntry) breakPending = true;
        }

        void EndColumns()
        {
            if (columnIndex > 0) y = columnTop + columnHeight;
            columnIndex = 0;
        }

        void BreakBefore(Band band, float height)
        {
            var hasContent = y > contentTop + 0.01f;
            if (hasContent && (breakPending || band.PageBreak == PageBreak.BeforeBand || band.PageBreak == PageBreak.BeforeBandExceptFirstEntry || y + height > ContentBottom))
            {
                NewPage();
            }
            breakPending = false;
        }

        void NewPage()
        {
            if (page != null) ClosePage();
            page = new RenderedPage();
            doc.Pages.Add(page);
            y = 0;
            PrintFixed(Band<TopMarginBand>(report), 0);
            y = top;
            var header = Band<PageHeaderBand>(report);
            if (header != null) y += PrintFixed(header, top);
            contentTop = y;
        }

        void ClosePage()
        {
            var footer = Band<PageFooterBand>(report);
            if (footer != null) PrintFixed(footer, pageHeight - bottom - footer.HeightF);
            PrintFixed(Band<BottomMarginBand>(report), pageHeight - bottom);
        }

        /// <summary>Prints a page or margin band at a fixed place; returns its height.</summary>
        float PrintFixed(Band band, float at)
        {
            if (band == null || rootContext == null) return 0;
            var items = Layout(band, rootContext.Copy(rootContext.Row), out var height);
            if (items == null) return 0;
            var saved = y;
            y = at;
            Place(items, height, 0);
            y = saved;
            return height;
        }

        void Place(List<PageItem> items, float height, float x)
        {
            foreach (var item in items)
            {
                item.Bounds.Offset((left + x) * k, y * k);
                item.Row += rowBase;
                page.Items.Add(item);
            }
            rowBase += items.Count == 0 ? 0 : items.Max(i => i.Row) - rowBase + 1;
            y += height;
        }

        /// <summary>Lays a band's controls out for one row; null when its BeforePrint cancels it.</summary>
        List<PageItem> Layout(Band band, DataContext ctx, out float height)
        {
            height = 0;
            var owner = band.Report ?? report;
            owner.Current = ctx;
            report.Current = ctx;
            var e = new PrintEventArgs();
            band.OnBeforePrint(e);
            if (e.Cancel || !band.Visible) return null;
            var items = new List<PageItem>();
            var bottomOfControls = LayoutControls(band.Controls, ctx, items, 0, 0, out var designBottom);
            height = band.HeightF + Math.Max(0, bottomOfControls - Math.Max(designBottom, 0));
            NumberRows(items);
            return items;
        }

        /// <summary>Gives the items that start at the same height the same row number (one line of the text).</summary>
        static void NumberRows(List<PageItem> items)
        {
            var row = -1;
            var rowTop = float.MinValue;
            foreach (var item in items.OrderBy(i => i.Bounds.Top))
            {
                if (item.Bounds.Top > rowTop + 2f) { row++; rowTop = item.Bounds.Top; }
                item.Row = row;
            }
        }

        /// <summary>Lays controls out at (x, y) in report units; returns the lowest bottom reached (design bottom in designBottom).</summary>
        float LayoutControls(IEnumerable<XRControl> controls, DataContext ctx, List<PageItem> items, float x, float y0, out float designBottom)
        {
            var growth = new List<KeyValuePair<float, float>>();
            float reached = 0;
            designBottom = 0;
            foreach (var c in controls.OrderBy(c => c.TopF).ThenBy(c => c.LeftF).ToList())
            {
                designBottom = Math.Max(designBottom, c.BottomF);
                var shift = growth.Where(g => g.Key <= c.TopF + 0.5f).Select(g => g.Value).DefaultIfEmpty(0).Max();
                var top = c.TopF + shift;
                var h = RenderControl(c, ctx, items, new RectangleF(x + c.LeftF, y0 + top, c.WidthF, c.HeightF));
                if (h < 0) continue;
                if (h > c.HeightF + 0.01f) growth.Add(new KeyValuePair<float, float>(c.BottomF, shift + h - c.HeightF));
                else if (shift > 0) growth.Add(new KeyValuePair<float, float>(c.BottomF, shift));
                reached = Math.Max(reached, top + h);
            }
            return reached;
        }

        /// <summary>Renders one control into items; returns its height (report units), or -1 when it is not printed.</summary>
        float RenderControl(XRControl c, DataContext ctx, List<PageItem> items, RectangleF box)
        {
            var text = c.Text;
            var visible = c.Visible;
            var checkState = (c as XRCheckBox)?.CheckState;
            var image = (c as XRPictureBox)?.Image;
            try
            {
                ApplyBindings(c, ctx);
                var e = new PrintEventArgs();
                c.OnBeforePrint(e);
                if (e.Cancel || !c.Visible) return -1;
                return Render(c, ctx, items, box);
            }
            finally
            {
                c.Text = text;
                c.Visible = visible;
                if (c is XRCheckBox box1) box1.CheckState = checkState.Value;
                if (c is XRPictureBox pictureBox) pictureBox.Image = image;
            }
        }

        float Render(XRControl c, DataContext ctx, List<PageItem> items, RectangleF box)
        {
            var r = Points(box);
            var padding = c.Padding;
            var pk = 72f / (padding.Dpi > 0 ? padding.Dpi : report.Dpi);
            var inner = new RectangleF(r.X + padding.Left * pk, r.Y + padding.Top * pk, Math.Max(0, r.Width - (padding.Left + padding.Right) * pk), Math.Max(0, r.Height - (padding.Top + padding.Bottom) * pk));
            PageItem frame = null;
            if (!(c is XRTable) && (c.Borders != BorderSide.None || c.BackColor.A > 0) || c is XRPanel)
            {
                frame = Frame(c, r, ItemKind.Box);
                frame.Borders = c.Borders;
                frame.BackColor = c.BackColor;
                items.Add(frame);
            }
            switch (c)
            {
                case XRTable table:
                    return RenderTable(table, ctx, items, box);
                case XRPanel panel:
                    var reached = LayoutControls(panel.Controls, ctx, items, box.X, box.Y, out var designBottom);
                    var h = box.Height + Math.Max(0, reached - designBottom);
                    frame.Bounds.Height = h * k;
                    return h;
                case XRBarCode barCode:
                    var symbology = barCode.Symbology ?? new Code128Generator();
                    var code = barCode.Text ?? "";
                    var bars = Frame(c, inner, ItemKind.Bars);
                    bars.Bars = symbology.Encode(code);
                    bars.Text = bars.Bars == null ? code : symbology.DisplayText(code);
                    bars.Symbology = symbology.Name;
                    bars.ShowText = barCode.ShowText;
                    bars.HAlign = 1;
                    items.Add(bars);
                    return box.Height;
                case XRPictureBox pictureBox:
                    var picture = Frame(c, r, ItemKind.Image);
                    picture.Image = pictureBox.Image ?? LoadImage(pictureBox.ImageUrl);
                    picture.Sizing = pictureBox.Sizing;
                    items.Add(picture);
                    return box.Height;
                case XRLine line:
                    var lineItem = Frame(c, r, ItemKind.Line);
                    lineItem.LineDirection = (int)line.LineDirection;
                    lineItem.LineWidth = Math.Max(0.5f, line.LineWidth * 72f / 96f);
                    items.Add(lineItem);
                    return box.Height;
                case XRCheckBox checkBox:
                    var check = TextItem(c, inner, (checkBox.CheckState == CheckState.Checked ? "[x] " : checkBox.CheckState == CheckState.Indeterminate ? "[-] " : "[ ] ") + checkBox.Text);
                    items.Add(check);
                    return box.Height;
                case XRPageInfo pageInfo:
                    var info = TextItem(c, inner, "");
                    info.PageText = (number, count) => PageInfoText(pageInfo, number, count);
                    items.Add(info);
                    return box.Height;
                default:
                    var item = TextItem(c, inner, c.Text ?? "");
                    items.Add(item);
                    if (!c.CanGrow || string.IsNullOrEmpty(item.Text)) return box.Height;
                    var lines = TextMetrics.Wrap(item.Text, item.FontSize, item.Bold, inner.Width, item.WordWrap, item.Stretch).Count;
                    var needed = lines * TextMetrics.LineHeight(item.FontSize) + (r.Height - inner.Height);
                    if (needed <= r.Height + 0.5f) return box.Height;
                    item.Bounds.Height = needed - (r.Height - inner.Height);
                    if (frame != null) frame.Bounds.Height = needed;
                    return needed / k;
            }
        }

        /// <summary>Rows take the table's height by their weights (or their own heights), cells its width by theirs.</summary>
        float RenderTable(XRTable table, DataContext ctx, List<PageItem> items, RectangleF box)
        {
            var rows = table.Rows.ToList();
            var rowHeights = Shares(rows.Select(r => r.Weight).ToList(), rows.Select(r => r.HeightF).ToList(), box.Height);
            var rowTop = box.Y;
            for (var i = 0; i < rows.Count; i++)
            {
                var row = rows[i];
                var visible = row.Visible;
                ApplyBindings(row, ctx);
                var e = new PrintEventArgs();
                row.OnBeforePrint(e);
                if (e.Cancel || !row.Visible) { row.Visible = visible; continue; }
                row.Visible = visible;
                var cells = row.Cells.ToList();
                var widths = Shares(cells.Select(c => c.Weight).ToList(), cells.Select(c => c.WidthF).ToList(), box.Width);
                var height = rowHeights[i];
                var first = items.Count;
                var cellLeft = box.X;
                for (var j = 0; j < cells.Count; j++)
                {
                    var h = RenderControl(cells[j], ctx, items, new RectangleF(cellLeft, rowTop, widths[j], rowHeights[i]));
                    height = Math.Max(height, h);
                    cellLeft += widths[j];
                }
                for (var j = first; j < items.Count; j++)
                {
                    items[j].Cell = true;
                    items[j].Bounds.Height = height * k;
                }
                rowTop += height;
            }
            return rowTop - box.Y;
        }

        static List<float> Shares(List<double> weights, List<float> sizes, float total)
        {
            if (weights.Count > 0 && weights.All(w => !double.IsNaN(w) && w > 0))
            {
                var sum = weights.Sum();
                return weights.Select(w => (float)(total * w / sum)).ToList();
            }
            if (sizes.All(s => s > 0)) return sizes;
            return sizes.Select(s => sizes.Count == 0 ? 0 : total / sizes.Count).ToList();
        }

        /// <summary>Sets Text (and Visible, Checked, Image) from the control's expression bindings, data bindings, summary or [Field] text.</summary>
        void ApplyBindings(XRControl c, DataContext ctx)
        {
            var label = c as XRLabel;
            var summary = label?.Summary;
            var isSummary = summary != null && summary.Running != SummaryRunning.None;
            var scope = summary?.Running == SummaryRunning.Report ? ctx.AllRows : ctx.ScopeRows;
            var format = c.TextFormatString;
            Func<DataContext, object> get = null;
            var expression = c.ExpressionBindings.LastOrDefault(b => b.PropertyName == "Text");
            var binding = c.DataBindings["Text"];
            string field = null;
            if (expression != null)
            {
                get = x => Expression.Evaluate(expression.Expression, x);
            }
            else if (binding != null)
            {
                field = binding.DataMember;
                get = x => Bound(binding, x);
                if (!string.IsNullOrEmpty(binding.FormatString)) format = binding.FormatString;
            }
            else if (isSummary && c.Text != null && c.Text.StartsWith("[") && c.Text.EndsWith("]") && c.Text.IndexOf('[', 1) < 0)
            {
                field = c.Text.Substring(1, c.Text.Length - 2);
                get = x => x.Resolve(field);
            }
            if (get != null)
            {
                object value;
                if (isSummary && !(expression != null && expression.Expression.TrimStart().StartsWith("sum", StringComparison.OrdinalIgnoreCase)))
                {
                    var values = field != null && (binding == null || binding.DataSource == null)
                        ? scope.SelectMany(r => ctx.Copy(r).ResolveAll(field)).ToList()
                        : scope.Select(r => get(ctx.Copy(r))).ToList();
                    value = Data.Aggregate(summary.Func, values, summary.IgnoreNullValues);
                    if (!string.IsNullOrEmpty(summary.FormatString)) format = summary.FormatString;
                }
                else
                {
                    value = get(isSummary ? ctx.Copy(ctx.Row, scope) : ctx);
                }
                c.Text = Data.Format(value, format, label?.NullValueText);
            }
            else if ((label != null || c is XRBarCode) && !string.IsNullOrEmpty(c.Text) && c.Text.Contains("["))
            {
                c.Text = Data.MergeFields(c.Text, ctx);
            }
            foreach (var b in c.ExpressionBindings)
            {
                if (b.PropertyName == "Visible") c.Visible = Expression.ToBool(Expression.Evaluate(b.Expression, ctx));
                else if (b.PropertyName == "Checked" && c is XRCheckBox box) box.Checked = Expression.ToBool(Expression.Evaluate(b.Expression, ctx));
                else if ((b.PropertyName == "Image" || b.PropertyName == "ImageSource") && c is XRPictureBox picture) picture.Image = ToImage(Expression.Evaluate(b.Expression, ctx));
            }
            foreach (var b in c.DataBindings)
            {
                if (b.PropertyName == "Visible") c.Visible = Expression.ToBool(Bound(b, ctx));
                else if ((b.PropertyName == "Checked" || b.PropertyName == "CheckState") && c is XRCheckBox box) box.Checked = Expression.ToBool(Bound(b, ctx));
                else if (b.PropertyName == "Image" && c is XRPictureBox picture) picture.Image = ToImage(Bound(b, ctx));
            }
        }

        /// <summary>A binding's value: from the printed rows, or from its own data source's first row when it has a separate one.</summary>
        object Bound(XRBinding binding, DataContext ctx)
        {
            if (binding.DataSource != null && !ReferenceEquals(Data.Root(binding.DataSource), Data.Root(report.DataSource)))
            {
                return Data.Path(Data.Rows(binding.DataSource, "").FirstOrDefault(), binding.DataMember);
            }
            var value = ctx.Resolve(binding.DataMember);
            return value is Missing ? null : value;
        }

        static Image ToImage(object value)
        {
            if (value is Image image) return image;
            if (value is byte[] bytes && bytes.Length > 0)
            {
                try { return Image.FromStream(new MemoryStream(bytes)); } catch (ArgumentException) { }
            }
            return null;
        }

        static Image LoadImage(string path)
        {
            try { return string.IsNullOrEmpty(path) || !File.Exists(path) ? null : Image.FromFile(path); } catch (Exception) { return null; }
        }

        static string PageInfoText(XRPageInfo info, int number, int count)
        {
            var format = !string.IsNullOrEmpty(info.TextFormatString) ? info.TextFormatString : info.Format;
            number += info.StartPageNumber - 1;
            switch (info.PageInfo)
            {
                case PageInfo.None: return info.Text ?? "";
                case PageInfo.Number: return Data.Format(number, format);
                case PageInfo.Total: return Data.Format(count, format);
                case PageInfo.NumberOfTotal: return string.Format(string.IsNullOrEmpty(format) ? "{0} / {1}" : format, number, count);
                case PageInfo.DateTime: return Data.Format(DateTime.Now, format);
                case PageInfo.UserName: return Data.Format(Environment.UserName, format);
                default: return number.ToString();
            }
        }

        RectangleF Points(RectangleF box) => new RectangleF(box.X * k, box.Y * k, box.Width * k, box.Height * k);

        PageItem Frame(XRControl c, RectangleF r, ItemKind kind)
        {
            var font = c.Font;
            return new PageItem
            {
                Kind = kind,
                Bounds = r,
                FontName = font.OriginalFontName ?? font.Name,
                FontSize = font.SizeInPoints,
                Bold = font.Bold,
                Italic = font.Italic,
                Color = c.ForeColor,
            };
        }

        PageItem TextItem(XRControl c, RectangleF r, string text)
        {
            var item = Frame(c, r, ItemKind.Text);
            item.Text = text;
            var alignment = c.TextAlignment.ToString();
            item.HAlign = alignment.EndsWith("Center") ? 1 : alignment.EndsWith("Right") ? 2 : 0;
            item.VAlign = alignment.StartsWith("Middle") ? 1 : alignment.StartsWith("Bottom") ? 2 : 0;
            item.WordWrap = c.WordWrap;
            return item;
        }
    }
}
