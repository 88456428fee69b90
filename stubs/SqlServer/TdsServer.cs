// Stand-in for SQL Server (a database server this machine has not): a TDS listener on 127.0.0.1
// that answers exactly what MELVALIA's DataBaseAccess sends through System.Data.SqlClient —
// PRELOGIN (no encryption), LOGIN7 (SQL login; the catalog must exist), the SQL batches
// `select * from <t>`, `delete from <t>`, SqlBulkCopy's metadata batch (`select @@trancount;
// SET FMTONLY ON select * from <t> SET FMTONLY OFF exec ..sp_tablecollations_100 N'…'`),
// `insert bulk <t> (…)` and the BulkLoad rows that follow it. Any other request gets an error.
// Rows live in TableStore. Start: mono SqlServer.exe <schema file> <data folder> [<port>]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SqlServer
{
    public sealed class TdsServer : IDisposable
    {
        private readonly TcpListener listener;
        private readonly TableStore store;

        /// <summary>The port listened on (port 0 at start picks a free one).</summary>
        public int Port { get; }

        public TdsServer(TableStore store, int port)
        {
            this.store = store;
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: SqlServer.exe <schema file> <data folder> [<port>]");
                return 2;
            }
            var server = new TdsServer(new TableStore(args[0], args[1]), args.Length > 2 ? int.Parse(args[2]) : 1433);
            Console.WriteLine("listening on 127.0.0.1," + server.Port);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        public void Dispose()
        {
            listener.Stop();
        }

        private void Accept()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                new Thread(() => new Session(client, store).Run()) { IsBackground = true }.Start();
            }
        }
    }

    /// <summary>One client connection.</summary>
    internal sealed class Session
    {
        private const byte PRELOGIN = 0x12, LOGIN7 = 0x10, SQLBATCH = 0x01, BULKLOAD = 0x07, ATTENTION = 0x06, REPLY = 0x04;
        private const ushort DONE_MORE = 0x01, DONE_ERROR = 0x02, DONE_COUNT = 0x10, DONE_ATTN = 0x20;
        private const ushort CMD_SELECT = 0xC1, CMD_DELETE = 0xC4, CMD_INSERT = 0xC3;
        private const int VARCHAR_BYTES = 8000;
        // Japanese_CI_AS: LCID 0x0411, ignore case, kana and width; sort id 0
        private static readonly byte[] Collation = { 0x11, 0x04, 0xD0, 0x00, 0x00 };

        private readonly TcpClient client;
        private readonly NetworkStream stream;
        private readonly TableStore store;
        private int packetSize = 4096;
        private string catalog = "";
        private string bulkTable;

        public Session(TcpClient client, TableStore store)
        {
            this.client = client;
            this.store = store;
            stream = client.GetStream();
        }

        public void Run()
        {
            try
            {
                byte type;
                byte[] data;
                while (Receive(out type, out data))
                {
                    if (type == PRELOGIN) Send(Prelogin());
                    else if (type == LOGIN7)
                    {
                        if (!Login(data)) return;
                    }
                    else if (type == SQLBATCH) Send(Batch(Encoding.Unicode.GetString(data, BitConverter.ToInt32(data, 0), data.Length - BitConverter.ToInt32(data, 0)).Trim()));
                    else if (type == BULKLOAD) Send(BulkLoad(data));
                    else if (type == ATTENTION) Send(new Tokens().Done(DONE_ATTN, 0, 0)); // SqlBulkCopy cancels when it cleans up
                    else Send(Error(new Tokens(), 40000, "request type " + type + " is not served by this stand-in", 0));
                }
            }
            catch (IOException) { }
            finally { client.Close(); }
        }

        private bool Receive(out byte type, out byte[] data)
        {
            type = 0;
            var message = new MemoryStream();
            var header = new byte[8];
            while (true)
            {
                if (!ReadFully(header, 8))
                {
                    data = null;
                    return false;
                }
                type = header[0];
                var body = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadFully(body, body.Length)) throw new IOException("connection closed inside a packet");
                message.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) break;
            }
            data = message.ToArray();
            return true;
        }

        private bool ReadFully(byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0) return false;
                read += n;
            }
            return true;
        }

        private void Send(Tokens tokens)
        {
            byte[] data = tokens.ToArray();
            int chunk = packetSize - 8;
            byte id = 1;
            for (int pos = 0; pos < data.Length || pos == 0; pos += chunk)
            {
                int n = Math.Min(chunk, data.Length - pos);
                bool last = pos + n >= data.Length;
                int length = n + 8;
                stream.Write(new byte[] { REPLY, (byte)(last ? 1 : 0), (byte)(length >> 8), (byte)length, 0, 0, id++, 0 }, 0, 8);
                stream.Write(data, pos, n);
                if (last) break;
            }
        }

        private static Tokens Prelogin()
        {
            // options VERSION, ENCRYPTION (2 = not supported), INSTOPT, THREADID, MARS; then their data
            var t = new Tokens();
            byte[][] values = { new byte[] { 11, 0, 0x0C, 0x38, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            int offset = values.Length * 5 + 1;
            for (int i = 0; i < values.Length; i++)
            {
                t.Byte((byte)i).Byte((byte)(offset >> 8)).Byte((byte)offset).Byte(0).Byte((byte)values[i].Length);
                offset += values[i].Length;
            }
            t.Byte(0xFF);
            foreach (byte[] v in values) t.Bytes(v);
            return t;
        }

        private bool Login(byte[] data)
        {
            packetSize = Math.Max(512, Math.Min(32767, BitConverter.ToInt32(data, 8)));
            catalog = Encoding.Unicode.GetString(data, BitConverter.ToUInt16(data, 68), BitConverter.ToUInt16(data, 70) * 2);
            var t = new Tokens();
            if (!store.CatalogExists(catalog))
            {
                string user = Encoding.Unicode.GetString(data, BitConverter.ToUInt16(data, 40), BitConverter.ToUInt16(data, 42) * 2);
                ErrorToken(t, 4060, 11, "Cannot open database \"" + catalog + "\" requested by the login. The login failed.");
                Send(Error(t, 18456, "Login failed for user '" + user + "'.", 0));
                return false;
            }
            t.EnvChange(1, Tokens.BVarChar(catalog), Tokens.BVarChar("master"));
            t.EnvChange(7, new byte[] { 5 }.Concat(Collation).ToArray(), new byte[] { 0 });
            t.EnvChange(4, Tokens.BVarChar(packetSize.ToString()), Tokens.BVarChar("4096"));
            byte[] name = Tokens.BVarChar("Microsoft SQL Server");
            t.Byte(0xAD).UShort(1 + 4 + name.Length + 4).Byte(1).Bytes(new byte[] { 0x74, 0, 0, 4 }).Bytes(name).Bytes(new byte[] { 11, 0, 0x0C, 0x38 });
            t.Done(0, 0, 0);
            Send(t);
            return true;
        }

        private Tokens Batch(string sql)
        {
            var t = new Tokens();
            Match m = Regex.Match(sql, @"^select @@trancount; SET FMTONLY ON select \* from (.+?) SET FMTONLY OFF exec .*sp_tablecollations_100 N'[^']*'$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (m.Success)
            {
                string[] columns = Columns(t, m.Groups[1].Value, CMD_SELECT);
                if (columns == null) return t;
                // @@trancount
                t.Byte(0x81).UShort(1).UInt(0).UShort(0).Byte(0x38).Byte(0);
                t.Byte(0xD1).UInt(0);
                t.Done(DONE_MORE | DONE_COUNT, CMD_SELECT, 1);
                // the table's columns, no rows
                t.ColumnsOf(columns, VARCHAR_BYTES, Collation);
                t.Done(DONE_MORE, CMD_SELECT, 0);
                // sp_tablecollations_100: colid, name, tds_collation_100, collation_name
                t.Byte(0x81).UShort(4);
                t.UInt(0).UShort(0).Byte(0x38).Byte(0);
                foreach (string n in new[] { "name", "tds_collation_100", "collation_name" })
                {
                    t.UInt(0).UShort(1).Byte(0xE7).UShort(256).Bytes(Collation).Bytes(Tokens.BVarChar(n));
                }
                for (int i = 0; i < columns.Length; i++)
                {
                    t.Byte(0xD1).UInt((uint)(i + 1)).NVarChar(columns[i]).NVarChar(null).NVarChar("Japanese_CI_AS");
                }
                t.Done(DONE_COUNT, CMD_SELECT, columns.Length);
                return t;
            }
            m = Regex.Match(sql, @"^select \* from (.+)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (m.Success)
            {
                string table = Name(m.Groups[1].Value);
                string[] columns = Columns(t, table, CMD_SELECT);
                if (columns == null) return t;
                List<string[]> rows = store.Read(catalog, table);
                t.ColumnsOf(columns, VARCHAR_BYTES, Collation);
                foreach (string[] row in rows)
                {
                    t.Byte(0xD1);
                    foreach (string v in row) t.NVarChar(v);
                }
                t.Done(DONE_COUNT, CMD_SELECT, rows.Count);
                return t;
            }
            m = Regex.Match(sql, @"^delete from (.+)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (m.Success)
            {
                string table = Name(m.Groups[1].Value);
                if (Columns(t, table, CMD_DELETE) == null) return t;
                t.Done(DONE_COUNT, CMD_DELETE, store.Delete(catalog, table));
                return t;
            }
            m = Regex.Match(sql, @"^insert bulk (.+?) \(", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (m.Success)
            {
                bulkTable = Name(m.Groups[1].Value);
                if (Columns(t, bulkTable, CMD_INSERT) == null) return t;
                t.Done(0, 0, 0);
                return t;
            }
            return Error(t, 40000, "statement not served by this stand-in: " + sql, 0);
        }

        /// <summary>The BulkLoad message: the client's column metadata, its rows, DONE.</summary>
        private Tokens BulkLoad(byte[] data)
        {
            var t = new Tokens();
            if (bulkTable == null) return Error(t, 4817, "BulkLoad without insert bulk", CMD_INSERT);
            int pos = 0;
            var names = new List<string>();
            var rows = new List<string[]>();
            while (pos < data.Length)
            {
                byte token = data[pos++];
                if (token == 0x81)
                {
                    int count = BitConverter.ToUInt16(data, pos);
                    pos += 2;
                    for (int i = 0; i < count; i++)
                    {
                        pos += 6; // user type, flags
                        byte type = data[pos++];
                        if (type != 0xE7) return Error(t, 4816, "column type " + type + " is not served by this stand-in", CMD_INSERT);
                        pos += 2 + 5; // max length, collation
                        names.Add(Encoding.Unicode.GetString(data, pos + 1, data[pos] * 2));
                        pos += 1 + data[pos] * 2;
                    }
                }
                else if (token == 0xD1)
                {
                    var row = new string[names.Count];
                    for (int i = 0; i < names.Count; i++)
                    {
                        int length = BitConverter.ToUInt16(data, pos);
                        pos += 2;
                        if (length == 0xFFFF) continue;
                        row[i] = Encoding.Unicode.GetString(data, pos, length);
                        pos += length;
                    }
                    rows.Add(row);
                }
                else break; // DONE
            }
            store.Append(catalog, bulkTable, names.ToArray(), rows);
            bulkTable = null;
            t.Done(DONE_COUNT, CMD_INSERT, rows.Count);
            return t;
        }

        private string[] Columns(Tokens t, string table, ushort command)
        {
            string[] columns = store.Columns(Name(table));
            if (columns == null) Error(t, 208, "Invalid object name '" + Name(table) + "'.", command);
            return columns;
        }

        private static string Name(string name)
        {
            return name.Trim().Trim('[', ']');
        }

        private static Tokens Error(Tokens t, int number, string message, ushort command)
        {
            return ErrorToken(t, number, 16, message).Done(DONE_ERROR, command, 0);
        }

        private static Tokens ErrorToken(Tokens t, int number, byte severity, string message)
        {
            t.Byte(0xAA);
            byte[] text = Encoding.Unicode.GetBytes(message);
            byte[] server = Tokens.BVarChar("127.0.0.1");
            t.UShort(4 + 1 + 1 + 2 + text.Length + server.Length + 1 + 4);
            return t.UInt((uint)number).Byte(1).Byte(severity).UShort(message.Length).Bytes(text).Bytes(server).Byte(0).UInt(1);
        }
    }

    /// <summary>A TDS token stream being written (little-endian).</summary>
    internal sealed class Tokens
    {
        private readonly MemoryStream buffer = new MemoryStream();

        public byte[] ToArray() { return buffer.ToArray(); }

        public Tokens Byte(byte b) { buffer.WriteByte(b); return this; }

        public Tokens Bytes(byte[] b) { buffer.Write(b, 0, b.Length); return this; }

        public Tokens UShort(int v) { return Bytes(BitConverter.GetBytes((ushort)v)); }

        public Tokens UInt(uint v) { return Bytes(BitConverter.GetBytes(v)); }

        public Tokens NVarChar(string v)
        {
            if (v == null) return UShort(0xFFFF);
            byte[] b = Encoding.Unicode.GetBytes(v);
            return UShort(b.Length).Bytes(b);
        }

        public static byte[] BVarChar(string v)
        {
            return new[] { (byte)v.Length }.Concat(Encoding.Unicode.GetBytes(v)).ToArray();
        }

        public Tokens EnvChange(byte type, byte[] newValue, byte[] oldValue)
        {
            return Byte(0xE3).UShort(1 + newValue.Length + oldValue.Length).Byte(type).Bytes(newValue).Bytes(oldValue);
        }

        /// <summary>COLMETADATA of nullable, updatable nvarchar columns.</summary>
        public Tokens ColumnsOf(string[] columns, int maxBytes, byte[] collation)
        {
            Byte(0x81).UShort(columns.Length);
            foreach (string c in columns)
            {
                UInt(0).UShort(0x0005).Byte(0xE7).UShort(maxBytes).Bytes(collation).Bytes(BVarChar(c));
            }
            return this;
        }

        public Tokens Done(ushort status, ushort command, long rows)
        {
            return Byte(0xFD).UShort(status).UShort(command).Bytes(BitConverter.GetBytes(rows));
        }
    }
}
