using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Calrefen.Tests
{
    /// <summary>
    /// A stand-in server of stubs/ (SqlServer, Sites, Diyanet) started on a free port of this
    /// machine with its data path, stopped on Dispose.
    /// </summary>
    public class StandInServer : IDisposable
    {
        public readonly int Port = FreePort();
        readonly Process server;

        public StandInServer(string name, string data)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../stubs/" + name + "/bin/" + name + ".exe");
            server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + Port + " \"" + data + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            server.StandardOutput.ReadLine(); // written once it listens
        }

        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public virtual void Dispose()
        {
            server.Kill();
            server.WaitForExit();
        }
    }
}
