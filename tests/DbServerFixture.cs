/*
 * Starts one database server process for the whole test run and gives tests its payroll connection
 * string or an opened clinic connection. PayrollConnectionString and OpenClinic call Ensure, which
 * forces the Lazy so that Start runs once. Start finds the newest built DbServer.dll under the
 * repository root, runs it with dotnet on the configured port, and blocks until the first output
 * line says it is listening. The child gets this process's id, and it is killed when the AppDomain
 * unloads.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace DbAccess.Tests
{
    // Starts the database stand-in (stubs/DbServer) once for the test run, on the port the settings name.
    public static class DbServerFixture
    {
        /// <summary>
        /// The Lazy built from a factory is thread-safe, so tests that run in parallel share one
        /// process. If Start throws, the exception is cached and every later Ensure throws it
        /// again.
        /// </summary>
        static readonly Lazy<string> started = new Lazy<string>(Start);

        public static string PayrollConnectionString
        {
            get { Ensure(); return ConfigurationManager.ConnectionStrings["DBAccess.Properties.Settings.DaraiHoghooghConnectionString"].ConnectionString; }
        }

        public static void Ensure() => _ = started.Value;

        // A WMLIB.DB.DBEC opened on the clinic database, under the ja-JP culture the clinic classes run in.
        public static WMLIB.DB.DBEC OpenClinic()
        {
            Ensure();
            // This sets the culture on the calling thread only, and it does so before the DBEC is
            // constructed.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("ja-JP");
            var db = new WMLIB.DB.DBEC();
            // A null from DbOpen counts as a failed open.
            if (db.DbOpen() == null) throw new InvalidOperationException("the clinic database did not open");
            return db;
        }

        public static string Root
        {
            get
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!Directory.Exists(Path.Combine(dir.FullName, "stubs"))) dir = dir.Parent;
                return dir.FullName;
            }
        }

        static string Start()
        {
            string root = Root;
            // Several build configurations can each leave a DbServer.dll, so the one written last
            // wins. First throws if none was built.
            string server = Directory.GetFiles(Path.Combine(root, "stubs", "DbServer", "bin"), "DbServer.dll", SearchOption.AllDirectories)
                .OrderByDescending(File.GetLastWriteTimeUtc).First();
            string port = ConfigurationManager.AppSettings["DbServerPort"];
            var info = new ProcessStartInfo("dotnet",
                $"\"{server}\" --port {port} --parent {Process.GetCurrentProcess().Id} --db payroll=\"{root}/db/payroll.sql\" --db clinic=\"{root}/db/clinic.sql\"")
            { UseShellExecute = false, RedirectStandardOutput = true };
            Process process = Process.Start(info);
            // ReadLine blocks until the server prints its first line. A null means its output
            // closed before it printed anything.
            string line = process.StandardOutput.ReadLine();
            if (line == null || !line.StartsWith("listening")) throw new InvalidOperationException("the database stand-in did not start");
            // Kill throws InvalidOperationException when the process has already exited, and that
            // case is ignored.
            AppDomain.CurrentDomain.DomainUnload += (s, e) => { try { process.Kill(); } catch (InvalidOperationException) { } };
            return line;
        }
    }
}
