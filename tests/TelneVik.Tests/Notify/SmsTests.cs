/*
 * Reads the account from sms.json in the shared ServicesFixture's data folder and builds
 * EzkizNotifier instances from serialized EzkizSettings. One test sends a single message and a
 * batch, then looks for each phone and text in sms.log. The other gives a wrong password and
 * expects the constructor itself to throw with the refusal message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json.Linq;
using TelneVik.Notify;
using TelneVik.Notify.Services;
using TelneVik.Tests.Infrastructure;
using Xunit;

namespace TelneVik.Tests.Notify
{
    // 008's SMS notifier against the SMS stand-in (stubs/services): it logs in, and what it sends lands in sms.log.
    [Collection("Services")]
    public class SmsTests
    {
        private readonly ServicesFixture _services;
        private readonly JObject _account;

        public SmsTests(ServicesFixture services)
        {
            _services = services;
            _account = JObject.Parse(File.ReadAllText(Path.Combine(services.DataFolder, "sms.json")));
        }

        /// <summary>
        /// Serialized settings with the account's email and the given password. The notifier logs
        /// in while it is being constructed, so a bad password fails at new.
        /// </summary>
        private string Settings(string password) =>
            new EzkizSettings { UserName = (string)_account["email"], Password = password }.Serialize();

        private static NotifyMessage Message(int id, string phone, string text) =>
            new NotifyMessage { Id = id, Subscriber = new Subscriber { MobilePhone = phone }, Text = text };

        [Fact]
        public void SentMessagesReachTheLog()
        {
            var notifier = new EzkizNotifier(Settings((string)_account["password"]));

            // The phone is given with a plus sign and spaces, and its log line is expected to hold
            // only the digits, 998901112233.
            notifier.Send(Message(1, "+998 90 111 22 33", "Ваш платёж принят"));
            notifier.SendBatch(new List<NotifyMessage> { Message(2, "998901112244", "Долг: 1500"), Message(3, "998901112255", "Бонус: 20") });

            // Each entry is matched as phone, tab, text and newline anywhere in the log.
            var log = File.ReadAllText(Path.Combine(_services.DataFolder, "sms.log"));
            Assert.Contains("998901112233\tВаш платёж принят\n", log);
            Assert.Contains("998901112244\tДолг: 1500\n", log);
            Assert.Contains("998901112255\tБонус: 20\n", log);
        }

        [Fact]
        public void WrongLoginIsRefused()
        {
            // Assert.Throws requires exactly Exception, so a subtype of it would fail this test.
            var error = Assert.Throws<Exception>(() => new EzkizNotifier(Settings("wrong")));

            Assert.Equal("Неверный логин или пароль", error.Message);
        }
    }
}
