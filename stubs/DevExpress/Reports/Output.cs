// Stand-in for DevExpress (not the real library): where documents go. The preview is a plain window with
// the page pictures and the document's text; printing uses System.Drawing.Printing when a printer exists,
// otherwise the document is written as <time>-<name>.txt and .pdf into the print folder: the folder named
// by the environment variable TELNEVIK_PRINT_DIR, or telnevik-print in the temp folder.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Native;

namespace DevExpress.XtraPrinting.Native
{
    /// <summary>Anything a preview can show: a report, a printing system, a link.</summary>
    internal interface IDocumentSource
    {
        RenderedDocument GetDocument();
    }

    internal static class Output
    {
        public const string PrintDirectoryVariable = "TELNEVIK_PRINT_DIR";

        public static string PrintDirectory
        {
            get
            {
                var dir = Environment.GetEnvironmentVariable(PrintDirectoryVariable);
                return string.IsNullOrEmpty(dir) ? Path.Combine(Path.GetTempPath(), "telnevik-print") : dir;
            }
        }

        /// <summary>Writes the document's text and PDF into the print folder; returns the PDF's path.</summary>
        public static string SaveToPrintDirectory(RenderedDocument doc) => SaveToPrintDirectory(doc.Name, doc.ToText(), PdfWriter.Write(doc));

        public static string SaveToPrintDirectory(string name, string text, byte[] pdf)
        {
            Directory.CreateDirectory(PrintDirectory);
            name = new string((name ?? "document").Select(c => Path.GetInvalidFileNameChars().Contains(c) || c == ' ' ? '_' : c).ToArray());
            var basePath = Path.Combine(PrintDirectory, DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-" + name);
            File.WriteAllText(basePath + ".txt", text);
            File.WriteAllBytes(basePath + ".pdf", pdf);
            return basePath + ".pdf";
        }

        /// <summary>The settings of the named (or default) printer; null when there is no such printer.</summary>
        public static PrinterSettings FindPrinter(string printerName)
        {
            try
            {
                if (PrinterSettings.InstalledPrinters.Count == 0) return null;
                var settings = new PrinterSettings();
                if (!string.IsNullOrEmpty(printerName)) settings.PrinterName = printerName;
                return settings.IsValid ? settings : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Prints the document (after the print dialog when asked); with no printer it goes to the print folder.</summary>
        public static bool? Print(RenderedDocument doc, string printerName, bool dialog)
        {
            var settings = FindPrinter(printerName);
            if (settings == null)
            {
                SaveToPrintDirectory(doc);
                return true;
            }
            using (var document = new PrintDocument { PrinterSettings = settings, DocumentName = doc.Name ?? "" })
            {
                document.DefaultPageSettings.PaperSize = new PaperSize("Custom", (int)Math.Round(doc.Width * 100 / 72), (int)Math.Round(doc.Height * 100 / 72));
                document.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                if (dialog)
                {
                    using (var printDialog = new PrintDialog { Document = document, UseEXDialog = true })
                    {
                        if (printDialog.ShowDialog() != DialogResult.OK) return false;
                    }
                }
                var page = 0;
                document.PrintPage += (s, e) =>
                {
                    e.Graphics.PageUnit = GraphicsUnit.Display;
                    e.Graphics.ScaleTransform(100f / 72f, 100f / 72f);
                    if (page < doc.Pages.Count) doc.DrawPage(e.Graphics, page);
                    page++;
                    e.HasMorePages = page < doc.Pages.Count;
                };
                document.Print();
            }
            return true;
        }

        /// <summary>Opens the preview window (its viewer writes the document to TELNEVIK_PRINT_DIR when that is set).</summary>
        public static void ShowPreview(RenderedDocument doc, bool modal)
        {
            var form = new Form
            {
                Text = "Предварительный просмотр - " + doc.Name,
                Size = new Size(900, 700),
                StartPosition = FormStartPosition.CenterScreen,
            };
            form.Controls.Add(new DevExpress.XtraPrinting.Preview.DocumentViewer { Dock = DockStyle.Fill, DocumentSource = doc });
            if (modal)
            {
                using (form) form.ShowDialog();
            }
            else
            {
                form.Show();
            }
        }

        internal static RenderedDocument Resolve(object source)
        {
            if (source is RenderedDocument doc) return doc;
            if (source is IDocumentSource documentSource) return documentSource.GetDocument();
            if (source is PrintingSystem printingSystem) return printingSystem.GetDocument();
            return null;
        }

        internal static Bitmap PagePicture(RenderedDocument doc, int index)
        {
            var zoom = Math.Min(2.5f, Math.Max(1f, 400f / doc.Width));
            var bmp = new Bitmap(Math.Max(1, (int)(doc.Width * zoom * 96f / 72f)), Math.Max(1, (int)(doc.Height * zoom * 96f / 72f)));
            bmp.SetResolution(96f, 96f);
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.ScaleTransform(zoom * 96f / 72f, zoom * 96f / 72f);
                doc.DrawPage(g, index);
            }
            return bmp;
        }
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    /// <summary>Shows a document: its pages as pictures on the left, its text on the right, with print and save buttons;
    /// when TELNEVIK_PRINT_DIR is set, every document shown is also written there.</summary>
    public class DocumentViewer : UserControl
    {
        readonly FlowLayoutPanel pages = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = SystemColors.AppWorkspace };
        readonly TextBox text = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Font = new Font(FontFamily.GenericMonospace, 10f), BackColor = SystemColors.Window };
        object documentSource;
        RenderedDocument document;

        public DocumentViewer()
        {
            text.Dock = DockStyle.Right;
            text.Width = 380;
            var tools = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            tools.Items.Add(new ToolStripButton("Печать...", null, (s, e) => { if (document != null) Output.Print(document, null, true); }));
            tools.Items.Add(new ToolStripButton("Сохранить PDF...", null, (s, e) => SavePdf()));
            Controls.Add(pages);
            Controls.Add(text);
            Controls.Add(tools);
        }

        /// <summary>A report, printing system or link; its document is created if it has none yet.</summary>
        public object DocumentSource
        {
            get => documentSource;
            set
            {
                documentSource = value;
                document = Output.Resolve(value);
                pages.Controls.Clear();
                text.Text = "";
                if (document == null) return;
                if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable(Output.PrintDirectoryVariable))) Output.SaveToPrintDirectory(document);
                for (var i = 0; i < document.Pages.Count; i++)
                {
                    pages.Controls.Add(new PictureBox { Image = Output.PagePicture(document, i), SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(8) });
                }
                text.Text = document.ToText().Replace("\r\n", "\n").Replace("\n", "\r\n");
                text.Select(0, 0);
            }
        }

        void SavePdf()
        {
            if (document == null) return;
            using (var dialog = new SaveFileDialog { Filter = "PDF (*.pdf)|*.pdf", FileName = document.Name + ".pdf" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK) File.WriteAllBytes(dialog.FileName, PdfWriter.Write(document));
            }
        }
    }
}
