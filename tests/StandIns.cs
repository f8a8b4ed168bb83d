using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Newtonsoft.Json.Linq;
using Xunit;

// Global is static: the tests take turns with it.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JalviNo.eShop.CloudVIpService.Tests
{
    /// <summary>
    /// Starts the stand-ins of stubs/ on free loopback ports.
    /// </summary>
    public static class StandIns
    {
        public const string MerchantId = "100001";
        public const string Key = "JvCloudVipKey016";
        public const string Offset = "JvCloudVipIv0016";

        /// <summary>
        /// The test assembly's folder (tests/bin/Debug/net48), seen through the runner's shadow copy.
        /// </summary>
        public static readonly string Folder = Path.GetDirectoryName(new Uri(typeof(StandIns).Assembly.CodeBase).LocalPath);

        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Starts a stand-in and waits for its "listening on" line.
        /// </summary>
        public static Process Start(string fileName, string arguments)
        {
            Process process = Process.Start(new ProcessStartInfo(fileName, arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            string line = process.StandardOutput.ReadLine();
            if (line == null || !line.StartsWith("listening on"))
            {
                throw new InvalidOperationException(fileName + " did not start: " + line);
            }
            return process;
        }

        public static string ErrorLog()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt");
            return File.Exists(path) ? File.ReadAllText(path) : string.Empty;
        }
    }

    /// <summary>
    /// The cloud member service stand-in for merchant 100001, its members kept in a temporary file.
    /// </summary>
    public class CloudFixture : IDisposable
    {
        private readonly Process process;
        private readonly string membersFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
        private readonly int port = StandIns.FreePort();

        public CloudFixture()
        {
            process = StandIns.Start(Path.Combine(StandIns.Folder, "CloudVipServer.exe"),
                string.Join(" ", port, StandIns.MerchantId, StandIns.Key, StandIns.Offset, membersFile));
        }

        /// <summary>
        /// Sets Global the way a caller does.
        /// </summary>
        public void Apply()
        {
            Global.MerchantId = StandIns.MerchantId;
            Global.PrivateSecretKey = StandIns.Key;
            Global.PrivateSecretOffset = StandIns.Offset;
            Global.DomainUrls[DomainUrl.CloudUri] = "http://127.0.0.1:" + port + "/";
        }

        /// <summary>
        /// The member the stand-in holds for the card, or null.
        /// </summary>
        public JObject Member(string cardNo)
        {
            return File.Exists(membersFile) ? JObject.Parse(File.ReadAllText(membersFile))[cardNo] as JObject : null;
        }

        public void Dispose()
        {
            process.Kill();
            File.Delete(membersFile);
        }
    }

    /// <summary>
    /// The SQL Server stand-in on a new SQLite file made from src/sql/schema.sql.
    /// </summary>
    public class DatabaseFixture : IDisposable
    {
        private readonly Process process;
        private readonly string databaseFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        public readonly string ConnectionString;

        public DatabaseFixture()
        {
            int port = StandIns.FreePort();
            string script = Path.GetFullPath(Path.Combine(StandIns.Folder, "..", "..", "..", "..", "stubs", "sqlserver", "tds_server.py"));
            process = StandIns.Start("python3", string.Format("-u \"{0}\" {1} \"{2}\"", script, port, databaseFile));
            ConnectionString = "127.0.0.1;" + port + ";store";
        }

        /// <summary>
        /// Points Global at the store database, direct (not through the API server).
        /// </summary>
        public void Apply()
        {
            Global.ConnectionString = ConnectionString;
            Global.DBUser = "sa";
            Global.DBPassword = "store";
            Global.IsApi = false;
        }

        public virtual void Dispose()
        {
            process.Kill();
            File.Delete(databaseFile);
        }
    }
}
