// Stand-in for SQL Server (not a database): a minimal TDS server for System.Data.SqlClient that runs stored procedures by a generic rule over in-memory tables.
// This file: the command line, `dotnet run --project stubs/SqlServer -- [port] [seed.json]`.
using System;
using System.IO;
using System.Threading;

namespace SqlServerStandIn
{
    internal static class Program
    {
        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 14330;
            var db = new Database();
            if (args.Length > 1)
            {
                if (!File.Exists(args[1]))
                {
                    Console.Error.WriteLine("Seed file not found: " + args[1]);
                    return 1;
                }
                db.Seed(File.ReadAllText(args[1]));
            }
            var server = new TdsServer(db);
            int bound = server.Start(port);
            Console.WriteLine("SqlServer stand-in listening on 127.0.0.1:" + bound);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
