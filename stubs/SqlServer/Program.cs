// A stand-in for SQL Server written for this project, because SQL Server can't be had here:
// it speaks TDS and keeps the data in SQLite. This file reads the command line, runs the
// script files and then serves TDS clients on 127.0.0.1.
//
//   SqlServer.dll [--port N] [--data DIR] [--db NAME] [--fresh] [script.sql ...]
using System.Net;
using System.Net.Sockets;

namespace SqlServerStandIn;

static class Program
{
    static int Main(string[] args)
    {
        int port = 1433;
        string data = "sqlserver-data", db = "TorleLix";
        bool fresh = false;
        var scripts = new List<string>();
        for (int i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "--port" when i + 1 < args.Length: port = int.Parse(args[++i]); break;
                case "--data" when i + 1 < args.Length: data = args[++i]; break;
                case "--db" when i + 1 < args.Length: db = args[++i]; break;
                case "--fresh": fresh = true; break;
                default:
                    if (args[i].StartsWith("--"))
                    {
                        Console.Error.WriteLine("usage: SqlServer [--port N] [--data DIR] [--db NAME] [--fresh] [script.sql ...]");
                        return 2;
                    }
                    scripts.Add(args[i]);
                    break;
            }
        }
        Database.DataDir = data;
        Directory.CreateDirectory(data);
        try
        {
            if (fresh) Database.DeleteFiles(db);
            foreach (var file in scripts)
            {
                var session = new Session(db, new NullSink());
                var batches = Lexer.SplitBatches(File.ReadAllText(file));
                for (int b = 0; b < batches.Count; b++)
                {
                    try { lock (Database.Gate) session.ExecuteBatch(batches[b].Text); }
                    catch (TsqlError e)
                    {
                        Console.Error.WriteLine($"{file}:{batches[b].Line + Math.Max(e.Line, 1) - 1}: Msg {e.Number}{(e.Proc != null ? ", procedure " + e.Proc : "")}: {e.Message}");
                        return 1;
                    }
                }
                lock (Database.Gate) session.Reset();
            }
        }
        catch (Exception e) when (e is IOException or TsqlError or UnauthorizedAccessException)
        {
            Console.Error.WriteLine(e.Message);
            return 1;
        }

        // Only the loopback address is bound, so clients on other hosts cannot connect, unlike SQL
        // Server with TCP enabled, which by default listens on all addresses.
        var listener = new TcpListener(IPAddress.Loopback, port);
        try { listener.Start(); }
        catch (SocketException e)
        {
            Console.Error.WriteLine("cannot listen on 127.0.0.1:" + port + ": " + e.Message);
            return 1;
        }
        Console.Out.WriteLine("ready on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
        Console.Out.Flush();
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            new Thread(new TdsConnection(client).Run) { IsBackground = true }.Start();
        }
    }
}
