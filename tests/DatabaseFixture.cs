/*
 * Starts a database server process under mono for the test run, on a free loopback port, with a
 * fresh database file built from jiedaidata.sql. It then writes Config.ini so the application code
 * connects to that server, and waits until the port accepts connections. Through
 * DatabaseCollection, xUnit creates one instance for all classes marked [Collection("Database")]
 * and runs them one after another. Dispose stops the process and deletes the database file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace jiedaiSystem.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in on a free loopback port with a new database made from the
    /// shipped schema, and writes Config.ini beside the tests (Application.StartupPath) pointing at it.
    /// </summary>
    public class DatabaseFixture : IDisposable
    {
        /// <summary>
        /// Set once, the first time the class is used. It is null if no parent folder holds
        /// jiedaiSystem.slnx.
        /// </summary>
        public static readonly string Root = FindRoot();
        public int Port { get; private set; }
        public string DbFile { get; private set; }
        private readonly Process server;

        public DatabaseFixture()
        {
            Port = FreePort();
            DbFile = Path.Combine(Path.GetTempPath(), "jiedai_test_" + Guid.NewGuid().ToString("N") + ".db");
            // The arguments are the server program, the port, the database file and the schema
            // script, in that order.
            server = Process.Start(new ProcessStartInfo("mono",
                string.Format("\"{0}\" {1} \"{2}\" \"{3}\"", Path.Combine(Root, "out", "SqlServer.exe"), Port, DbFile,
                    Path.Combine(Root, "003_DataUsing", "sql", "jiedaidata.sql")))
            { UseShellExecute = false });
            // Adds the connection settings and the Borrow and Lend labels that CommDefine reads.
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.ini"),
                "[ServerIP]\nServerIP=127.0.0.1\n[ServerPort]\nServerPort=" + Port +
                "\n[DataBase]\nDataBase=jiedaidata\n[DBUser]\nDBUser=sa\n[DBPassword]\nDBPassword=sa\n[Borrow]\nBorrow=投资\n[Lend]\nLend=融资\n");
            // Polls up to 600 times, 100 ms apart, so about 60 s. It returns on the first
            // connection that succeeds.
            for (int i = 0; i < 600; i++)
            {
                try
                {
                    using (var c = new TcpClient()) { c.Connect(IPAddress.Loopback, Port); return; }
                }
                catch (SocketException) { Thread.Sleep(100); }
            }
            throw new InvalidOperationException("the SQL Server stand-in did not start");
        }

        private static int FreePort()
        {
            // Port 0 makes the system choose an unused port. The listener is stopped so the server
            // can bind that port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (dir != null && !File.Exists(Path.Combine(dir, "jiedaiSystem.slnx")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        public void Dispose()
        {
            // HasExited and Kill can throw InvalidOperationException when the process has already
            // gone. That case is ignored.
            try { if (!server.HasExited) server.Kill(); } catch (InvalidOperationException) { }
            // An IOException while deleting the database file is ignored.
            try { File.Delete(DbFile); } catch (IOException) { }
        }
    }

    /// <summary>
    /// Ties the collection name to the shared database, so tests in this collection never run in
    /// parallel.
    /// </summary>
    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
    {
    }
}
