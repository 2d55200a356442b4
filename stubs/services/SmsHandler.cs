// Stand-in for the SMS gateway that 008_TelneVikNotify calls (EzkizNotifier): answers under /sms/
// (TELNEVIK_SMS_URL = http://127.0.0.1:<port>/sms). Logs in against the account in data/sms.json, hands out Bearer
// tokens, and appends every SMS sent to sms.log in the data folder, one line each: phone<TAB>text (line breaks as \n).
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json.Linq;

namespace Services
{
    public class SmsHandler : Handler
    {
        private JObject _account;
        private decimal _balance;
        private readonly HashSet<string> _tokens = new HashSet<string>();

        public override void Start()
        {
            _account = JObject.Parse(File.ReadAllText(DataFile("sms.json")));
            _balance = (decimal)_account["balance"];
        }

        public override void Handle(Call call)
        {
            if (call.Path == "auth/login")
            {
                var login = call.Json;
                // a wrong login gets a message and no token, which the client turns into its error
                if ((string)login?["email"] != (string)_account["email"] || (string)login?["password"] != (string)_account["password"])
                {
                    call.Reply(new { message = "Неверный логин или пароль" });
                    return;
                }
                var token = Guid.NewGuid().ToString("N");
                _tokens.Add(token);
                call.Reply(new { message = "token_generated", data = new { token }, token_type = "bearer" });
                return;
            }

            var authorization = call.Header("Authorization") ?? "";
            if (!authorization.StartsWith("Bearer ") || !_tokens.Contains(authorization.Substring(7)))
            {
                call.Reply(new { status = "error", message = "Unauthenticated" }, 401);
                return;
            }

            switch (call.Path)
            {
                case "auth/user":
                    call.Reply(new { data = new { name = (string)_account["name"], balance = _balance, uz_price = (decimal)_account["price"] } });
                    break;
                case "message/sms/send":
                    Log((string)call.Json["mobile_phone"], (string)call.Json["message"]);
                    call.Reply(new { id = Guid.NewGuid(), status = "waiting", message = "Waiting for SMS provider" });
                    break;
                case "message/sms/send-batch":
                    foreach (var message in call.Json["messages"])
                        Log((string)message["mobile_phone"], (string)message["text"]);
                    call.Reply(new { id = Guid.NewGuid(), status = "waiting", message = "Waiting for SMS provider" });
                    break;
            }
        }

        private void Log(string phone, string text)
        {
            File.AppendAllText(DataFile("sms.log"), phone + "\t" + (text ?? "").Replace("\r", "").Replace("\n", "\\n") + "\n");
            _balance -= (decimal)_account["price"];
        }
    }
}
