// Stand-in for one SQL Server client connection: login, batches, RPC and transactions run on one PostgreSQL connection, written for this project.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

namespace SqlServer {
    /// <summary>
    /// The database name from the login record picks the PostgreSQL connection. The user name and
    /// password in that record are never read, unlike SQL Server, which authenticates the login.
    /// </summary>
    public class TdsSession {
        readonly TcpClient client;
        readonly string pgTemplate;
        Stream stream;
        NpgsqlConnection pg;
        NpgsqlTransaction tran;
        int packetSize = 4096;
        long tranId;

        public TdsSession(TcpClient client, string pgTemplate) {
            this.client = client;
            this.pgTemplate = pgTemplate;
        }

        public void Run() {
            try {
                stream = client.GetStream();
                while (true) {
                    byte type;
                    byte[] msg = Receive(out type);
                    if (msg == null) break;
                    var w = new TdsWriter();
                    switch (type) {
                        case 0x12: PreLogin(w); break;
                        case 0x10: Login(msg, w); break;
                        case 0x01: Batch(msg, w); break;
                        case 0x03: Rpc(msg, w); break;
                        case 0x0E: Transaction(msg, w); break;
                        // An attention gets a DONE with the attention flag and nothing is
                        // cancelled, because every request here has already run to its end. SQL
                        // Server would cancel the request still running.
                        case 0x06: w.Done(0xFD, 0x20, 0, 0); break;
                        default: w.Error(50000, 16, "unsupported TDS message type " + type).Done(0xFD, 2, 0, 0); break;
                    }
                    TdsWriter.Send(stream, 0x04, w.Buf.ToArray(), packetSize);
                }
            } catch (IOException) {
            } catch (Exception ex) {
                Console.Error.WriteLine(ex);
            } finally {
                if (pg != null) pg.Dispose();
                client.Close();
            }
        }

        byte[] Receive(out byte type) {
            type = 0;
            var ms = new MemoryStream();
            while (true) {
                byte[] header = ReadExact(8);
                if (header == null) return null;
                type = header[0];
                byte[] body = ReadExact(((header[2] << 8) | header[3]) - 8);
                if (body == null) return null;
                ms.Write(body, 0, body.Length);
                if ((header[1] & 1) != 0) return ms.ToArray();
            }
        }

        byte[] ReadExact(int n) {
            var b = new byte[n];
            int got = 0;
            while (got < n) {
                int r = stream.Read(b, got, n - got);
                if (r <= 0) return null;
                got += r;
            }
            return b;
        }

