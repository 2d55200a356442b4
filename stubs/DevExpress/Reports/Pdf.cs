// Stand-in for DevExpress (not the real library): the PDF viewer. It keeps the loaded PDF and shows the
// text it can read from it (PdfTextExtractor: PDFs with plain text streams, such as the ones this stand-in
// writes); Print prints that text, or with no printer puts the PDF itself and its text into the print folder.
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Pdf;
using DevExpress.XtraPrinting.Native;

namespace DevExpress.Pdf
{
    public enum PdfPrintPageOrientation { Auto, Portrait, Landscape }

    public enum PdfPrintScaleMode { Fit, ActualSize, CustomScale, ShrinkToFit }

    public class PdfPrinterSettings
    {
        public PdfPrintPageOrientation PageOrientation { get; set; }
        public PdfPrintScaleMode ScaleMode { get; set; }
    }
}

namespace DevExpress.XtraPdfViewer
{
    public class PdfViewer : UserControl
    {
        readonly Label title = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleLeft };
        readonly TextBox text = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Font = new Font(FontFamily.GenericMonospace, 9f), BackColor = SystemColors.Window };
        byte[] document;
        string documentName;

        public PdfViewer()
        {
            Controls.Add(text);
            Controls.Add(title);
        }

        public void LoadDocument(string path)
        {
            Show(File.ReadAllBytes(path), Path.GetFileNameWithoutExtension(path));
        }

        public void LoadDocument(Stream stream)
        {
            using (var ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                Show(ms.ToArray(), "document");
            }
        }

        void Show(byte[] bytes, string name)
        {
            document = bytes;
            documentName = name;
            title.Text = name + ".pdf";
            text.Text = PdfTextExtractor.Extract(bytes).Replace("\r\n", "\n").Replace("\n", "\r\n");
        }

        public void CloseDocument()
        {
            document = null;
            title.Text = text.Text = "";
        }

        public void SaveDocument(Stream stream)
        {
            if (document != null) stream.Write(document, 0, document.Length);
        }

        public void Print(PdfPrinterSettings settings)
        {
            if (document == null) return;
            var content = PdfTextExtractor.Extract(document);
            if (Output.FindPrinter(null) == null)
            {
                Output.SaveToPrintDirectory(documentName, content, document);
                return;
            }
            var doc = new RenderedDocument(595, 842, documentName);
            var lines = content.Replace("\r\n", "\n").Split('\n');
            for (var i = 0; i < lines.Length; i++)
            {
                if (i % 70 == 0) doc.Pages.Add(new RenderedPage());
                doc.Pages.Last().Items.Add(new PageItem { Kind = ItemKind.Text, Bounds = new RectangleF(40, 40 + i % 70 * 11, 515, 11), Text = lines[i], FontName = "Courier New", FontSize = 9, WordWrap = false, Row = i });
            }
            Output.Print(doc, null, false);
        }
    }
}
