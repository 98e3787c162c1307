// Stand-in for SQL Server (not a database): a minimal TDS server for System.Data.SqlClient that runs stored procedures by a generic rule over in-memory tables.
// This file: the TDS 7.4 protocol (PRELOGIN, LOGIN7, RPC, SQL batch, transaction manager, attention), no TLS.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SqlServerStandIn
{
    public class TdsServer : IDisposable
    {
        readonly Database db;
        readonly List<Session> sessions = new List<Session>();
        TcpListener listener;
        volatile bool stopped;
        static long nextTx = 0x100000000L;

        public TdsServer(Database db)
        {
            this.db = db;
        }

        public Database Database
        {
            get { return db; }
        }

        public int Port { get; private set; }

        /// <summary>Listens on 127.0.0.1:port (0 = a free port) and serves on background threads; returns the port bound.</summary>
        public int Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(AcceptLoop) { IsBackground = true, Name = "tds-accept" }.Start();
            return Port;
        }

        void AcceptLoop()
        {
            while (!stopped)
            {
                Socket s;
                try
                {
                    s = listener.AcceptSocket();
                }
                catch (Exception)
                {
                    break;
                }
                s.NoDelay = true;
                var session = new Session(this, s);
                lock (sessions)
                {
                    sessions.Add(session);
                }
                new Thread(session.Run) { IsBackground = true, Name = "tds-session" }.Start();
            }
        }

        public void Dispose()
        {
            stopped = true;
            listener?.Stop();
            lock (sessions)
            {
                foreach (var s in sessions.ToArray())
                {
                    s.Close();
                }
            }
        }

        class Session
        {
            static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // SQL_Latin1_General_CP1_CI_AS, cp1252
            public static readonly Encoding AnsiEncoding;
            readonly TdsServer server;
            readonly Socket socket;
            readonly NetworkStream stream;
            int packetSize = 4096;
            List<Action> undo;          // not null while a transaction is open
            long txId;

            static Session()
            {
                Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
                AnsiEncoding = Encoding.GetEncoding(1252);
            }

            public Session(TdsServer server, Socket socket)
            {
                this.server = server;
                this.socket = socket;
                stream = new NetworkStream(socket, true);
            }

            public void Close()
            {
                try
                {
                    socket.Shutdown(SocketShutdown.Both);
                }
                catch (Exception)
                {
                }
                stream.Dispose();
            }

            public void Run()
            {
                try
                {
                    byte type, status;
                    byte[] msg;
                    while ((msg = ReadMessage(out type, out status)) != null)
                    {
                        if ((status & 0x08) != 0)
                        {
                            Rollback();     // RESETCONNECTION; 0x10 (RESETCONNECTIONSKIPTRAN) keeps the transaction
                        }
                        var w = new TdsWriter();
                        try
                        {
                            switch (type)
                            {
                                case 0x12: PreLogin(w); break;
                                case 0x10: Login(new TdsReader(msg), w); break;
                                case 0x03: Rpc(new TdsReader(msg), w); break;
                                case 0x01: if (!Batch(new TdsReader(msg), w)) continue; break;
                                case 0x0E: TransactionManager(new TdsReader(msg), w); break;
                                case 0x06: w.Done(0xFD, 0x20, 0, 0); break;
                                default: throw new SqlError(50000, "Unsupported TDS message type " + type + ".");
                            }
                        }
                        catch (Exception e) when (!(e is IOException))
                        {
                            w = new TdsWriter();
                            w.Error(e is SqlError ? ((SqlError)e).Number : 50000, e.Message);
                            if (type == 0x03)
                            {
                                w.U8(0x79).I32(0);
                            }
                            w.Done(type == 0x03 ? (byte)0xFE : (byte)0xFD, 0x02, 0, 0);
                        }
                        Send(w.ToArray());
                    }
                }
                catch (Exception)
                {
                    // the client went away
                }
                finally
                {
                    Rollback();
                    Close();
                    lock (server.sessions)
                    {
                        server.sessions.Remove(this);
                    }
                }
            }

            // ---- packets ----

            byte[] ReadMessage(out byte type, out byte firstStatus)
            {
                var body = new MemoryStream();
                var header = new byte[8];
                type = 0;
                firstStatus = 0;
                for (bool first = true; ; first = false)
                {
                    if (!ReadFull(header, 8))
                    {
                        return null;
                    }
                    int len = (header[2] << 8) | header[3];
                    if (len < 8)
                    {
                        throw new IOException("bad packet");
                    }
                    var data = new byte[len - 8];
                    if (!ReadFull(data, data.Length))
                    {
                        return null;
                    }
                    body.Write(data, 0, data.Length);
                    if (first)
                    {
                        type = header[0];
                        firstStatus = header[1];
                    }
                    if ((header[1] & 0x01) != 0)
                    {
                        return body.ToArray();
                    }
                }
            }

            bool ReadFull(byte[] buf, int count)
            {
                int got = 0;
                while (got < count)
                {
                    int n = stream.Read(buf, got, count - got);
                    if (n <= 0)
                    {
                        return false;
                    }
                    got += n;
                }
                return true;
            }

            void Send(byte[] payload)
            {
                int max = packetSize - 8;
                int offset = 0;
                byte id = 1;
                var packet = new byte[packetSize];
                do
                {
                    int n = Math.Min(max, payload.Length - offset);
                    bool last = offset + n >= payload.Length;
                    packet[0] = 0x04;
                    packet[1] = (byte)(last ? 0x01 : 0x00);
                    packet[2] = (byte)((n + 8) >> 8);
                    packet[3] = (byte)(n + 8);
                    packet[4] = 0;
                    // Every session stamps process ID 51 in its packet headers, where SQL Server
                    // gives each connection its own SPID, so sessions here cannot be told apart by
                    // it.
                    packet[5] = 51;
                    packet[6] = id++;
                    packet[7] = 0;
                    Buffer.BlockCopy(payload, offset, packet, 8, n);
                    stream.Write(packet, 0, n + 8);
                    offset += n;
                }
                while (offset < payload.Length);
            }

            // ---- login ----

            void PreLogin(TdsWriter w)
            {
                w.Bytes(new byte[]
                {
                    0x00, 0x00, 0x1A, 0x00, 0x06,  0x01, 0x00, 0x20, 0x00, 0x01,  0x02, 0x00, 0x21, 0x00, 0x01,
                    0x03, 0x00, 0x22, 0x00, 0x00,  0x04, 0x00, 0x22, 0x00, 0x01,  0xFF,
                    0x10, 0x00, 0x03, 0xE8, 0x00, 0x00,   // VERSION 16.0.1000
                    0x02,                                 // ENCRYPTION: NOT_SUP (0x00 would start TLS for the login)
                    0x00,                                 // INSTOPT
                    0x00,                                 // MARS off
                });
            }

            /// <summary>
            /// Any login succeeds: the user name and password in LOGIN7 are never read, where SQL
            /// Server checks them and answers error 18456 on a failure.
            /// </summary>
            void Login(TdsReader r, TdsWriter w)
            {
                r.Pos = 8;
                int requested = (int)r.U32();
                packetSize = requested >= 512 && requested <= 32767 ? requested : 4096;
                r.Pos = 68;
                int dbOffset = r.U16(), dbLength = r.U16();
                string database = Encoding.Unicode.GetString(r.Data, dbOffset, dbLength * 2);
                // Any database name is accepted without checking that it exists, where SQL Server
                // refuses an unknown one with error 4060.
                if (database.Length > 0)
                {
                    w.EnvChange(1, database, "master");
                }
                w.U8(0xE3).U16(8).U8(7).U8(5).Bytes(Collation).U8(0);     // collation: mandatory for SqlClient
                w.EnvChange(4, packetSize.ToString(), "4096");
                var ack = new TdsWriter();
                ack.U8(1).Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }).BVarChar("Microsoft SQL Server").Bytes(new byte[] { 16, 0, 0x03, 0xE8 });
                w.U8(0xAD).U16(ack.Length).Bytes(ack.ToArray());
                w.Done(0xFD, 0, 0, 0);
            }

            // ---- transactions ----

            static long ReadAllHeaders(TdsReader r)
            {
                int start = r.Pos;
                int total = (int)r.U32();
                long tx = 0;
                while (r.Pos < start + total)
                {
                    int hstart = r.Pos;
                    int hlen = (int)r.U32();
                    if (r.U16() == 2)
                    {
                        tx = (long)r.U64();
                    }
                    r.Pos = hstart + hlen;
                }
                r.Pos = start + total;
                return tx;
            }

            void Rollback()
            {
                if (undo != null)
                {
                    lock (server.db.Sync)
                    {
                        for (int i = undo.Count - 1; i >= 0; i--)
                        {
                            undo[i]();
                        }
                    }
                    undo = null;
                }
            }

            void TransactionManager(TdsReader r, TdsWriter w)
            {
                long headerTx = ReadAllHeaders(r);
                int request = r.U16();
                if (request == 5)
                {
                    // A second BEGIN while a transaction is open keeps the same transaction and
                    // log, so one COMMIT or ROLLBACK ends it all; SQL Server counts the nesting
                    // and commits only at the outermost COMMIT.
                    if (undo == null)
                    {
                        // Changes made in the transaction are visible to other sessions at once
                        // and nobody waits on them, whereas SQL Server at its default read
                        // committed level keeps them locked and unseen until commit.
                        undo = new List<Action>();
                        txId = Interlocked.Increment(ref nextTx);
                    }
                    w.U8(0xE3).U16(11).U8(8).U8(8).U64((ulong)txId).U8(0);
                }
                else if (request == 7 || request == 8)
                {
                    if (request == 7)
                    {
                        if (undo == null)
                        {
                            throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                        }
                        undo = null;
                    }
                    // A rollback with no open transaction still succeeds here, where SQL Server
                    // answers error 3903.
                    long id = undo != null || headerTx == 0 ? txId : headerTx;
                    Rollback();
                    w.U8(0xE3).U16(11).U8((byte)(request == 7 ? 9 : 10)).U8(0).U8(8).U64((ulong)id);
                }
                else
                {
                    throw new SqlError(50000, "Transaction manager request " + request + " is not supported by the stand-in.");
                }
                w.Done(0xFD, 0, 0, 0);
            }

            // ---- SQL batch: only health checks and WAITFOR DELAY ----

            bool Batch(TdsReader r, TdsWriter w)
            {
                ReadAllHeaders(r);
                string sql = Encoding.Unicode.GetString(r.Data, r.Pos, r.Data.Length - r.Pos).Trim();
                Match m = Regex.Match(sql, @"^select\s+(-?\d+)\s*;?$", RegexOptions.IgnoreCase);
                if (m.Success)
                {
                    w.U8(0x81).U16(1).U32(0).U16(0x0009).Bytes(new byte[] { 0x26, 4 }).BVarChar("");
                    w.U8(0xD1);
                    // Only a number in int range works: a larger one such as 3000000000 fails
                    // int.Parse and comes back as error 50000, where SQL Server would return it as
                    // a wider numeric type.
                    w.Value(new byte[] { 0x26, 4 }, int.Parse(m.Groups[1].Value));
                    w.Done(0xFD, 0x10, 0xC1, 1);
                    return true;
                }
                m = Regex.Match(sql, @"^waitfor\s+delay\s+'([0-9:.]+)'\s*;?$", RegexOptions.IgnoreCase);
                if (m.Success)
                {
                    DateTime until = DateTime.UtcNow + TimeSpan.Parse(m.Groups[1].Value);
                    while (DateTime.UtcNow < until)
                    {
                        if (socket.Poll(50000, SelectMode.SelectRead))
                        {
                            return false;       // ATTENTION (or close) arrived: drop this reply, the next read answers it
                        }
                    }
                    w.Done(0xFD, 0, 0, 0);
                    return true;
                }
                throw new SqlError(50000, "The SQL Server stand-in runs stored procedures only.");
            }

            // ---- RPC ----

            void Rpc(TdsReader r, TdsWriter w)
            {
                ReadAllHeaders(r);
                int nameLen = r.U16();
                if (nameLen == 0xFFFF)
                {
                    throw new SqlError(50000, "Special procedure " + r.U16() + " (sp_executesql, ...) is not supported by the stand-in.");
                }
                string proc = Encoding.Unicode.GetString(r.Bytes(nameLen * 2));
                r.U16();    // option flags
                var ps = new List<RpcParam>();
                // Reading stops at a batch separator byte, so a further RPC in the same request is
                // neither run nor answered, where SQL Server runs each RPC of the batch in turn.
                while (r.Pos < r.Data.Length && r.Data[r.Pos] != 0xFF && r.Data[r.Pos] != 0x80)
                {
                    ps.Add(r.Param());
                }
                ProcResult res = server.db.Execute(proc, ps, undo);
                if (res.CurCmd != 0)
                {
                    w.Done(0xFF, 0x11, res.CurCmd, res.Affected);
                }
                if (res.Columns != null)
                {
                    var types = new List<byte[]>();
                    w.U8(0x81).U16(res.Columns.Count);
                    for (int i = 0; i < res.Columns.Count; i++)
                    {
                        types.Add(ColumnTypeInfo(res.Types[i], res.Rows, i));
                        w.U32(0).U16(0x0009).Bytes(types[i]).BVarChar(res.Columns[i]);
                    }
                    foreach (var row in res.Rows)
                    {
                        w.U8(0xD1);
                        for (int i = 0; i < row.Length; i++)
                        {
                            w.Value(types[i], row[i]);
                        }
                    }
                    w.Done(0xFF, 0x11, 0xC1, res.Rows.Count);
                }
                // The return status is always 0, where SQL Server sends the value the procedure
                // returns.
                w.U8(0x79).I32(0);      // RETURNSTATUS
                for (int i = 0; i < ps.Count; i++)
                {
                    if (ps[i].Output)
                    {
                        w.U8(0xAC).U16(i).BVarChar("@" + ps[i].Name).U8(1).U32(0).U16(0x0009).Bytes(ps[i].TypeInfo);
                        w.Value(ps[i].TypeInfo, ps[i].OutValue);
                    }
                }
                w.Done(0xFE, 0, 0, 0);      // final: never DONE_MORE here
            }

            static byte[] ColumnTypeInfo(ColType t, List<object[]> rows, int col)
            {
                switch (t)
                {
                    case ColType.Int: return new byte[] { 0x26, 4 };
                    case ColType.BigInt: return new byte[] { 0x26, 8 };
                    case ColType.Bit: return new byte[] { 0x68, 1 };
                    case ColType.Money: return new byte[] { 0x6E, 8 };
                    case ColType.DateTime: return new byte[] { 0x6F, 8 };
                    // A decimal column goes out as decimal(38, s), with s the largest scale among
                    // the rows sent, so 1.5 and 2.25 give scale 2 and an empty result gives scale
                    // 0, where SQL Server sends the scale the column or expression declares.
                    case ColType.Decimal:
                        int scale = 0;
                        foreach (var row in rows)
                        {
                            if (row[col] is decimal)
                            {
                                scale = Math.Max(scale, (decimal.GetBits((decimal)row[col])[3] >> 16) & 0xFF);
                            }
                        }
                        return new byte[] { 0x6A, 17, 38, (byte)scale };
                    default: return new byte[] { 0xA7, 0xFF, 0xFF, 0x09, 0x04, 0xD0, 0x00, 0x34 };
                }
            }
        }

        // ---- byte helpers ----

        class TdsReader
        {
            public byte[] Data;
            public int Pos;

            public TdsReader(byte[] data)
            {
                Data = data;
            }

            public byte U8()
            {
                if (Pos >= Data.Length)
                {
                    throw new SqlError(50000, "Truncated TDS message.");
                }
                return Data[Pos++];
            }

            public int U16() { return U8() | (U8() << 8); }

            public uint U32() { return (uint)(U16() | (U16() << 16)); }

            public ulong U64() { return U32() | ((ulong)U32() << 32); }

            public byte[] Bytes(int n)
            {
                if (Pos + n > Data.Length)
                {
                    throw new SqlError(50000, "Truncated TDS message.");
                }
                var b = new byte[n];
                Buffer.BlockCopy(Data, Pos, b, 0, n);
                Pos += n;
                return b;
            }

            byte[] Plp()
            {
                if (U64() == ulong.MaxValue)
                {
                    return null;
                }
                var ms = new MemoryStream();
                for (uint n = U32(); n != 0; n = U32())
                {
                    ms.Write(Bytes((int)n), 0, (int)n);
                }
                return ms.ToArray();
            }

            /// <summary>One RPC parameter: B_VARCHAR name, status, TYPE_INFO, value.</summary>
            public RpcParam Param()
            {
                var p = new RpcParam();
                p.Name = Encoding.Unicode.GetString(Bytes(U8() * 2)).TrimStart('@');
                p.Output = (U8() & 0x01) != 0;
                int start = Pos;
                byte type = U8();
                int len;
                byte[] b;
                switch (type)
                {
                    case 0x26:  // INTN
                        p.Type = U8() == 8 ? ColType.BigInt : ColType.Int;
                        len = U8();
                        b = Bytes(len);
                        p.Value = len == 0 ? DBNull.Value : len == 8 ? (object)BitConverter.ToInt64(b, 0)
                            : len == 4 ? BitConverter.ToInt32(b, 0) : len == 2 ? BitConverter.ToInt16(b, 0) : (int)b[0];
                        break;
                    case 0x68:  // BITN
                        U8();
                        p.Type = ColType.Bit;
                        len = U8();
                        p.Value = len == 0 ? DBNull.Value : (object)(Bytes(len)[0] != 0);
                        break;
                    case 0x6A:  // DECIMALN
                    case 0x6C:  // NUMERICN (what SqlClient sends for SqlDbType.Decimal)
                        U8();
                        U8();
                        byte scale = U8();
                        p.Type = ColType.Decimal;
                        len = U8();
                        if (len == 0)
                        {
                            p.Value = DBNull.Value;
                            break;
                        }
                        bool positive = U8() == 1;
                        var mag = new BigInteger(Bytes(len - 1), true, false);
                        // Magnitudes over the 96 bits of a .NET decimal, about 28 digits, fail
                        // with 8115 here, though SQL Server's decimal holds up to 38 digits.
                        if (mag.GetBitLength() > 96 || scale > 28)
                        {
                            throw new SqlError(8115, "Arithmetic overflow converting a decimal parameter.");
                        }
                        var bytes = new byte[12];
                        mag.TryWriteBytes(bytes, out _, true, false);
                        p.Value = new decimal(BitConverter.ToInt32(bytes, 0), BitConverter.ToInt32(bytes, 4), BitConverter.ToInt32(bytes, 8), !positive, scale);
                        break;
                    case 0x6E:  // MONEYN
                        U8();
                        p.Type = ColType.Money;
                        len = U8();
                        b = Bytes(len);
                        long money = len == 8 ? ((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4) : len == 4 ? BitConverter.ToInt32(b, 0) : 0;
                        p.Value = len == 0 ? DBNull.Value : (object)(money / 10000m);
                        break;
                    case 0x6F:  // DATETIMN
                        U8();
                        p.Type = ColType.DateTime;
                        len = U8();
                        b = Bytes(len);
                        if (len == 8)
                        {
                            uint ticks = BitConverter.ToUInt32(b, 4);
                            p.Value = new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds((long)(ticks / 0.3 + 0.5));
                        }
                        else
                        {
                            p.Value = len == 0 ? DBNull.Value : (object)new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2));
                        }
                        break;
                    case 0xA7:  // BIGVARCHAR
                    case 0xAF:  // BIGCHAR
                    case 0xE7:  // NVARCHAR
                    case 0xEF:  // NCHAR
                        Encoding enc = type == 0xA7 || type == 0xAF ? Session.AnsiEncoding : Encoding.Unicode;
                        int max = U16();
                        Bytes(5);
                        p.Type = ColType.VarChar;
                        if (max == 0xFFFF)
                        {
                            b = Plp();
                        }
                        else
                        {
                            len = U16();
                            b = len == 0xFFFF ? null : Bytes(len);
                        }
                        p.Value = b == null ? DBNull.Value : (object)enc.GetString(b);
                        break;
                    case 0xF1:  // XML: PLP UTF-16, arrives with a BOM
                        if (U8() != 0)
                        {
                            Bytes(U8() * 2);
                            Bytes(U8() * 2);
                            Bytes(U16() * 2);
                        }
                        p.Type = ColType.VarChar;
                        b = Plp();
                        p.Value = b == null ? DBNull.Value : (object)Encoding.Unicode.GetString(b).TrimStart('\uFEFF');
                        break;
                    // Other types SQL Server takes, such as float, real, date, datetime2,
                    // uniqueidentifier or varbinary, end the call with error 50000 here.
                    default:
                        throw new SqlError(50000, "Parameter @" + p.Name + ": TDS type 0x" + type.ToString("X2") + " is not supported by the stand-in.");
                }
                // TYPE_INFO (kept to re-send in RETURNVALUE): type byte, max length, precision/scale or collation.
                int infoLen = type == 0xA7 || type == 0xAF || type == 0xE7 || type == 0xEF ? 8 : type == 0x6A || type == 0x6C ? 4 : 2;
                p.TypeInfo = new byte[infoLen];
                Buffer.BlockCopy(Data, start, p.TypeInfo, 0, infoLen);
                if (type == 0xF1)
                {
                    p.TypeInfo[1] = 0;  // re-send xml without a schema collection
                }
                return p;
            }
        }

        class TdsWriter
        {
            readonly MemoryStream ms = new MemoryStream();

            public int Length
            {
                get { return (int)ms.Length; }
            }

            public byte[] ToArray()
            {
                return ms.ToArray();
            }

            public TdsWriter U8(byte v)
            {
                ms.WriteByte(v);
                return this;
            }

            public TdsWriter U16(int v) { return U8((byte)v).U8((byte)(v >> 8)); }

            public TdsWriter U32(uint v) { return U16((int)(v & 0xFFFF)).U16((int)(v >> 16)); }

            public TdsWriter I32(int v) { return U32((uint)v); }

            public TdsWriter U64(ulong v) { return U32((uint)v).U32((uint)(v >> 32)); }

            public TdsWriter Bytes(byte[] b)
            {
                ms.Write(b, 0, b.Length);
                return this;
            }

            public TdsWriter BVarChar(string s)
            {
                return U8((byte)s.Length).Bytes(Encoding.Unicode.GetBytes(s));
            }

            public TdsWriter EnvChange(byte type, string newValue, string oldValue)
            {
                var e = new TdsWriter();
                e.U8(type).BVarChar(newValue).BVarChar(oldValue);
                return U8(0xE3).U16(e.Length).Bytes(e.ToArray());
            }

            public TdsWriter Done(byte token, int status, int curCmd, long count)
            {
                return U8(token).U16(status).U16(curCmd).U64((ulong)count);
            }

            public TdsWriter Error(int number, string message)
            {
                var e = new TdsWriter();
                e.I32(number).U8(1).U8(16).U16(message.Length).Bytes(Encoding.Unicode.GetBytes(message));
                e.BVarChar("SqlServerStandIn").BVarChar("").I32(1);
                return U8(0xAA).U16(e.Length).Bytes(e.ToArray());
            }

            TdsWriter Plp(byte[] b)
            {
                if (b == null)
                {
                    return U64(ulong.MaxValue);
                }
                U64((ulong)b.Length);
                if (b.Length > 0)
                {
                    U32((uint)b.Length).Bytes(b);
                }
                return U32(0);
            }

            /// <summary>A value in the form its TYPE_INFO asks for (nullable "N" types only).</summary>
            public TdsWriter Value(byte[] typeInfo, object v)
            {
                bool isNull = v == null || v is DBNull;
                switch (typeInfo[0])
                {
                    case 0x26:
                        if (isNull) return U8(0);
                        long n = Convert.ToInt64(v);
                        U8(typeInfo[1]);
                        if (typeInfo[1] == 8) return U64((ulong)n);
                        if (typeInfo[1] == 4) return I32((int)n);
                        return typeInfo[1] == 2 ? U16((int)n) : U8((byte)n);
                    case 0x68:
                        return isNull ? U8(0) : U8(1).U8((byte)(Convert.ToBoolean(v) ? 1 : 0));
                    case 0x6A:
                    case 0x6C:
                        if (isNull) return U8(0);
                        decimal d = Convert.ToDecimal(v);
                        int scale = typeInfo[3], have = (decimal.GetBits(d)[3] >> 16) & 0xFF;
                        BigInteger mag = Unscaled(d);
                        mag = scale >= have ? mag * BigInteger.Pow(10, scale - have) : BigInteger.Divide(mag + BigInteger.Pow(10, have - scale) / 2, BigInteger.Pow(10, have - scale));
                        var bytes = new byte[16];
                        mag.TryWriteBytes(bytes, out _, true, false);
                        return U8(17).U8((byte)(d < 0 ? 0 : 1)).Bytes(bytes);
                    case 0x6E:
                        if (isNull) return U8(0);
                        long money = (long)Math.Round(Convert.ToDecimal(v) * 10000m);
                        return typeInfo[1] == 4 ? U8(4).I32((int)money) : U8(8).I32((int)(money >> 32)).U32((uint)money);
                    case 0x6F:
                        if (isNull || typeInfo[1] != 8) return U8(0);
                        DateTime dt = (DateTime)v;
                        int days = (int)(dt.Date - new DateTime(1900, 1, 1)).TotalDays;
                        long ticks = (long)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3);
                        if (ticks >= 300L * 86400)
                        {
                            days++;
                            ticks = 0;
                        }
                        return U8(8).I32(days).U32((uint)ticks);
                    case 0xF1:
                        return Plp(isNull ? null : Encoding.Unicode.GetBytes(Convert.ToString(v)));
                    default:
                        Encoding enc = typeInfo[0] == 0xA7 || typeInfo[0] == 0xAF ? Session.AnsiEncoding : Encoding.Unicode;
                        byte[] b = isNull ? null : enc.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
                        if (typeInfo[1] == 0xFF && typeInfo[2] == 0xFF)
                        {
                            return Plp(b);
                        }
                        return b == null ? U16(0xFFFF) : U16(b.Length).Bytes(b);
                }
            }

            static BigInteger Unscaled(decimal d)
            {
                int[] bits = decimal.GetBits(d);
                var b = new byte[12];
                Buffer.BlockCopy(bits, 0, b, 0, 12);
                return new BigInteger(b, true, false);
            }
        }
    }
}
