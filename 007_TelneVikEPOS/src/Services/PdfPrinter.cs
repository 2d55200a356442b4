/*
 * Prints PDF bytes through a DevExpress PdfViewer in portrait orientation, shrinking pages to fit.
 * PrintAndSave also saves the loaded document to a file. Both methods let exceptions reach the
 * caller, which is how GetLastSale catches and logs them.
 */
using DevExpress.Pdf;
using DevExpress.XtraPdfViewer;
using System;
using System.IO;

namespace TelneVik.E_POS.Services
{
    public static class PdfPrinter
    {
        public static void Print(byte[] contentBytes)
        {
            try
            {
                PdfViewer pdfViewer = new PdfViewer();
                pdfViewer.LoadDocument(new MemoryStream(contentBytes));

                pdfViewer.Print(new PdfPrinterSettings() { PageOrientation = PdfPrintPageOrientation.Portrait, ScaleMode = PdfPrintScaleMode.ShrinkToFit });

            }catch(Exception)
            {
                throw;
            }
        }

        public static void PrintAndSave(byte[] contentBytes,Data.OFD ofd)
        {
            try
            {
                PdfViewer pdfViewer = new PdfViewer();
                pdfViewer.LoadDocument(new MemoryStream(contentBytes));

                pdfViewer.Print(new PdfPrinterSettings() { PageOrientation = PdfPrintPageOrientation.Portrait, ScaleMode = PdfPrintScaleMode.ShrinkToFit });
                // File.Create replaces any existing file at ofd.FileName; saving starts only after
                // printing returns, so a print failure leaves no file.
                using (var fs = File.Create(ofd.FileName))
                {
                    pdfViewer.SaveDocument(fs);
                    fs.Flush();
                }

            }catch(Exception)
            {
                throw;
            }
        }
    }
}
