/*
 * The shell collection shares one ShellFixture. Its constructor starts a database server for this
 * process, rewrites the shell's App.config settings to point at it, and loads them into
 * ShellSettings. Dispose closes the plug-in's connections and then stops the server. Db reseeds
 * and queries that database between tests, and all test classes run one at a time.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Xml;
using PluginInterface;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sto_Order_Sent.Tests {
    // Each run gets its own PostgreSQL database loaded from db/schema.sql and its own SQL Server stand-in;
    // the shell stand-in's settings (Shell/App.config) are pointed at them.
    public class ShellFixture : IDisposable {
        public static readonly string Root = FindRoot();
        /// <summary>
        /// Each process gets a port from 14400 to 14899. For example, process id 12345 gives 12345
        /// % 500 = 345, so port 14745.
        /// </summary>
        readonly int port = 14400 + Process.GetCurrentProcess().Id % 500;

        /// <summary>
        /// The database name also carries the process id, so runs in separate processes use
        /// separate databases.
        /// </summary>
        public static string DbName = "sto_test_" + Process.GetCurrentProcess().Id;

        public ShellFixture() {
            string db = DbName;
            RunDb("up " + db + " " + port);
            NameValueCollection settings = new NameValueCollection();
            XmlDocument config = new XmlDocument();
            config.Load(Path.Combine(Root, "stubs/PluginInterface/Shell/App.config"));
            foreach (XmlElement add in config.SelectNodes("//appSettings/add")) {
                settings[add.GetAttribute("key")] = add.GetAttribute("value").Replace("127.0.0.1,14330", "127.0.0.1," + port).Replace("Initial Catalog=sto;", "Initial Catalog=" + db + ";");
            }
            ShellSettings.Load(settings);
        }

        public void Dispose() {
            // Both plug-in connections are closed before run-db.sh takes the server down.
            FormPlugin.MainConn.Close();
            if (FormPlugin.conn_Orion != null) FormPlugin.conn_Orion.Close();
            RunDb("down " + port);
        }

        static void RunDb(string args) {
            Run("bash", Path.Combine(Root, "stubs/SqlServer/run-db.sh") + " " + args);
        }

        /// <summary>
        /// Any non-zero exit code throws, naming the command and its arguments.
        /// </summary>
        public static void Run(string file, string args) {
            ProcessStartInfo info = new ProcessStartInfo(file, args) { UseShellExecute = false };
            using (Process p = Process.Start(info)) {
                p.WaitForExit();
                if (p.ExitCode != 0) throw new Exception(file + " " + args + " failed");
            }
        }

        static string FindRoot() {
            // Climbs parent directories until one holds Sto_Order_Sent.slnx. TrimEnd('/') stops
            // GetDirectoryName from returning the same directory for a path that ends in a slash.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Sto_Order_Sent.slnx"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }
    }

    /// <summary>
    /// Test classes marked with Collection("shell") share this one fixture instance.
    /// </summary>
    [CollectionDefinition("shell")]
    public class ShellCollection : ICollectionFixture<ShellFixture> {
    }

    // Test data goes in through the same SQL Server connection the plug-in uses.
    public static class Db {
        public static void Reset() {
            // Runs through psql rather than the plug-in's connection. It truncates every table in
            // the public and dbo schemas with restart identity cascade, so generated ids start
            // over for each test.
            ShellFixture.Run("psql", "-q -d " + ShellFixture.DbName + " -c \"do $$ begin execute (select 'truncate ' || string_agg(schemaname || '.' || tablename, ', ') || ' restart identity cascade' from pg_tables where schemaname in ('public', 'dbo')); end $$\"");
        }

        public static void Exec(string sql) {
            // Uses the plug-in's own MainConn, so seeded rows are visible to the module exactly as
            // it reads them.
            using (SqlCommand cmd = new SqlCommand(sql, FormPlugin.MainConn)) {
                cmd.ExecuteNonQuery();
            }
        }

        public static object Scalar(string sql) {
            using (SqlCommand cmd = new SqlCommand(sql, FormPlugin.MainConn)) {
                return cmd.ExecuteScalar();
            }
        }

        public static DataTable Table(string sql) {
            DataTable table = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(sql, FormPlugin.MainConn)) {
                da.Fill(table);
            }
            return table;
        }
    }
}
