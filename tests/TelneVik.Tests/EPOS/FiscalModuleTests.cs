using System;
using System.Collections.Generic;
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
            _settings = new Settings { Use = true, API_URL = services.Url + "epos", Token = "epos-demo-token", PrinterSize = 58 };
        }

        [Fact]
        public void CashNumber_GivesTheModulesNumber_WrongTokenNone()
        {
            Assert.Equal("EP000000000001", new CashNumber(_settings, _logger).Get());

            _settings.Token = "wrong";
            Assert.Null(new CashNumber(_settings, _logger).Get());
            Assert.Equal("ERROR_INVALID_TOKEN", _logger.Warnings[0]);
        }

        [Fact]
        public void OpenZ_OpensOnce()
        {
            new CloseZ(_settings, _logger).Do();

            Assert.True(new OpenZ(_settings, _logger).Do().IsSuccess);
            var again = new OpenZ(_settings, _logger).Do();
            Assert.False(again.IsSuccess);
            Assert.Contains("ERROR_ZREPORT_IS_ALREADY_OPEN", again.Message);
        }

        [Fact]
        public void CloseZ_ThenGetZ_GivesTheClosedReport()
        {
            new OpenZ(_settings, _logger).Do();
            var open = new GetZ(_settings, _logger).Go(0);

            Assert.True(new CloseZ(_settings, _logger).Do().IsSuccess);
            var closed = new GetZ(_settings, _logger).Go(1);

            Assert.True(closed.IsSuccess);
            Assert.Equal(open.Message.Number, closed.Message.Number);
            Assert.NotEqual("", closed.Message.CloseTime);
            Assert.StartsWith("%PDF", System.Text.Encoding.ASCII.GetString(Convert.FromBase64String(closed.Message.Paycheck)));
            Assert.False(new GetZ(_settings, _logger).Go(0).IsSuccess);
        }

        private class Logger : TelneVik.E_POS.Services.ILogger
        {
            public List<string> Warnings { get; } = new List<string>();
            public void LogException(Exception e) => throw e;
            public void LogWarning(string warning) => Warnings.Add(warning);
            public void LogMessage(string message) { }
        }
    }
}
