/*
 * Prints and exports DevExpress grids. Each Print overload builds a new PrintingSystem and
 * PrintableComponentLink for the grid and sets A4 paper, orientation, margins and smart vertical
 * splitting. It then adds headers and footers, builds the document and opens a modal preview,
 * restoring the saved cursor afterwards. The three-caption overload puts the captions in a
 * per-page header and the user name in the footer. The list overload writes the user line and the
 * captions into an RTF report header. The fields keep the link and printing system from the latest
 * Print call, and each call replaces them.
 */
namespace TelneVik.Report
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrintingLinks;
    using TelneVik.Framework;

    public class DataGridPrinter
    {
        #region Private Fields

        private PrintableComponentLink printLink;

        private PrintingSystem printingSystem;

        #endregion Private Fields

        #region Public Methods

        /// <summary>
        /// BestFit for printing view (all columns are visible))
        /// </summary>
        /// <param name="view">GridView (Print-view)</param>
        public void BestFit(GridView view)
        {
            // Setting each column's MinWidth to its current Width stops the printed layout from
            // shrinking any column below its on-screen size.
            foreach (GridColumn item in view.Columns)
            {
                item.MinWidth = item.Width;
            }
        }

        /// <summary>
        /// Sets every column's MinWidth to 20, whatever BestFit set before, because the earlier
        /// minimums are not stored.
        /// </summary>
        public void UnBestFit(GridView view)
        {
            foreach (GridColumn item in view.Columns)
            {
                item.MinWidth = 20;
            }
        }

        public void Print(GridControl dataGrid, bool IsLandscape, string captionLeft, string captionMiddle, string captionRight)
        {
            // The caller's cursor is saved so the wait cursor shown during document creation can
            // be put back once the preview dialog closes.
            Cursor reserv = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            printingSystem = new PrintingSystem();
            printLink = new PrintableComponentLink(printingSystem);
            printLink.Component = dataGrid;

            printLink.PaperKind = PaperKind.A4;
            printLink.Landscape = IsLandscape;
            // The margins are left 31, right 31, top 47 and bottom 39, in hundredths of an inch.
            printLink.Margins = new Margins(31, 31, 47, 39);
            printLink.VerticalContentSplitting = VerticalContentSplitting.Smart;

            var ph = new PageHeaderArea();
            // The three Content entries fill the left, centre and right slots of the header, in
            // that order.
            ph.Content.Add(captionLeft);
            ph.Content.Add(captionMiddle);
            ph.Content.Add(captionRight);
            ph.LineAlignment = BrickAlignment.Near;
            ph.Font = new System.Drawing.Font("Tahoma", 12, System.Drawing.FontStyle.Bold, GraphicsUnit.Point);

            var pf = new PageFooterArea();
            pf.Font = new Font("Tahoma", 8.25f);
            pf.Content.Add(string.Format("Пользователь: {0}  [Дата печати][Время печати]", Session.UserName));
            // The empty middle entry keeps the page text that follows in the third, right-hand
            // slot.
            pf.Content.Add("");
            pf.Content.Add(@"[Страница # из # страниц]");
            pf.LineAlignment = BrickAlignment.Far;

            printLink.PageHeaderFooter = new PageHeaderFooter(ph, pf);

            // Every setting above has to be in place before CreateDocument builds the pages, or
            // the preview will not show it.
            printLink.CreateDocument();
            printLink.ShowPreviewDialog();
            Cursor.Current = reserv;
        }

        public void Print(GridControl dataGrid, bool IsLandscape, List<ReportCaption> Captions)
        {
            Cursor reserv = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            printingSystem = new PrintingSystem();
            printLink = new PrintableComponentLink(printingSystem);
            printLink.Component = dataGrid;

            printLink.PaperKind = PaperKind.A4;
            printLink.Landscape = IsLandscape;
            printLink.Margins = new Margins(31, 31, 47, 39);
            printLink.VerticalContentSplitting = VerticalContentSplitting.Smart;

            var pf = new PageFooterArea();
            pf.Font = new Font("Tahoma", 8.25f);
            pf.Content.Add("");
            pf.Content.Add("");
            pf.Content.Add(@"[Страница # из # страниц]");
            pf.LineAlignment = BrickAlignment.Far;

            // No page header is passed here, because the captions go into the RTF report header
            // built below instead.
            printLink.PageHeaderFooter = new PageHeaderFooter(null, pf);

            #region Head

            // The RichTextBox is used only to build RTF. Alignment and font are set before each
            // AppendText so that they apply to the text appended next.
            RichTextBox rtb = new RichTextBox();
            rtb.AutoWordSelection = true;
            rtb.SelectionAlignment = HorizontalAlignment.Left;
            rtb.SelectionFont = new Font("Tahoma", 8);
            // The date is written as day.month.year and the time as 24-hour hours:minutes, both
            // taken from the local clock at the moment of the call.
            rtb.AppendText(
                string.Format(" Пользователь: {0}  {1} {2}",
                Session.UserName,
                DateTime.Now.ToString("dd.MM.yyyy"),
                DateTime.Now.ToString("HH:mm"))
            );
            rtb.AppendText("\n");

            // Each caption goes on its own line with its own alignment and font. If the list is
            // empty, only the user line is printed.
            for (int i = 0; i < Captions.Count; i++)
            {
                rtb.SelectionAlignment = Captions[i].HorizontalAlignment;
                rtb.SelectionFont = Captions[i].Font;
                rtb.AppendText(Captions[i].Caption);
                rtb.AppendText("\n");
            }

            printLink.RtfReportHeader = rtb.Rtf;

            #endregion Head

            printLink.CreateDocument();
            printLink.ShowPreviewDialog();
            Cursor.Current = reserv;
        }

        public void Print(GridControl dataGrid, bool IsLandscape, string caption)
        {
            // The single caption goes in the centre slot, and the left and right slots stay empty.
            Print(dataGrid, IsLandscape, string.Empty, caption, string.Empty);
        }

        /// <summary>
        /// Печать в Excel
        /// </summary>
        /// <param name="dataGrid"></param>
        /// <param name="fileName">Имя файла, который будет создан и открыт</param>
        public void PrintToExcel(GridControl dataGrid, string fileName)
        {
            // TextExportMode.Value exports the cell values instead of their formatted display
            // text.
            var options = new XlsExportOptions(TextExportMode.Value, true);

            dataGrid.ExportToXls(fileName, options);
            // Opens the new file with whatever program the system associates with its extension.
            System.Diagnostics.Process.Start(fileName);
        }

        #endregion Public Methods
    }
}
