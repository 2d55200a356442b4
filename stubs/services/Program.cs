// Stand-in for the outside web services the code calls: one HttpListener on 127.0.0.1:<port>, one path prefix per
// service, state kept in the data folder given on the command line. Usage: Services.exe <port> <data-folder>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;

namespace Services
{
    public static class Program
    {
        /// <summary>
        /// One line per service: the first path segment of its address → its handler, e.g.
        /// { "tasnif", new TasnifHandler() }, answers http://127.0.0.1:port/tasnif/…
        /// </summary>
        private static readonly Dictionary<string, Handler> Handlers = new Dictionary<string, Handler>(StringComparer.OrdinalIgnoreCase)
        {
            { "didox", new DidoxHandler() },
            { "epos", new EposHandler() },
            { "tasnif", new TasnifHandler() },
            { "sms", new SmsHandler() },
            { "sync", new SyncHandler() },
        };

        public static int Main(string[] args)
        {
            if (args.Length < 2 || !int.TryParse(args[0], out var port))
            {
                Console.Error.WriteLine("usage: Services.exe <port> <data-folder>");
                return 2;
            }
            var dataFolder = Path.GetFullPath(args[1]);
            Directory.CreateDirectory(dataFolder);
            var shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            if (Directory.Exists(shipped))
                foreach (var file in Directory.GetFiles(shipped))
                {
                    var target = Path.Combine(dataFolder, Path.GetFileName(file));
                    if (!File.Exists(target))
                        File.Copy(file, target);
                }

            foreach (var handler in Handlers.Values)
            {
                handler.DataFolder = dataFolder;
                handler.Start();
            }

            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Console.WriteLine($"services ready on http://127.0.0.1:{port}/ ({string.Join(", ", Handlers.Keys.Select(k => "/" + k + "/"))}), data in {dataFolder}");

            while (true)
            {
                var context = listener.GetContext();
                var path = context.Request.Url.AbsolutePath.TrimStart('/');
                var slash = path.IndexOf('/');
                var prefix = slash < 0 ? path : path.Substring(0, slash);
                var call = new Call(context, slash < 0 ? "" : path.Substring(slash + 1));
                try
                {
                    if (Handlers.TryGetValue(prefix, out var handler))
                        handler.Handle(call);
                    if (!call.Answered)
                        call.Reply("{\"error\":\"not found\"}", 404, "application/json");
                    Console.WriteLine($"{context.Request.HttpMethod} {context.Request.Url.PathAndQuery} → {context.Response.StatusCode}");
                }
                catch (Exception ex)
                {
                    Console.WriteLine($"{context.Request.HttpMethod} {context.Request.Url.PathAndQuery} → 500 {ex.Message}");
                    try { call.Reply(ex.Message, 500, "text/plain; charset=utf-8"); } catch { }
                }
            }
        }
    }
}
