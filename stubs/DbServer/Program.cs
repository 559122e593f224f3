// Stand-in for the database servers (SQL Server, InterSystems Caché) that the library talks to:
// it speaks TDS on a loopback port and runs every statement on SQLite. Not a product.
// Usage: dotnet DbServer.dll --port N [--parent PID] --db NAME=schema.sql[,rows.sql] [--db NAME2=schema2.sql ...]
// With --parent it ends when that process ends.
using System.Net;
using System.Net.Sockets;

namespace DbServer;

public static class Program
{
    public static int Main(string[] args)
    {
        int port = 0;
        var databases = new Dictionary<string, Database>(StringComparer.OrdinalIgnoreCase);
        string dir = Path.Combine(Path.GetTempPath(), "dbserver-" + Environment.ProcessId);
        Directory.CreateDirectory(dir);
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            if (args[i] == "--port") port = int.Parse(args[i + 1]);
            else if (args[i] == "--parent") WatchParent(int.Parse(args[i + 1]));
            else if (args[i] == "--db")
            {
                string[] nameScript = args[i + 1].Split('=', 2);
                string script = nameScript.Length > 1 ? string.Join("\nGO\n", nameScript[1].Split(',').Select(File.ReadAllText)) : "";
                databases[nameScript[0]] = new Database(nameScript[0], Path.Combine(dir, nameScript[0] + ".db"), script);
            }
        }
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("listening on port " + ((IPEndPoint)listener.LocalEndpoint).Port);
        AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { Directory.Delete(dir, true); } catch (IOException) { } };
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => new TdsSession(client, databases).Run()) { IsBackground = true }.Start();
        }
    }

    static void WatchParent(int pid)
    {
        var parent = System.Diagnostics.Process.GetProcessById(pid);
        new Thread(() => { parent.WaitForExit(); Environment.Exit(0); }) { IsBackground = true }.Start();
    }
}
