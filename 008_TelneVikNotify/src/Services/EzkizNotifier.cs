/*
 * Implements INotifier over an SMS HTTP API. The constructor decrypts the settings string, takes
 * the base URL from the TELNEVIK_SMS_URL environment variable or a built-in default, and logs in
 * at once, so every later call carries the bearer token. Send and SendBatch map messages to the
 * API's payload shape and turn an "error" status into an exception. GetEvent reads only the
 * locally stored events and makes no request.
 */
using TelneVik.Notify.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TelneVik.Notify.Services
{
    internal class EzkizNotifier : INotifier
    {
        private readonly ApiClient _client;
        private readonly EzkizSettings _settings;

        public EzkizNotifier(string settings)
        {
            _client = new ApiClient(Environment.GetEnvironmentVariable("TELNEVIK_SMS_URL") ?? "https://notify.eskiz.uz/api");
            _settings = EzkizSettings.Deserialize(settings);

            Auth();
        }

        public void Auth()
        {
            var model = new { email = _settings.UserName, password = _settings.Password };
            var authresponse = this._client.PostWithReturn<AuthResponse>(model, "auth/login");

            // A reply without a token makes the constructor fail with the server's message.
            if (authresponse.Data == null || string.IsNullOrWhiteSpace(authresponse.Data.Token))
                throw new Exception(authresponse.Message);

            this._client.AddBearerToken(authresponse.Data.Token);
        }
        public NotifyEvent GetEvent(string eventId)
        {
            return this._settings.Events.Where(w => w.Use).FirstOrDefault(f => f.Id == eventId);
        }
        public Me GetMe()
        {
            var userresponse = this._client.Get<UserResponse>("auth/user");
            return new Me { Name = $"{userresponse.Data.Name} (Balans: {userresponse.Data.Balance} so'm)" };
        }

        public string Send(NotifyMessage message)
        {
            // The phone number loses its outer whitespace, inner spaces and plus signs; for
            // example, " +12 345 678" becomes "12345678".
            var delivery = new { mobile_phone = message.Subscriber.MobilePhone.Trim().Replace(" ", "").Replace("+", ""), message = message.Text, from = this._settings.From, dispatch_id = $"{message.Id}" };

            var response = this._client.PostWithReturn<SendResponse>(delivery, "message/sms/send");
            if (response.Status == "error")
                throw new Exception(response.Message);
            return response.Status;
        }

        public string SendBatch(List<NotifyMessage> messages)
        {
            // The batch-level dispatch_id is the smallest message Id: Ids 7, 3 and 9 give 3. Min
            // throws on an empty list.
            int dispatch_id = messages.Min(m => m.Id);
            var models = messages.Select(m => new { dispatch_id = $"{m.Id}", mobile_phone = m.Subscriber.MobilePhone.Trim().Replace(" ", "").Replace("+", ""), text = m.Text }).ToArray();
            var delivery = new { messages = models, from = this._settings.From, dispatch_id = dispatch_id };

            var response = this._client.PostWithReturn<SendResponse>(delivery, "message/sms/send-batch");
            if (response.Status == "error")
                throw new Exception(response.Message);
            return response.Status;
        }
    }
}
