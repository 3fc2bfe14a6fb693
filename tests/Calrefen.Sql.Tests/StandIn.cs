using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Calrefen.Sql.Tests
{
    /// <summary>The SQL Server stand-in on a free port with a new database file.</summary>
    public sealed class StandIn : IDisposable
    {
        readonly Process server;
        readonly string file = Path.Combine(Path.GetTempPath(), "CalrefenDB-" + Guid.NewGuid().ToString("N") + ".sqlite");
        public readonly string ConnectionString;

        public StandIn()
        {
            int port = FreePort();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../stubs/SqlServer/bin/SqlServer.exe");
            server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + port + " \"" + file + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            server.StandardOutput.ReadLine(); // written once it listens
            ConnectionString = "Server=127.0.0.1," + port + ";Database=CalrefenDB;User ID=calrefen;Password=calrefen;Encrypt=False";
        }

        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public void Dispose()
        {
            server.Kill();
            server.WaitForExit();
            File.Delete(file);
        }
    }
}
