// Stand-in for SQL Server's TDS wire format (packets, tokens, parameter values), written for this project.
using System;
using System.IO;
using System.Numerics;
using System.Text;
using NpgsqlTypes;

namespace SqlServer {
    // Reads little-endian TDS fields from one request message.
    public class TdsReader {
        public readonly byte[] Data;
        public int Pos;

        public TdsReader(byte[] data, int pos) { Data = data; Pos = pos; }

        public bool AtEnd { get { return Pos >= Data.Length; } }
        public byte U8() { return Data[Pos++]; }
        public ushort U16() { ushort v = BitConverter.ToUInt16(Data, Pos); Pos += 2; return v; }
        public uint U32() { uint v = BitConverter.ToUInt32(Data, Pos); Pos += 4; return v; }
        public ulong U64() { ulong v = BitConverter.ToUInt64(Data, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var b = new byte[n]; Array.Copy(Data, Pos, b, 0, n); Pos += n; return b; }
        public string Unicode(int chars) { string s = Encoding.Unicode.GetString(Data, Pos, chars * 2); Pos += chars * 2; return s; }
        public string BVarChar() { return Unicode(U8()); }

        // ALL_HEADERS in front of SQL batch, RPC and transaction manager requests.
        public void SkipAllHeaders() {
            uint total = BitConverter.ToUInt32(Data, Pos);
            if (total >= 4 && total <= Data.Length - Pos) Pos += (int)total;
        }

        // One RPC parameter: name, status, TYPE_INFO and value.
        public RpcParam Param() {
            var p = new RpcParam();
            p.Name = BVarChar().TrimStart('@').ToLowerInvariant();
            p.Status = U8();
            byte type = U8();
            int len;
            switch (type) {
                case 0x26: // INTN
                    U8(); len = U8();
                    if (len == 0) return p.Null(NpgsqlDbType.Integer);
                    if (len == 1) return p.Set(NpgsqlDbType.Smallint, (short)U8());
                    if (len == 2) return p.Set(NpgsqlDbType.Smallint, (short)U16());
                    if (len == 4) return p.Set(NpgsqlDbType.Integer, (int)U32());
                    return p.Set(NpgsqlDbType.Bigint, (long)U64());
                case 0x68: // BITN
                    U8(); len = U8();
                    return len == 0 ? p.Null(NpgsqlDbType.Boolean) : p.Set(NpgsqlDbType.Boolean, U8() != 0);
                case 0x6D: // FLTN
                    U8(); len = U8();
                    if (len == 0) return p.Null(NpgsqlDbType.Double);
                    if (len == 4) return p.Set(NpgsqlDbType.Real, BitConverter.ToSingle(Bytes(4), 0));
                    return p.Set(NpgsqlDbType.Double, BitConverter.ToDouble(Bytes(8), 0));
                case 0x6E: // MONEYN
                    U8(); len = U8();
                    if (len == 0) return p.Null(NpgsqlDbType.Numeric);
                    if (len == 4) return p.Set(NpgsqlDbType.Numeric, (int)U32() / 10000m);
                    long hi = (int)U32(); long lo = U32();
                    return p.Set(NpgsqlDbType.Numeric, ((hi << 32) | lo) / 10000m);
                case 0x6A: case 0x6C: { // DECIMALN, NUMERICN
                    U8(); U8(); byte scale = U8(); len = U8();
                    if (len == 0) return p.Null(NpgsqlDbType.Numeric);
                    bool positive = U8() == 1;
                    var mag = new BigInteger(Bytes(len - 1), true);
                    // Magnitudes beyond decimal's range throw on this cast, while SQL Server's
                    // DECIMAL holds up to 38 digits.
                    decimal d = (decimal)mag;
                    for (int i = 0; i < scale; i++) d /= 10m;
                    return p.Set(NpgsqlDbType.Numeric, positive ? d : -d);
                }
                case 0x6F: // DATETIMN
                    U8(); len = U8();
                    if (len == 0) return p.Null(NpgsqlDbType.Timestamp);
                    if (len == 4) return p.Set(NpgsqlDbType.Timestamp, new DateTime(1900, 1, 1).AddDays(U16()).AddMinutes(U16()));
                    int days = (int)U32(); uint ticks = U32();
                    return p.Set(NpgsqlDbType.Timestamp, new DateTime(1900, 1, 1).AddDays(days).AddTicks((long)Math.Round(ticks * 10000000.0 / 300)));
                case 0x28: // DATE
                    len = U8();
                    if (len == 0) return p.Null(NpgsqlDbType.Date);
                    return p.Set(NpgsqlDbType.Date, DateTime.MinValue.AddDays(Int(3)));
                case 0x29: case 0x2A: case 0x2B: { // TIME, DATETIME2, DATETIMEOFFSET
                    byte scale = U8(); len = U8();
                    NpgsqlDbType t = type == 0x29 ? NpgsqlDbType.Time : NpgsqlDbType.Timestamp;
                    if (len == 0) return p.Null(t);
                    int timeLen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                    long time = Int(timeLen);
                    for (int i = scale; i < 7; i++) time *= 10;
                    if (type == 0x29) return p.Set(t, new TimeSpan(time));
                    DateTime dt = DateTime.MinValue.AddDays(Int(3)).AddTicks(time);
                    // The offset is folded into local time and then dropped, so the value reaches
                    // PostgreSQL as a zoneless timestamp, whereas SQL Server keeps the
                    // DATETIMEOFFSET offset.
                    if (type == 0x2B) dt = dt.AddMinutes((short)U16());
                    return p.Set(t, dt);
                }
                case 0x24: // GUID
                    U8(); len = U8();
                    return len == 0 ? p.Null(NpgsqlDbType.Uuid) : p.Set(NpgsqlDbType.Uuid, new Guid(Bytes(16)));
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD: { // (N)VARCHAR, (N)CHAR, VARBINARY, BINARY
                    ushort max = U16();
                    bool binary = type == 0xA5 || type == 0xAD;
                    if (!binary) Bytes(5);
                    byte[] b = max == 0xFFFF ? Plp() : Short();
                    if (binary) return b == null ? p.Null(NpgsqlDbType.Bytea) : p.Set(NpgsqlDbType.Bytea, b);
                    if (b == null) return p.Null(NpgsqlDbType.Text);
                    bool unicode = type == 0xE7 || type == 0xEF;
                    // Non-Unicode text is decoded as Latin-1 whatever the skipped collation bytes
                    // say, while SQL Server uses the collation's code page.
                    return p.Set(NpgsqlDbType.Text, (unicode ? Encoding.Unicode : Encoding.Latin1).GetString(b));
                }
                case 0x63: case 0x23: { // NTEXT, TEXT
                    U32(); Bytes(5);
                    len = (int)U32();
                    if (len == -1) return p.Null(NpgsqlDbType.Text);
                    return p.Set(NpgsqlDbType.Text, (type == 0x63 ? Encoding.Unicode : Encoding.Latin1).GetString(Bytes(len)));
                }
            }
            // Any other type, such as XML, UDT, SQL_VARIANT or a table-valued parameter, throws
            // here, though SQL Server accepts them.
            throw new NotSupportedException("parameter type 0x" + type.ToString("X2") + " of @" + p.Name);
        }

        long Int(int n) {
            long v = 0;
            for (int i = 0; i < n; i++) v |= (long)U8() << (8 * i);
            return v;
        }

        byte[] Short() {
            ushort len = U16();
            return len == 0xFFFF ? null : Bytes(len);
        }

        byte[] Plp() {
            ulong total = U64();
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            while (true) {
                int chunk = (int)U32();
                if (chunk == 0) break;
                ms.Write(Data, Pos, chunk);
                Pos += chunk;
            }
            return ms.ToArray();
        }
    }

