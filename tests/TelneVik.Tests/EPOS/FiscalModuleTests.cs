/*
 * Each test calls the fiscal module's operation classes against the epos path of the
 * ServicesFixture. Each class is built from the same Settings and Logger and used for one call.
 * The service keeps its Z-report state between tests, so each test that depends on it first drives
 * the report into the state it needs: CloseZ before testing OpenZ, OpenZ and then CloseZ before a
 * refused sale. Sale numbers get a Guid so that receipts printed by earlier runs cannot match. The
 * nested Logger records warnings and rethrows logged exceptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TelneVik.E_POS;
using TelneVik.E_POS.Operations;
using TelneVik.Tests.Infrastructure;
using Xunit;

namespace TelneVik.Tests.EPOS
{
    // 007's operations against the E-POS fiscal module stand-in (stubs/services, data/epos.json).
    [Collection("Services")]
    public class FiscalModuleTests
    {
        private readonly Settings _settings;
        private readonly Logger _logger = new Logger();

        public FiscalModuleTests(ServicesFixture services)
        {
            // xUnit creates a new instance for each test, so a test that changes Token does not
            // affect the others.
            _settings = new Settings { Use = true, API_URL = services.Url + "epos", Token = "epos-demo-token", PrinterSize = 58 };
        }

        [Fact]
        public void CashNumber_GivesTheModulesNumber_WrongTokenNone()
        {
            Assert.Equal("EP000000000001", new CashNumber(_settings, _logger).Get());

            _settings.Token = "wrong";
            // With a refused token, Get returns null and logs the module's error code as a
            // warning.
            Assert.Null(new CashNumber(_settings, _logger).Get());
            Assert.Equal("ERROR_INVALID_TOKEN", _logger.Warnings[0]);
        }

        [Fact]
        public void OpenZ_OpensOnce()
        {
            // The result is ignored: this only makes sure no report is open, whatever earlier
            // tests left behind.
            new CloseZ(_settings, _logger).Do();

            Assert.True(new OpenZ(_settings, _logger).Do().IsSuccess);
            var again = new OpenZ(_settings, _logger).Do();
            Assert.False(again.IsSuccess);
            // The second OpenZ is refused while the first report is open, and the error code
            // appears inside Message.
            Assert.Contains("ERROR_ZREPORT_IS_ALREADY_OPEN", again.Message);
        }

        [Fact]
        public void CloseZ_ThenGetZ_GivesTheClosedReport()
        {
            // If a report was already open, this call fails but still leaves one open, which is
            // all the test needs.
            new OpenZ(_settings, _logger).Do();
            var open = new GetZ(_settings, _logger).Go(0);

            Assert.True(new CloseZ(_settings, _logger).Do().IsSuccess);
            // The asserts show the index meaning: 0 reads the open report and 1 the last closed
            // one. After CloseZ, Go(1) returns the report Go(0) showed, and Go(0) fails.
            var closed = new GetZ(_settings, _logger).Go(1);

            Assert.True(closed.IsSuccess);
            Assert.Equal(open.Message.Number, closed.Message.Number);
            Assert.NotEqual("", closed.Message.CloseTime);
            // Paycheck holds the report's PDF as Base64; the decoded bytes must start with the PDF
            // header.
            Assert.StartsWith("%PDF", System.Text.Encoding.ASCII.GetString(Convert.FromBase64String(closed.Message.Paycheck)));
            Assert.False(new GetZ(_settings, _logger).Go(0).IsSuccess);
        }

        [Fact]
        public void SaleIsRefusedWhileNoZReportIsOpen()
        {
            new OpenZ(_settings, _logger).Do();
            // Opening and then closing leaves no open report, whichever state the service was in.
            new CloseZ(_settings, _logger).Do();

            var response = new Sale(_settings, _logger).Send(CashSale("Z-" + Guid.NewGuid().ToString("N")));

            Assert.False(response.IsSuccess);
            Assert.Equal("ERROR_ZREPORT_IS_NOT_OPEN", response.Message);
        }

        [Fact]
        public void LastReceiptIsReprintedAsItsPdf()
        {
            new OpenZ(_settings, _logger).Do();
            // The Guid makes the number unique, so the printed text can be found by it among files
            // printed earlier.
            var number = "L-" + Guid.NewGuid().ToString("N");
            var sale = new Sale(_settings, _logger).Send(CashSale(number));
            // where the report stand-in puts what it prints with no printer installed
            var printed = Environment.GetEnvironmentVariable("TELNEVIK_PRINT_DIR");
            if (string.IsNullOrEmpty(printed))
                printed = Path.Combine(Path.GetTempPath(), "telnevik-print");

            var info = new GetLastSale(_settings, _logger).Go();

            Assert.Equal(sale.Info.ReceiptSeq, info.ReceiptSeq);
            // Exactly one printed .txt may contain the number. The PDF beside it has the same name
            // with a .pdf extension.
            var text = Directory.GetFiles(printed, "*.txt").Single(f => File.ReadAllText(f).Contains(number));
            Assert.StartsWith("%PDF", File.ReadAllText(Path.ChangeExtension(text, ".pdf")));
        }

        // A sale paid in cash (no card-type dialog) of one line at 7 000.
        private static Sale.Request CashSale(string number) => new Sale.Request
        {
            Method = "sale",
            StaffName = "Кассир",
            Params = new Sale.Request.Param
            {
                PaycheckNumber = number,
                ReceivedCash = 700000,
                Items = new List<Sale.Request.Item> { new Sale.Request.Item { Name = "Хлеб", ClassCode = "03004001001000001", PackageCode = "1", Price = 700000, Amount = 1000, VatPercent = 12 } }
            }
        };

        private class Logger : TelneVik.E_POS.Services.ILogger
        {
            public List<string> Warnings { get; } = new List<string>();
            /// <summary>
            /// Rethrowing makes any exception an operation logs fail the test.
            /// </summary>
            public void LogException(Exception e) => throw e;
            public void LogWarning(string warning) => Warnings.Add(warning);
            public void LogMessage(string message) { }
        }
    }
}
