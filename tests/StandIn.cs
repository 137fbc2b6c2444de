/*
 * Starts an external database server process for tests, on a given or free port, with a new
 * temporary data folder seeded from SQL scripts. It blocks until the process prints a line
 * beginning with ready, and disposing kills it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace TorleLix.Tests
{
    /// <summary>
    /// Test helper: starts the SQL Server stand-in (stubs/SqlServer) with a fresh database file
    /// and the given scripts, and stops it when disposed.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        /// <summary>
        /// Found by walking up from the test binaries' folder to the first ancestor holding a stubs
        /// directory; the server DLL and script paths are resolved against it.
        /// </summary>
        public static readonly string Root = FindRoot();
        public readonly int Port;
        readonly Process process;

        public StandIn(int port, string database, params string[] scripts)
        {
            // Port 0 means pick one: a loopback listener bound to port 0 gets a free port from the
            // OS, which is read back and released before the server is told to use it.
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Port = port;
            var data = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
            var args = $"\"{Path.Combine(Root, "stubs/SqlServer/bin/Release/net10.0/SqlServer.dll")}\" --port {port} --data \"{data}\" --db {database} --fresh";
            foreach (var script in scripts) args += $" \"{Path.Combine(Root, script)}\"";
            process = Process.Start(new ProcessStartInfo("dotnet", args) { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false });
            // ReadLine blocks until the server writes its first line; null means stdout closed, so
            // a failed start shows up here with stderr in the exception.
            var line = process.StandardOutput.ReadLine();
            if (line == null || !line.StartsWith("ready")) throw new Exception("stand-in did not start: " + process.StandardError.ReadToEnd());
        }

        static string FindRoot()
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }

        public void Dispose()
        {
            // WaitForExit after Kill makes Dispose return only once the process has ended.
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
        }
    }
}
