using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace TelneVik.Tests.Infrastructure
{
    // Starts the web-service stand-in (stubs/services/start.sh) once per run on a free port with a temporary data
    // folder, and points the code's address settings at it. Tests using it go in [Collection("Services")].
    public class ServicesFixture : IDisposable
    {
        private readonly Process _process;

        // http://127.0.0.1:<port>/ ; a service answers under its prefix, e.g. Url + "tasnif"
        public string Url { get; }

        public string DataFolder { get; }

        public ServicesFixture()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            Url = $"http://127.0.0.1:{port}/";
            DataFolder = Path.Combine(Path.GetTempPath(), "telnevik-services-" + Guid.NewGuid().ToString("N"));

            var root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "stubs", "services", "start.sh")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));

            var ready = new ManualResetEventSlim();
            _process = new Process
            {
                StartInfo = new ProcessStartInfo("sh", $"\"{Path.Combine(root, "stubs", "services", "start.sh")}\" {port} \"{DataFolder}\"")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true
                }
            };
            // the stand-in writes a line per call: keep reading so it never blocks
            _process.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.StartsWith("services ready")) ready.Set(); };
            _process.ErrorDataReceived += (s, e) => { };
            _process.Start();
            _process.BeginOutputReadLine();
            _process.BeginErrorReadLine();
            var deadline = DateTime.Now.AddMinutes(2);
            while (!ready.Wait(500))
                if (_process.HasExited || DateTime.Now > deadline)
                    throw new InvalidOperationException("stubs/services did not start");

            Environment.SetEnvironmentVariable("TELNEVIK_TASNIF_URL", Url + "tasnif");
            Environment.SetEnvironmentVariable("TELNEVIK_SMS_URL", Url + "sms");
        }

        public void Dispose()
        {
            if (!_process.HasExited)
                _process.Kill();
            _process.WaitForExit(5000);
            try { Directory.Delete(DataFolder, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("Services")]
    public class ServicesCollection : ICollectionFixture<ServicesFixture>
    {
    }
}
