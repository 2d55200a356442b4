/*
 * Each test runs the Didox client against the HTTP service the ServicesFixture serves. xUnit
 * builds a new instance for every test, so the constructor registers fresh settings and a fresh
 * logger with DidoxDI before each one, and DidoxDI.GetClient then builds a client from them. The
 * tests cover a refused sign-in, profile lookups, reading an incoming invoice, and sending an
 * invoice and then finding it among the outgoing documents. The nested Logger collects warnings
 * and rethrows logged exceptions, so any exception the client logs fails the test.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using TelneVik.DocFlow.Didox;
using TelneVik.DocFlow.Services;
using TelneVik.Tests.Infrastructure;
using Xunit;

namespace TelneVik.Tests.DocFlow
{
    // 005's Didox client against the Didox stand-in (stubs/services, data/didox.json), set up as Services.Didox.Init
    // does it: the encrypted "Didox" setting and a logger.
    [Collection("Services")]
    public class DidoxTests
    {
        private readonly DidoxSettings _settings;
        private readonly Logger _logger = new Logger();

        public DidoxTests(ServicesFixture services)
        {
            _settings = new DidoxSettings { ApiUrl = services.Url + "didox", TaxId = "301234567", Password = "demo" };
            DidoxDI.SetSettings(_settings.Encrypt());
            DidoxDI.SetLogger(_logger);
        }

        [Fact]
        public void Auth_WrongPasswordIsRefused()
        {
            // Password is changed after DidoxDI got its settings, so this test builds its client
            // straight from _settings rather than through DidoxDI.
            _settings.Password = "wrong";
            var client = new DidoxClient(_settings, _logger);

            Assert.False(client.Auth());
            Assert.False(client.IsConnected);
            // Single also fails if the refused sign-in logs no warning or more than one.
            Assert.Contains("Unauthorized", _logger.Warnings.Single());
        }

        [Fact]
        public void GetProfile_OwnAndByTaxId()
        {
            var client = DidoxDI.GetClient();

            // With no tax id, GetProfile returns the profile of the settings' own TaxId;
            // GetProfileByTaxId returns the supplier's.
            Assert.Equal("ООО \"TelneVik Demo\"", client.GetProfile().Name);
            Assert.Equal("ООО \"Pharm Supply\"", client.GetProfileByTaxId("302345678").Name);
        }

        [Fact]
        public void GetDocs_IncomingInvoiceCarriesWhatTheImportReads()
        {
            // DocTypes = { ... } is a collection initializer that calls Add on the list Filter
            // already holds, so Filter must create DocTypes itself.
            var filter = new GetDocuments.Filter { DocTypes = { "002", "008" }, Direction = GetDocuments.Directions.Incoming };

            // Single requires the incoming listing to hold exactly one document named PS-1024.
            var doc = DidoxDI.GetClient().GetDocs(filter).Single(d => d.Name == "PS-1024");

            Assert.Equal(new DateTime(2024, 1, 15), doc.Doc_Date);
            Assert.Equal("ООО \"Pharm Supply\"", doc.document_json.Seller.Name);
            Assert.Equal("302345678", doc.document_json.SellerTin);
            // Summa comes back as text, so it is compared as the exact string.
            Assert.Equal("10500.00", doc.Products[0].Summa);
            Assert.Equal(12, doc.Products[0].VatRate);
        }

        [Fact]
        public void SendDocument_ThenItIsListedAsSent()
        {
            var client = DidoxDI.GetClient();
            var request = new SendDocument.Request
            {
                FacturaDoc = new SendDocument.FacturaDoc { FacturaNo = "TV-7", FacturaDate = new DateTime(2024, 3, 1) },
                ContractDoc = new SendDocument.ContractDoc { ContractNo = "1", ContractDate = new DateTime(2024, 1, 1) },
                BuyerTin = "302345678",
                SellerTin = "301234567",
                ProductList = new SendDocument.ProductList
                {
                    Products = new List<SendDocument.Product>
                    {
                        new SendDocument.Product { OrdNo = "1", Name = "Бинт №1", VatRate = 12, BuyPriceWithVat = 1000, PriceWithVat = 1120, Quantity = 3 }
                    }
                }
            };

            var response = client.SendDocument(request);
            // The range covers only the FacturaDate day, and type 008 with the outgoing direction
            // selects sent invoices.
            var sent = client.GetDocs(new GetDocuments.Filter { DocTypes = { "008" }, Direction = GetDocuments.Directions.Outgoing, DateFrom = new DateTime(2024, 3, 1), DateTo = new DateTime(2024, 3, 1) });

            // The match is by the _id SendDocument returned, so other documents listed for that
            // day do not disturb the checks.
            var doc = sent.Single(d => d._id == response._id);
            Assert.Equal("TV-7", doc.Name);
            // Summa and Count are dot-decimal strings, so they are parsed with the invariant
            // culture; Summa is expected to equal BuyPriceWithVat (1000), not Quantity ×
            // PriceWithVat (3 × 1120 = 3360).
            Assert.Equal(1000m, decimal.Parse(doc.Products[0].Summa, CultureInfo.InvariantCulture));
            Assert.Equal(3m, decimal.Parse(doc.Products[0].Count, CultureInfo.InvariantCulture));
        }

        private class Logger : ILogger
        {
            public List<string> Warnings { get; } = new List<string>();
            /// <summary>
            /// Rethrowing makes any exception the client logs fail the test.
            /// </summary>
            public void LogException(Exception e) => throw e;
            public void LogWarning(string message) => Warnings.Add(message);
            public void LogMessage(string shortMessage, string longMessage) { }
        }
    }
}