    public class RpcParam {
        public string Name;
        public byte Status;
        public NpgsqlDbType Type;
        public object Value;

        public RpcParam Set(NpgsqlDbType type, object value) { Type = type; Value = value; return this; }
        public RpcParam Null(NpgsqlDbType type) { Type = type; Value = DBNull.Value; return this; }

        // Text form for an unknown-typed parameter, so PostgreSQL resolves it to the function's parameter type.
        public string Text() {
            switch (Value) {
                case bool b: return b ? "1" : "0";
                case DateTime d: return d.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", System.Globalization.CultureInfo.InvariantCulture).TrimEnd('.');
                case byte[] bytes: return "\\x" + Convert.ToHexString(bytes);
                case IFormattable f: return f.ToString(null, System.Globalization.CultureInfo.InvariantCulture);
            }
            return Value.ToString();
        }
    }

    // Builds a TDS response: tokens into a buffer, sent as packets.
    public class TdsWriter {
        public readonly MemoryStream Buf = new MemoryStream();

        public TdsWriter U8(int v) { Buf.WriteByte((byte)v); return this; }
        public TdsWriter U16(int v) { U8(v); U8(v >> 8); return this; }
        public TdsWriter U32(long v) { U16((int)v); U16((int)(v >> 16)); return this; }
        public TdsWriter U64(long v) { U32(v); U32(v >> 32); return this; }
        public TdsWriter Bytes(byte[] b) { Buf.Write(b, 0, b.Length); return this; }
        public TdsWriter Unicode(string s) { return Bytes(Encoding.Unicode.GetBytes(s)); }
        public TdsWriter BVarChar(string s) { U8(s.Length); return Unicode(s); }
        public TdsWriter USVarChar(string s) { U16(s.Length); return Unicode(s); }

        // A token with a two-byte length in front of its body.
        public TdsWriter Token(int token, Action<TdsWriter> body) {
            var t = new TdsWriter();
            body(t);
            U8(token); U16((int)t.Buf.Length);
            return Bytes(t.Buf.ToArray());
        }

        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS

        public TdsWriter EnvChange(int type, string newValue, string oldValue) {
            return Token(0xE3, t => t.U8(type).BVarChar(newValue).BVarChar(oldValue));
        }

        public TdsWriter EnvChangeBytes(int type, byte[] newValue, byte[] oldValue) {
            return Token(0xE3, t => t.U8(type).U8(newValue.Length).Bytes(newValue).U8(oldValue.Length).Bytes(oldValue));
        }

        public TdsWriter Error(int number, int cls, string message) {
            // State, server name, procedure and line are fixed here (1, SqlServer, empty, 1),
            // unlike SQL Server, which reports the real ones.
            return Token(0xAA, t => t.U32(number).U8(1).U8(cls).USVarChar(message).BVarChar("SqlServer").BVarChar("").U32(1));
        }

        public TdsWriter Done(int token, int status, int curCmd, long rows) {
            return U8(token).U16(status).U16(curCmd).U64(rows);
        }

        public static void Send(Stream s, byte type, byte[] data, int packetSize) {
            int max = packetSize - 8, pos = 0;
            byte id = 1;
            do {
                int n = Math.Min(max, data.Length - pos);
                bool last = pos + n >= data.Length;
                var packet = new byte[n + 8];
                packet[0] = type;
                packet[1] = (byte)(last ? 1 : 0);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                // Bytes 4 and 5 (SPID) stay zero, while SQL Server puts the session's process ID
                // there.
                packet[6] = id++;
                Array.Copy(data, pos, packet, 8, n);
                s.Write(packet, 0, packet.Length);
                pos += n;
            } while (pos < data.Length);
            s.Flush();
        }
    }
}
