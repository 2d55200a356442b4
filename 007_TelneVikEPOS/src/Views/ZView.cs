/*
 * Shows one Z-report at a time. The form keeps an index into the report history and fetches that
 * report through GetZ on load and after each navigation click. The report's fields are bound to
 * the layout, and its Base64 paycheck is decoded into the PDF viewer, which the print button
 * prints. Previous raises the index, Next lowers it but stops at 0, and Current resets it to 0.
 */
using DevExpress.Pdf;
using TelneVik.E_POS.Services;
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using TelneVik.E_POS.Operations;

namespace TelneVik.E_POS.Views
{
    public partial class ZView : DevExpress.XtraEditors.XtraForm
    {
        //
        // Fields
        //
        int _zIndex;

        readonly ILogger _logger;

        //
        // Constructors
        //
        public ZView()
        {
            InitializeComponent();
            _logger = new MessageBoxLogger();
        }

        //
        // Methods
        //
        void SaleView_Load(object sender, EventArgs e)
        {
            // _zIndex starts at 0, so the first load fetches index 0.
            LoadZ(_zIndex);
        }

        void LoadZ(int zIndex)
        {
            try
            {
                var result = new GetZ(Session.GetSettings(), _logger).Go(zIndex);

                if (!result.IsSuccess)
                {
                    // On a failed result the bindings are cleared and the viewer is closed, so the
                    // previous report is no longer shown; any errors from closing are ignored.
                    messageInfoBindingSource.DataSource = null;

                    try
                    {
                        pdfViewer1.CloseDocument();
                    }
                    catch
                    {
                    }

                    return;
                }

                messageInfoBindingSource.DataSource = result.Message;

                // A malformed Base64 string throws here after the fields are already bound; the
                // exception goes to the logger below.
                var data = Convert.FromBase64String(result.Message.Paycheck);
                pdfViewer1.LoadDocument(new MemoryStream(data));
            }
            catch (Exception exception)
            {
                _logger.LogException(exception);
            }
        }

        void button_Previous_ItemClick(object sender, ItemClickEventArgs e)
        {
            // There is no upper bound here: an index with no report gives a failed result that
            // clears the view, while _zIndex stays raised.
            _zIndex++;
            LoadZ(_zIndex);
        }

        void button_Current_ItemClick(object sender, ItemClickEventArgs e)
        {
            _zIndex = 0;
            LoadZ(_zIndex);
        }

        void button_Next_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Keeps the index at 0 or above; at 0 this only reloads the same report.
            if (_zIndex > 0)
            {
                _zIndex--;
            }

            LoadZ(_zIndex);
        }

        void button_Print_ItemClick(object sender, ItemClickEventArgs e)
        {
            var printerSettings = new PdfPrinterSettings
            {
                PageOrientation = PdfPrintPageOrientation.Portrait,
                ScaleMode = PdfPrintScaleMode.ActualSize
            };

            pdfViewer1.Print(printerSettings);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components1 != null))
                components1.Dispose();
            base.Dispose(disposing);
        }
    }
}
