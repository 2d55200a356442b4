/*
 * Runs stubs/sqlserver/start.sh as a child process once for the Database collection and waits for
 * its ready line. It then creates the catalog from dboDataContext's mapping. The free port is
 * found by binding a loopback listener to port 0 and releasing it. The constructor throws if the
 * script exits or two minutes pass without the ready line. Dispose stops the process and removes
 * its data folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace TelneVik.Tests.Infrastructure
{
    // Starts the SQL Server stand-in (stubs/sqlserver/start.sh) once per run on a free port with a temporary data
    // folder and creates the catalog. Tests using it go in [Collection("Database")].
    public class SqlServerFixture : IDisposable
    {
        /// <summary>
        /// The catalog named in ConnectionString and created at the end of the constructor.
        /// </summary>
        public const string Catalog = "TelneVik";

        private readonly Process _process;

        // Data Source=127.0.0.1,<port>;Initial Catalog=TelneVik;… as the connection wizard writes it
        public string ConnectionString { get; }

        public string DataFolder { get; }

        public SqlServerFixture()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            // ConnectRetryCount=0 turns off SqlClient's connection retries.
            ConnectionString = $"Data Source=127.0.0.1,{port};Initial Catalog={Catalog};UID=sa;PWD=sa;ConnectRetryCount=0;";
            // A per-run folder passed to the script as its second argument; Dispose deletes it.
            DataFolder = Path.Combine(Path.GetTempPath(), "telnevik-sqlserver-" + Guid.NewGuid().ToString("N"));

            var root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries' folder to the first folder holding the script. If
            // no folder up to the root holds it, GetDirectoryName returns null and Path.Combine
            // throws.
            while (!File.Exists(Path.Combine(root, "stubs", "sqlserver", "start.sh")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));

            var ready = new ManualResetEventSlim();
            _process = new Process
            {
                StartInfo = new ProcessStartInfo("sh", $"\"{Path.Combine(root, "stubs", "sqlserver", "start.sh")}\" {port} \"{DataFolder}\"")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true
                }
            };
            // Output is read asynchronously, and the first line starting with the ready text
            // releases the wait below.
            _process.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.StartsWith("SQL Server stand-in ready")) ready.Set(); };
            // Error output is read and dropped so that a full pipe never blocks the process.
            _process.ErrorDataReceived += (s, e) => { };
            _process.Start();
            _process.BeginOutputReadLine();
            _process.BeginErrorReadLine();
            var deadline = DateTime.Now.AddMinutes(2);
            // Waits in half-second steps, so an exited process or the passed deadline is noticed
            // without waiting for the event.
            while (!ready.Wait(500))
                if (_process.HasExited || DateTime.Now > deadline)
                    throw new InvalidOperationException("stubs/sqlserver did not start");

            // The catalog comes from the data layer's own mapping, as the connection wizard's "add database" does.
            using (var db = new TelneVik.Data.dboDataContext(ConnectionString))
                db.CreateDatabase();
        }

        /// <summary>
        /// Kills the process only if it is still running and waits up to five seconds. An
        /// IOException from a folder still in use is ignored.
        /// </summary>
        public void Dispose()
        {
            if (!_process.HasExited)
                _process.Kill();
            _process.WaitForExit(5000);
            try { Directory.Delete(DataFolder, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<SqlServerFixture>
    {
    }
}