        void PreLogin(TdsWriter w) {
            // options VERSION, ENCRYPTION (NOT_SUP), INSTOPT, THREADID, MARS, then their data
            byte[][] data = { new byte[] { 12, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            int offset = data.Length * 5 + 1;
            for (int i = 0; i < data.Length; i++) {
                w.U8(i).U8(offset >> 8).U8(offset).U8(0).U8(data[i].Length);
                offset += data[i].Length;
            }
            w.U8(0xFF);
            foreach (byte[] d in data) w.Bytes(d);
        }

        void Login(byte[] msg, TdsWriter w) {
            int requested = BitConverter.ToInt32(msg, 8);
            int off = BitConverter.ToUInt16(msg, 68), len = BitConverter.ToUInt16(msg, 70);
            string database = Encoding.Unicode.GetString(msg, off, len * 2);
            try {
                pg = new NpgsqlConnection(string.Format(pgTemplate, database));
                pg.Open();
            } catch (Exception ex) {
                w.Error(4060, 11, "Cannot open database \"" + database + "\": " + Message(ex)).Done(0xFD, 2, 0, 0);
                return;
            }
            w.EnvChange(1, database, "master");
            w.EnvChangeBytes(7, TdsWriter.Collation, new byte[0]);
            w.Token(0xAD, t => t.U8(1).Bytes(new byte[] { 0x74, 0, 0, 4 }).BVarChar("Microsoft SQL Server").Bytes(new byte[] { 12, 0, 0x07, 0xD0 }));
            int size = requested >= 512 && requested <= 32767 ? requested : 4096;
            w.EnvChange(4, size.ToString(), packetSize.ToString());
            w.Done(0xFD, 0, 0, 0);
            packetSize = size;
        }

        void Batch(byte[] msg, TdsWriter w) {
            var r = new TdsReader(msg, 0);
            r.SkipAllHeaders();
            string sql = Encoding.Unicode.GetString(msg, r.Pos, msg.Length - r.Pos);
            Execute(sql, null, null, w, false);
        }

        void Rpc(byte[] msg, TdsWriter w) {
            var r = new TdsReader(msg, 0);
            r.SkipAllHeaders();
            while (!r.AtEnd) {
                ushort nameLen = r.U16();
                string name = nameLen == 0xFFFF ? "#" + r.U16() : r.Unicode(nameLen);
                r.U16(); // option flags
                var prms = new List<RpcParam>();
                while (!r.AtEnd && r.Data[r.Pos] != 0x80 && r.Data[r.Pos] != 0xFF && r.Data[r.Pos] != 0xFE) prms.Add(r.Param());
                if (name == "#10" || name.ToLowerInvariant().EndsWith("sp_executesql")) {
                    string stmt = (string)prms[0].Value;
                    Execute(stmt, null, prms.Skip(2).ToList(), w, true);
                } else {
                    prms = prms.Where(p => (p.Status & 1) == 0 || p.Value != DBNull.Value).ToList();
                    Execute(null, Dialect.RpcCall(name, prms.Select(p => p.Name)), prms, w, true);
                }
                if (!r.AtEnd) r.U8();
            }
        }

        void Transaction(byte[] msg, TdsWriter w) {
            var r = new TdsReader(msg, 0);
            r.SkipAllHeaders();
            ushort request = r.U16();
            byte[] none = new byte[0];
            try {
                // Only begin (5), commit (7) and rollback (8) are handled. Any other request, such
                // as a save point, gets a bare DONE and does nothing, where SQL Server carries it
                // out.
                if (request == 5) {
                    tran = pg.BeginTransaction();
                    w.EnvChangeBytes(8, BitConverter.GetBytes(++tranId), none);
                } else if (request == 7 || request == 8) {
                    if (tran != null) {
                        if (request == 7) tran.Commit(); else tran.Rollback();
                        tran.Dispose();
                        tran = null;
                    }
                    w.EnvChangeBytes(request == 7 ? 9 : 10, none, BitConverter.GetBytes(tranId));
                }
                w.Done(0xFD, 0, 0, 0);
            } catch (Exception ex) {
                w.Error(50000, 16, Message(ex)).Done(0xFD, 2, 0, 0);
            }
        }

        // Runs a batch (or one RPC call) and writes its result sets; stops at the first error.
        void Execute(string sql, Statement call, List<RpcParam> prms, TdsWriter w, bool rpc) {
            prms = prms ?? new List<RpcParam>();
            int doneToken = rpc ? 0xFF : 0xFD;
            long lastDone = -1;
            try {
                List<Statement> statements = call != null ? new List<Statement> { call } : Dialect.Translate(sql);
                foreach (Statement st in statements) {
                    Console.WriteLine(st.Sql);
                    using (var cmd = new NpgsqlCommand(st.Sql, pg, tran)) {
                        foreach (RpcParam p in prms) {
                            if (!Regex.IsMatch(st.Sql, "@" + Regex.Escape(p.Name) + @"\b")) continue;
                            if (st.IsCall) cmd.Parameters.Add(new NpgsqlParameter(p.Name, NpgsqlDbType.Unknown) { Value = p.Value == DBNull.Value ? DBNull.Value : p.Text() });
                            else cmd.Parameters.Add(new NpgsqlParameter(p.Name, p.Type) { Value = p.Value });
                        }
                        using (NpgsqlDataReader reader = cmd.ExecuteReader()) {
                            do {
                                long rows = ResultSet(reader, w);
                                bool select = reader.FieldCount > 0;
                                int curCmd = select ? 0xC1 : CurCmd(st.Sql);
                                if (!select) rows = reader.RecordsAffected;
                                lastDone = w.Buf.Length;
                                w.Done(doneToken, rows >= 0 ? 0x11 : 0x01, curCmd, Math.Max(rows, 0));
                            } while (reader.NextResult());
                        }
                    }
                }
            } catch (Exception ex) {
                Console.WriteLine("error: " + Message(ex));
                // Every failure goes out as error 50000, severity 16, with PostgreSQL's message
                // text. SQL Server gives each error its own number and state.
                w.Error(50000, 16, Message(ex)).Done(rpc ? 0xFE : 0xFD, 2, 0, 0);
                return;
            }
            if (rpc) {
                // Every RPC ends with return status 0 and sends no output parameter values, unlike
                // SQL Server, which returns the procedure's status and its output parameters.
                w.U8(0x79).U32(0);
                w.Done(0xFE, 0, 0, 0);
            } else if (lastDone >= 0) {
                byte[] b = w.Buf.GetBuffer();
                b[lastDone + 1] &= 0xFE;
            } else {
                w.Done(0xFD, 0, 0, 0);
            }
        }

        static int CurCmd(string sql) {
            string first = sql.TrimStart().Split(' ', '\t', '\r', '\n')[0].ToLowerInvariant();
            return first == "insert" ? 0xC3 : first == "update" ? 0xC5 : first == "delete" ? 0xC4 : 0;
        }

        static string Message(Exception ex) {
            return ex is PostgresException pe ? pe.MessageText : ex.Message;
        }

        enum Kind { Int, Dec, Flt, Bit, Date, Str }

        class Col {
            public string Name;
            public int Ordinal;
            public Kind Kind;
            public int Size;
            public int Precision;
            public int Scale;
            public bool Max;
        }

        // Reads the current result set whole and writes COLMETADATA and ROWs; returns the row count, -1 when there was no result set.
        long ResultSet(NpgsqlDataReader reader, TdsWriter w) {
            if (reader.FieldCount == 0) return -1;
            var schema = reader.GetColumnSchema();
            var cols = new List<Col>();
            for (int i = 0; i < reader.FieldCount; i++) {
                if (reader.GetDataTypeName(i) == "void") continue;
                string name = reader.GetName(i);
                var col = new Col { Name = name == "?column?" ? "" : name, Ordinal = i };
                Type t = reader.GetFieldType(i);
                if (t == typeof(int) || t == typeof(short) || t == typeof(long)) { col.Kind = Kind.Int; col.Size = t == typeof(int) ? 4 : t == typeof(short) ? 2 : 8; }
                else if (t == typeof(decimal)) { col.Kind = Kind.Dec; col.Precision = schema[i].NumericPrecision ?? 0; col.Scale = schema[i].NumericScale ?? 0; }
                else if (t == typeof(double) || t == typeof(float)) { col.Kind = Kind.Flt; col.Size = t == typeof(double) ? 8 : 4; }
                else if (t == typeof(bool)) col.Kind = Kind.Bit;
                else if (t == typeof(DateTime) || t == typeof(DateOnly)) col.Kind = Kind.Date;
                else col.Kind = Kind.Str;
                cols.Add(col);
            }
            var rows = new List<object[]>();
            while (reader.Read()) {
                var row = new object[cols.Count];
                for (int c = 0; c < cols.Count; c++) {
                    Col col = cols[c];
                    object v = reader.IsDBNull(col.Ordinal) ? null : reader.GetValue(col.Ordinal);
                    if (v != null && col.Kind == Kind.Str) {
                        v = v is DateTimeOffset dto ? dto.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFFzzz") : v is IFormattable f ? f.ToString(null, System.Globalization.CultureInfo.InvariantCulture) : v.ToString();
                        if (((string)v).Length > 4000) col.Max = true;
                    }
                    if (v is decimal d && col.Precision == 0) col.Scale = Math.Max(col.Scale, (decimal.GetBits(d)[3] >> 16) & 0xFF);
                    row[c] = v;
                }
                rows.Add(row);
            }
            if (cols.Count == 0) return -1;
            foreach (Col col in cols) {
                if (col.Kind != Kind.Dec) continue;
                if (col.Precision == 0 || col.Precision > 38) col.Precision = 38;
                col.Scale = Math.Min(col.Scale, Math.Min(col.Precision, 28));
                col.Size = col.Precision <= 9 ? 5 : col.Precision <= 19 ? 9 : col.Precision <= 28 ? 13 : 17;
            }
            w.U8(0x81).U16(cols.Count);
            foreach (Col col in cols) {
                // Every column goes out with user type 0 and the nullable flag, even a NOT NULL
                // PostgreSQL column, which SQL Server would report as not nullable.
                w.U32(0).U16(0x0001);
                switch (col.Kind) {
                    case Kind.Int: w.U8(0x26).U8(col.Size); break;
                    case Kind.Dec: w.U8(0x6C).U8(col.Size).U8(col.Precision).U8(col.Scale); break;
                    case Kind.Flt: w.U8(0x6D).U8(col.Size); break;
                    case Kind.Bit: w.U8(0x68).U8(1); break;
                    // All dates and timestamps go out as datetime, rounded to 1/300 second, where
                    // SQL Server sends date and datetime2 columns with their own types and
                    // precision.
                    case Kind.Date: w.U8(0x6F).U8(8); break;
                    case Kind.Str: w.U8(0xE7).U16(col.Max ? 0xFFFF : 8000).Bytes(TdsWriter.Collation); break;
                }
                w.BVarChar(col.Name);
            }
            foreach (object[] row in rows) {
                w.U8(0xD1);
                for (int c = 0; c < cols.Count; c++) Value(w, cols[c], row[c]);
            }
            return rows.Count;
        }

        static void Value(TdsWriter w, Col col, object v) {
            if (v == null) {
                if (col.Kind != Kind.Str) w.U8(0);
                else if (col.Max) w.U64(-1);
                else w.U16(0xFFFF);
                return;
            }
            switch (col.Kind) {
                case Kind.Int:
                    w.U8(col.Size);
                    long n = Convert.ToInt64(v);
                    if (col.Size == 2) w.U16((int)n); else if (col.Size == 4) w.U32(n); else w.U64(n);
                    break;
                case Kind.Dec: {
                    decimal d = Math.Round((decimal)v, col.Scale);
                    string digits = Math.Abs(d).ToString("F" + col.Scale, System.Globalization.CultureInfo.InvariantCulture).Replace(".", "");
                    byte[] mag = System.Numerics.BigInteger.Parse(digits).ToByteArray(true);
                    w.U8(col.Size).U8(d < 0 ? 0 : 1);
                    var b = new byte[col.Size - 1];
                    Array.Copy(mag, b, Math.Min(mag.Length, b.Length));
                    w.Bytes(b);
                    break;
                }
                case Kind.Flt:
                    w.U8(col.Size).Bytes(col.Size == 8 ? BitConverter.GetBytes(Convert.ToDouble(v)) : BitConverter.GetBytes(Convert.ToSingle(v)));
                    break;
                case Kind.Bit:
                    w.U8(1).U8((bool)v ? 1 : 0);
                    break;
                case Kind.Date: {
                    DateTime dt = v is DateOnly od ? od.ToDateTime(TimeOnly.MinValue) : (DateTime)v;
                    if (dt.Kind == DateTimeKind.Utc) dt = dt.ToLocalTime();
                    long days = (dt.Date - new DateTime(1900, 1, 1)).Days;
                    long ticks = (long)Math.Round(dt.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                    if (ticks >= 300L * 86400) { days++; ticks = 0; }
                    w.U8(8).U32(days).U32(ticks);
                    break;
                }
                case Kind.Str: {
                    byte[] b = Encoding.Unicode.GetBytes((string)v);
                    if (!col.Max) { w.U16(b.Length).Bytes(b); break; }
                    w.U64(b.Length);
                    if (b.Length > 0) w.U32(b.Length).Bytes(b);
                    w.U32(0);
                    break;
                }
            }
        }
    }
}
