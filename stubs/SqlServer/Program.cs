// Stand-in for Microsoft SQL Server: the CalrefenDB server that 001 Calrefen Pasaport reaches through
// Winform.ini [Ayarlar] ConnectionString (DataManager). A small TDS 7.4 server bound to 127.0.0.1 that
// speaks as much of the protocol as Mono's System.Data.SqlClient needs: PRELOGIN (encryption not
// supported), LOGIN7 (any user name and password), SQL batches and RPC sp_executesql. The rows live in
// SQLite (Mono.Data.Sqlite): each statement is translated only as far as DataManager's statements need
// (the [CalrefenDB].[dbo]. prefix, TOP n) and run there; SQLite's errors go back as TDS ERROR tokens.
// At start it runs the schema script CalrefenDB.sql (001_ZenreTec/Database, copied beside the exe).
// Usage: mono SqlServer.exe [port, default 11433] [database file, default CalrefenDB.sqlite beside the exe]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    static class Program
    {
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
        static readonly DateTime Epoch = new DateTime(1900, 1, 1);
        static SqliteConnection db;
        static string dbName = "master";

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 11433;
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string file = args.Length > 1 ? args[1] : Path.Combine(dir, "CalrefenDB.sqlite");
            db = new SqliteConnection("Data Source=" + file);
            db.Open();
            string script = Regex.Replace(File.ReadAllText(Path.Combine(dir, "CalrefenDB.sql")), "--.*$", "", RegexOptions.Multiline);
            foreach (string batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                Match m = Regex.Match(batch, @"^\s*CREATE\s+DATABASE\s+\[?(\w+)\]?", RegexOptions.IgnoreCase);
                if (m.Success)
                    dbName = m.Groups[1].Value;
                else if (batch.Trim() != "" && !Regex.IsMatch(batch, @"^\s*USE\b", RegexOptions.IgnoreCase))
                    using (var cmd = new SqliteCommand(Translate(batch), db))
                        cmd.ExecuteNonQuery();
            }
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in: database " + dbName + " on 127.0.0.1," + port + ", rows in " + file);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        /// <summary>T-SQL to SQLite, only as far as the schema script and DataManager's statements need.</summary>
        static string Translate(string sql)
        {
            // Only the [dbo] prefix, an IDENTITY(1,1) primary key, CREATE TABLE and a leading
            // SELECT TOP n are rewritten; any other T-SQL reaches SQLite unchanged and fails there
            // if SQLite's syntax differs.
            sql = Regex.Replace(sql, @"(\[" + dbName + @"\]\.)?\[dbo\]\.", "", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bint\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)\s+NOT\s+NULL\s+PRIMARY\s+KEY", "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"^\s*CREATE\s+TABLE\b", "CREATE TABLE IF NOT EXISTS", RegexOptions.IgnoreCase);
            Match top = Regex.Match(sql, @"^\s*SELECT\s+TOP\s*\(?\s*(\d+)\s*\)?\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            return top.Success ? "SELECT " + top.Groups[2].Value.TrimEnd(' ', ';', '\r', '\n') + " LIMIT " + top.Groups[1].Value : sql;
        }

        static void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream s = client.GetStream())
            {
                int packetSize = 4096;
                byte type;
                byte[] msg;
                while ((msg = ReadMessage(s, out type)) != null)
                {
                    var o = new MemoryStream();
                    var w = new BinaryWriter(o);
                    int size = packetSize;
                    switch (type)
                    {
                        case 0x12: PreLogin(w); break;
                        case 0x10: packetSize = Login(msg, w); break;
                        case 0x01: Execute(w, Encoding.Unicode.GetString(msg, BitConverter.ToInt32(msg, 0), msg.Length - BitConverter.ToInt32(msg, 0)), new List<SqliteParameter>(), false); break;
                        case 0x03: Rpc(msg, w); break;
                        // An attention gets a DONE with the attention bit; nothing is cancelled
                        // here, since each request is answered in full before the next message is
                        // read.
                        case 0x06: Done(w, 0xFD, 0x20, 0, 0); break; // attention: acknowledged
                        default: Error(w, "Unsupported TDS packet type " + type); Done(w, 0xFD, 0x02, 0, 0); break;
                    }
                    Send(s, o.ToArray(), size);
                    if (packetSize < 0)
                        return;
                }
            }
        }

        static byte[] ReadMessage(Stream s, out byte type)
        {
            var body = new MemoryStream();
            var h = new byte[8];
            do
            {
                type = 0;
                if (!ReadFull(s, h, 8))
                    return null;
                type = h[0];
                var b = new byte[(h[2] << 8 | h[3]) - 8];
                if (!ReadFull(s, b, b.Length))
                    return null;
                body.Write(b, 0, b.Length);
            } while ((h[1] & 1) == 0);
            return body.ToArray();
        }

        static bool ReadFull(Stream s, byte[] b, int n)
        {
            for (int got = 0, r; got < n; got += r)
                if ((r = s.Read(b, got, n - got)) <= 0)
                    return false;
            return true;
        }

        static void Send(Stream s, byte[] data, int packetSize)
        {
            byte id = 1;
            int off = 0;
            do
            {
                int n = Math.Min(packetSize - 8, data.Length - off);
                bool last = off + n == data.Length;
                s.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0x33, id++, 0 }, 0, 8);
                s.Write(data, off, n);
                off += n;
            } while (off < data.Length);
        }

        static void PreLogin(BinaryWriter w)
        {
            // VERSION 11.0, ENCRYPTION 2 (not supported), INSTOPT 0, THREADID (empty), MARS 0.
            w.Write(new byte[] { 0, 0, 26, 0, 6, 1, 0, 32, 0, 1, 2, 0, 33, 0, 1, 3, 0, 34, 0, 0, 4, 0, 34, 0, 1, 0xFF,
                11, 0, 0, 0, 0, 0, 2, 0, 0 });
        }

        /// <summary>LOGIN7: answers LOGINACK, the database, collation and packet size; returns the packet size (-1: refused).</summary>
        static int Login(byte[] msg, BinaryWriter w)
        {
            // The client's requested packet size is taken as sent, with no range check, and every
            // later reply is split by it.
            int packetSize = BitConverter.ToInt32(msg, 8);
            string database = Encoding.Unicode.GetString(msg, BitConverter.ToUInt16(msg, 68), BitConverter.ToUInt16(msg, 70) * 2);
            // User name and password are not read. A login without a database still lands in the
            // script's database, where SQL Server would use the login's default database.
            if (database != "" && !database.Equals(dbName, StringComparison.OrdinalIgnoreCase))
            {
                Error(w, "Cannot open database \"" + database + "\" requested by the login. The login failed.", 4060);
                Done(w, 0xFD, 0x02, 0, 0);
                return -1;
            }
            Token(w, 0xE3, b => { b.Write((byte)1); BVarChar(b, dbName); BVarChar(b, "master"); });
            Token(w, 0xE3, b => { b.Write((byte)7); b.Write((byte)5); b.Write(Collation); b.Write((byte)0); });
            Token(w, 0xAD, b => { b.Write((byte)1); b.Write(new byte[] { 0x74, 0, 0, 4 }); BVarChar(b, "Microsoft SQL Server"); b.Write(new byte[] { 11, 0, 0, 0 }); });
            Token(w, 0xE3, b => { b.Write((byte)4); BVarChar(b, packetSize.ToString()); BVarChar(b, "4096"); });
            Done(w, 0xFD, 0, 0, 0);
            return packetSize;
        }

        /// <summary>RPC: sp_executesql (@stmt, @params, then the named parameters).</summary>
        static void Rpc(byte[] msg, BinaryWriter w)
        {
            var r = new BinaryReader(new MemoryStream(msg));
            r.ReadBytes(r.ReadInt32() - 4);
            ushort nameLength = r.ReadUInt16();
            string proc = nameLength == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "") : Encoding.Unicode.GetString(r.ReadBytes(nameLength * 2));
            r.ReadUInt16();
            var values = new List<SqliteParameter>();
            try
            {
                while (r.BaseStream.Position < msg.Length)
                {
                    string name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
                    byte status = r.ReadByte();
                    object value = ReadValue(r);
                    if ((status & 0x02) == 0) // a parameter sent as "default" counts as not supplied
                        values.Add(new SqliteParameter(name, value ?? DBNull.Value));
                }
                // Only sp_executesql is served, and only with at least a statement parameter; any
                // other procedure call is refused with an error.
                if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || values.Count == 0)
                    throw new NotSupportedException("Could not find stored procedure '" + proc + "'.");
            }
            catch (Exception ex) when (ex is NotSupportedException || ex is EndOfStreamException)
            {
                Error(w, ex.Message);
                Done(w, 0xFE, 0x02, 0, 0);
                return;
            }
            string sql = (string)values[0].Value;
            values.RemoveRange(0, Math.Min(2, values.Count));
            Execute(w, sql, values, true);
        }

        static object ReadValue(BinaryReader r)
        {
            byte type = r.ReadByte();
            switch (type)
            {
                case 0xE7: // NVARCHAR
                case 0xEF: // NCHAR
                    ushort max = r.ReadUInt16();
                    r.ReadBytes(5);
                    if (max != 0xFFFF)
                    {
                        ushort length = r.ReadUInt16();
                        return length == 0xFFFF ? null : Encoding.Unicode.GetString(r.ReadBytes(length));
                    }
                    if (r.ReadUInt64() == ulong.MaxValue) // nvarchar(max): chunks
                        return null;
                    var text = new MemoryStream();
                    for (int chunk; (chunk = r.ReadInt32()) > 0; )
                        text.Write(r.ReadBytes(chunk), 0, chunk);
                    return Encoding.Unicode.GetString(text.ToArray());
                case 0x26: // INTN
                case 0x6F: // DATETIMN
                    r.ReadByte();
                    byte n = r.ReadByte();
                    return n == 0 ? null : type == 0x6F ? ToDateTime(r) : n == 8 ? r.ReadInt64() : n == 4 ? r.ReadInt32() : n == 2 ? r.ReadInt16() : (object)r.ReadByte();
                case 0x38: return r.ReadInt32(); // INT
                case 0x3D: return ToDateTime(r); // DATETIME
                // Any other parameter type ends the RPC with an error, where SQL Server would
                // accept it.
                default: throw new NotSupportedException("Parameter type 0x" + type.ToString("X2") + " is not supported by this stand-in.");
            }
        }

        static DateTime ToDateTime(BinaryReader r)
        {
            int days = r.ReadInt32();
            return Epoch.AddDays(days).AddMilliseconds(Math.Round(r.ReadUInt32() * 10 / 3.0));
        }

        /// <summary>Runs one statement in SQLite and writes its result (COLMETADATA, ROW, DONE) or its error.</summary>
        static void Execute(BinaryWriter w, string sql, List<SqliteParameter> parameters, bool rpc)
        {
            var o = new MemoryStream();
            var t = new BinaryWriter(o);
            ushort curCmd = 0;
            long count;
            try
            {
                // All connections share this one SQLite connection, so their statements run one at
                // a time in a single session rather than in a session each as on SQL Server.
                lock (db)
                    using (var cmd = new SqliteCommand(Translate(sql), db))
                    {
                        cmd.Parameters.AddRange(parameters.ToArray());
                        using (SqliteDataReader r = cmd.ExecuteReader())
                        {
                            count = r.FieldCount > 0 ? WriteResult(t, r) : 0;
                            curCmd = (ushort)(r.FieldCount > 0 ? 0xC1 : 0);
                            r.Close();
                            if (curCmd == 0)
                                count = r.RecordsAffected;
                        }
                    }
            }
            catch (Exception ex)
            {
                Error(w, ex.Message);
                Done(w, (byte)(rpc ? 0xFE : 0xFD), 0x02, 0, 0);
                return;
            }
            w.Write(o.ToArray());
            if (!rpc)
            {
                Done(w, 0xFD, 0x10, curCmd, count);
                return;
            }
            Done(w, 0xFF, 0x11, curCmd, count);
            w.Write((byte)0x79); // RETURNSTATUS 0
            w.Write(0);
            Done(w, 0xFE, 0, 0, 0);
        }

        /// <summary>COLMETADATA and ROW tokens: int, bigint, datetime and nvarchar columns; returns the row count.</summary>
        static long WriteResult(BinaryWriter w, SqliteDataReader r)
        {
            var kinds = new char[r.FieldCount];
            w.Write((byte)0x81);
            w.Write((ushort)r.FieldCount);
            for (int i = 0; i < r.FieldCount; i++)
            {
                string declared = (r.GetDataTypeName(i) ?? "").ToLowerInvariant();
                // Result columns are narrowed to four TDS types by SQLite's declared type; for
                // example, COUNT(*) has no declared type and comes back as a long, so it is sent
                // as bigint.
                kinds[i] = declared.Contains("date") ? 'd' : declared == "bigint" || (declared == "" && r.GetFieldType(i) == typeof(long)) ? 'l' : declared.Contains("int") ? 'i' : 's';
                w.Write(0);
                w.Write((ushort)0x09); // nullable, updatability unknown (as SQL Server sends for a SELECT)
                if (kinds[i] == 's')
                {
                    w.Write((byte)0xE7);
                    w.Write((ushort)8000);
                    w.Write(Collation);
                }
                else
                    w.Write(new byte[] { (byte)(kinds[i] == 'd' ? 0x6F : 0x26), (byte)(kinds[i] == 'i' ? 4 : 8) });
                BVarChar(w, r.GetName(i));
            }
            long rows = 0;
            for (; r.Read(); rows++)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < r.FieldCount; i++)
                {
                    object v = r.GetValue(i);
                    if (kinds[i] == 's')
                    {
                        byte[] b = v is DBNull ? null : Encoding.Unicode.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                        // Text longer than 8000 bytes (4000 UTF-16 code units) is cut off here
                        // rather than sent in full.
                        w.Write((ushort)(b == null ? 0xFFFF : Math.Min(b.Length, 8000)));
                        if (b != null)
                            w.Write(b, 0, Math.Min(b.Length, 8000));
                    }
                    else if (v is DBNull)
                        w.Write((byte)0);
                    else if (kinds[i] == 'd')
                    {
                        DateTime d = Convert.ToDateTime(v, CultureInfo.InvariantCulture);
                        w.Write((byte)8);
                        w.Write((d.Date - Epoch).Days);
                        w.Write((uint)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3));
                    }
                    else if (kinds[i] == 'i')
                    {
                        w.Write((byte)4);
                        w.Write(Convert.ToInt32(v));
                    }
                    else
                    {
                        w.Write((byte)8);
                        w.Write(Convert.ToInt64(v));
                    }
                }
            }
            return rows;
        }

        static void Token(BinaryWriter w, byte token, Action<BinaryWriter> body)
        {
            var o = new MemoryStream();
            body(new BinaryWriter(o));
            w.Write(token);
            w.Write((ushort)o.Length);
            w.Write(o.ToArray());
        }

        static void BVarChar(BinaryWriter w, string s)
        {
            w.Write((byte)s.Length);
            w.Write(Encoding.Unicode.GetBytes(s));
        }

        /// <summary>
        /// Errors carry number 50000 unless given one, so SQLite's failures can't be told apart by
        /// number as SQL Server's errors can.
        /// </summary>
        static void Error(BinaryWriter w, string message, int number = 50000)
        {
            Token(w, 0xAA, b =>
            {
                b.Write(number);
                b.Write((byte)1);  // state
                b.Write((byte)16); // class: the client throws SqlException
                b.Write((ushort)message.Length);
                b.Write(Encoding.Unicode.GetBytes(message));
                BVarChar(b, "SqlServer stand-in");
                BVarChar(b, "");
                b.Write(1);
            });
        }

        static void Done(BinaryWriter w, byte token, ushort status, ushort curCmd, long count)
        {
            w.Write(token);
            w.Write(status);
            w.Write(curCmd);
            w.Write(count);
        }
    }
}
