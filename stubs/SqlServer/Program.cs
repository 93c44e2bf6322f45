// Stand-in for Microsoft SQL Server: a TDS server on 127.0.0.1 that keeps its one database in a SQLite file.
// Usage: SqlServer.exe <port> <dbfile> [<schema.sql>]
// When <dbfile> does not exist and a schema is given, the database is made by running the schema's batches
// (separated by lines that say GO) through the same T-SQL path as the clients' SQL.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: SqlServer.exe <port> <dbfile> [<schema.sql>]");
                return 2;
            }
            int port = int.Parse(args[0]);
            string dbFile = Path.GetFullPath(args[1]);
            Functions.Register();
            if (!File.Exists(dbFile) && args.Length > 2 && !CreateDatabase(dbFile, args[2])) return 1;

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port + ", database " + dbFile);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                client.NoDelay = true;
                new Thread(new TdsConnection(client, dbFile).Run) { IsBackground = true }.Start();
            }
        }

        static bool CreateDatabase(string dbFile, string schemaFile)
        {
            string[] batches = Regex.Split(File.ReadAllText(schemaFile), @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
            using (var session = new Session(dbFile))
                foreach (var batch in batches)
                    foreach (var r in session.Execute(batch, null))
                        if (r.Error != null)
                        {
                            Console.Error.WriteLine(schemaFile + ": Msg " + r.Error.Number + ": " + r.Error.Message + "\nin batch:\n" + batch.Trim());
                            session.Dispose();
                            File.Delete(dbFile);
                            return false;
                        }
            return true;
        }
    }
}
