// Stand-in for a mail server (not a real one): a minimal SMTP server on 127.0.0.1 that accepts any
// AUTH PLAIN or LOGIN and writes each message it receives as a .eml file into a folder.
// This file: the server, usable in-process: new SmtpServer(folder).Start(port) (port 0 = a free one).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace SmtpStandIn
{
    public class SmtpServer : IDisposable
    {
        static int count;
        TcpListener listener;

        public string Folder { get; }

        public SmtpServer(string folder)
        {
            Folder = Path.GetFullPath(folder);
        }

        /// <summary>Listens on 127.0.0.1 and returns the port bound.</summary>
        public int Start(int port)
        {
            Directory.CreateDirectory(Folder);
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Task.Run(Accept);
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        public void Dispose()
        {
            listener?.Stop();
        }

        async Task Accept()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = await listener.AcceptTcpClientAsync();
                }
                catch (Exception)
                {
                    return;     // stopped
                }
                _ = Task.Run(() => Serve(client));
            }
        }

        void Serve(TcpClient client)
        {
            // Latin-1 keeps every byte as it came, so a message is written exactly as received.
            using (client)
            using (var stream = client.GetStream())
            using (var reader = new StreamReader(stream, Encoding.Latin1))
            using (var writer = new StreamWriter(stream, Encoding.Latin1) { NewLine = "\r\n", AutoFlush = true })
            {
                try
                {
                    writer.WriteLine("220 localhost SMTP stand-in");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        string verb = line.Split(' ')[0].ToUpperInvariant();
                        string arg = line.Length > verb.Length ? line.Substring(verb.Length + 1).Trim() : "";
                        switch (verb)
                        {
                            case "EHLO":
                                writer.WriteLine("250-localhost");
                                writer.WriteLine("250 AUTH PLAIN LOGIN");
                                break;
                            case "HELO":
                                writer.WriteLine("250 localhost");
                                break;
                            case "AUTH":
                                string[] parts = arg.Split(' ');
                                if (parts[0].Equals("PLAIN", StringComparison.OrdinalIgnoreCase))
                                {
                                    if (parts.Length < 2)
                                    {
                                        writer.WriteLine("334 ");
                                        reader.ReadLine();
                                    }
                                }
                                else if (parts[0].Equals("LOGIN", StringComparison.OrdinalIgnoreCase))
                                {
                                    if (parts.Length < 2)
                                    {
                                        writer.WriteLine("334 VXNlcm5hbWU6");     // "Username:"
                                        reader.ReadLine();
                                    }
                                    writer.WriteLine("334 UGFzc3dvcmQ6");         // "Password:"
                                    reader.ReadLine();
                                }
                                else
                                {
                                    writer.WriteLine("504 5.5.4 Unrecognized authentication type");
                                    break;
                                }
                                writer.WriteLine("235 2.7.0 Authentication successful");
                                break;
                            // MAIL, RCPT, RSET and NOOP all get 250 in any order, and nothing from
                            // MAIL or RCPT is kept, unlike an SMTP server, which answers 503 to a
                            // RCPT before MAIL and checks the addresses it is given.
                            case "MAIL":
                            case "RCPT":
                            case "RSET":
                            case "NOOP":
                                writer.WriteLine("250 2.0.0 OK");
                                break;
                            // DATA is taken even without a MAIL or RCPT before it, where an SMTP
                            // server answers 503, and the stored text gets no Received trace line
                            // added.
                            case "DATA":
                                writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                                var message = new StringBuilder();
                                while ((line = reader.ReadLine()) != null && line != ".")
                                {
                                    // Dot-unstuffing: a line the client began with an extra "." loses it.
                                    message.Append(line.StartsWith(".") ? line.Substring(1) : line).Append("\r\n");
                                }
                                string name = string.Format("{0:yyyyMMddHHmmssfff}-{1}.eml", DateTime.Now, Interlocked.Increment(ref count));
                                File.WriteAllText(Path.Combine(Folder, name), message.ToString(), Encoding.Latin1);
                                writer.WriteLine("250 2.0.0 OK " + name);
                                break;
                            case "QUIT":
                                writer.WriteLine("221 2.0.0 Bye");
                                return;
                            default:
                                writer.WriteLine("502 5.5.2 Command not implemented");
                                break;
                        }
                    }
                }
                catch (IOException)
                {
                    // the client went away
                }
            }
        }
    }
}
