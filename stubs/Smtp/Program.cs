// Stand-in for a mail server (not a real one): a minimal SMTP server on 127.0.0.1 that accepts any
// AUTH PLAIN or LOGIN and writes each message it receives as a .eml file into a folder.
// This file: the command line, `dotnet run --project stubs/Smtp -- [port] [folder]`.
using System;
using System.Threading;

namespace SmtpStandIn
{
    internal static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 2525;
            string folder = args.Length > 1 ? args[1] : "mail";
            var server = new SmtpServer(folder);
            int bound = server.Start(port);
            Console.WriteLine("Smtp stand-in listening on 127.0.0.1:" + bound + ", messages in " + server.Folder);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
