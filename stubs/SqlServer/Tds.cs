// Stand-in for SQL Server (not Microsoft code): the TDS 7.4 wire format, as far as the
// managed System.Data.SqlClient of Mono uses it. Reads request messages (PRELOGIN, LOGIN7,
// SQLBatch, RPC, transaction manager, attention) and writes tabular-result tokens.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    static class PacketType
    {
        public const byte SqlBatch = 1, Rpc = 3, Result = 4, Attention = 6, TransMgr = 14, Login7 = 16, PreLogin = 18;
    }

    /// <summary>A request: the message type, the header status of its first packet and the joined payload.</summary>
    sealed class TdsMessage
    {
        public byte Type;
        public byte Status;
        public byte[] Data;
    }

    /// <summary>Packet framing on one client connection.</summary>
    sealed class TdsChannel
    {
        readonly Stream _s;
        public int PacketSize = 4096;
        byte _packetId;
        readonly int _spid;

        public TdsChannel(Stream s, int spid) { _s = s; _spid = spid; }

        void ReadExact(byte[] buf, int off, int count)
        {
            while (count > 0)
            {
                int n = _s.Read(buf, off, count);
                if (n <= 0) throw new EndOfStreamException();
                off += n; count -= n;
            }
        }

        /// <summary>Reads packets until end-of-message; null when the client has closed the connection.</summary>
        public TdsMessage Read()
        {
            var ms = new MemoryStream();
            var hdr = new byte[8];
            TdsMessage m = null;
            while (true)
            {
                try { ReadExact(hdr, 0, 8); }
                catch (EndOfStreamException) { return null; }
                catch (IOException) { return null; }
                int len = (hdr[2] << 8) | hdr[3];
                var body = new byte[len - 8];
                ReadExact(body, 0, body.Length);
                if (m == null) m = new TdsMessage { Type = hdr[0], Status = hdr[1] };
                ms.Write(body, 0, body.Length);
                if ((hdr[1] & 0x01) != 0) break;
            }
            m.Data = ms.ToArray();
            return m;
        }

        public void Write(byte type, byte[] data)
        {
            int max = PacketSize - 8;
            int off = 0;
            do
            {
                int n = Math.Min(max, data.Length - off);
                bool last = off + n >= data.Length;
                var pkt = new byte[n + 8];
                pkt[0] = type;
                pkt[1] = (byte)(last ? 1 : 0);
                pkt[2] = (byte)((n + 8) >> 8);
                pkt[3] = (byte)(n + 8);
                pkt[4] = (byte)(_spid >> 8);
                pkt[5] = (byte)_spid;
                pkt[6] = ++_packetId;
                Buffer.BlockCopy(data, off, pkt, 8, n);
                _s.Write(pkt, 0, pkt.Length);
                off += n;
            } while (off < data.Length);
            _s.Flush();
        }
    }

    /// <summary>Reads little-endian values from a request payload.</summary>
    sealed class TdsReader
    {
        public readonly byte[] B;
        public int Pos;
        public TdsReader(byte[] b, int pos = 0) { B = b; Pos = pos; }
        public bool Eof => Pos >= B.Length;
        public byte U8() => B[Pos++];
        public ushort U16() { var v = BitConverter.ToUInt16(B, Pos); Pos += 2; return v; }
        public int I32() { var v = BitConverter.ToInt32(B, Pos); Pos += 4; return v; }
        public uint U32() { var v = BitConverter.ToUInt32(B, Pos); Pos += 4; return v; }
        public long I64() { var v = BitConverter.ToInt64(B, Pos); Pos += 8; return v; }
        public ulong U64() { var v = BitConverter.ToUInt64(B, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var r = new byte[n]; Buffer.BlockCopy(B, Pos, r, 0, n); Pos += n; return r; }
        public string UStr(int chars) { var s = Encoding.Unicode.GetString(B, Pos, chars * 2); Pos += chars * 2; return s; }
        public string BVarChar() => UStr(U8());
        public string UsVarChar() => UStr(U16());

        /// <summary>Skips ALL_HEADERS (TDS 7.2+) at the start of SQLBatch, RPC and transaction requests.</summary>
        public void SkipAllHeaders()
        {
            if (B.Length - Pos < 4) return;
            int total = BitConverter.ToInt32(B, Pos);
            if (total >= 4 && total <= B.Length - Pos) Pos += total;
        }
    }

    /// <summary>Builds a tabular-result message.</summary>
    sealed class TokenWriter
    {
        public readonly MemoryStream Ms = new MemoryStream();
        /// <summary>
        /// A real server describes character columns with the collation of the column or database
        /// in use; this stub puts this one fixed collation on every NVARCHAR column it sends.
        /// </summary>
        public static readonly byte[] Collation = { 0x11, 0x04, 0xD0, 0x00, 0x00 }; // Japanese (LCID 0x0411), case-insensitive

        public void U8(int v) => Ms.WriteByte((byte)v);
        public void U16(int v) { Ms.WriteByte((byte)v); Ms.WriteByte((byte)(v >> 8)); }
        public void I32(int v) => Ms.Write(BitConverter.GetBytes(v), 0, 4);
        public void I64(long v) => Ms.Write(BitConverter.GetBytes(v), 0, 8);
        public void Raw(byte[] b) => Ms.Write(b, 0, b.Length);
        public void BVarChar(string s) { s ??= ""; U8(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { s ??= ""; U16(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }
        public byte[] ToArray() => Ms.ToArray();

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            var nv = Encoding.Unicode.GetBytes(newValue ?? "");
            var ov = Encoding.Unicode.GetBytes(oldValue ?? "");
            U8(0xE3); U16(3 + nv.Length + ov.Length);
            U8(type); U8(nv.Length / 2); Raw(nv); U8(ov.Length / 2); Raw(ov);
        }

        public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue)
        {
            U8(0xE3); U16(3 + newValue.Length + oldValue.Length);
            U8(type); U8(newValue.Length); Raw(newValue); U8(oldValue.Length); Raw(oldValue);
        }

        public void LoginAck()
        {
            var name = Encoding.Unicode.GetBytes("Microsoft SQL Server");
            // Whatever the client asked for in LOGIN7, LOGINACK here always reports TDS 7.4, the
            // fixed interface name and one fixed server build, while SQL Server reports the TDS
            // version it agreed to in login and its own actual build.
            U8(0xAD); U16(1 + 4 + 1 + name.Length + 4);
            U8(1);
            Raw(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            U8(name.Length / 2); Raw(name);
            Raw(new byte[] { 11, 0, 0x0B, 0xB8 }); // 11.0.3000
        }

        public void Error(int number, byte state, byte cls, string message, string server, string proc, int line, bool info = false)
        {
            var msg = Encoding.Unicode.GetBytes(message ?? "");
            var srv = Encoding.Unicode.GetBytes(server ?? "");
            var prc = Encoding.Unicode.GetBytes(proc ?? "");
            U8(info ? 0xAB : 0xAA);
            U16(4 + 1 + 1 + 2 + msg.Length + 1 + srv.Length + 1 + prc.Length + 4);
            I32(number); U8(state); U8(cls);
            U16(msg.Length / 2); Raw(msg);
            U8(srv.Length / 2); Raw(srv);
            U8(prc.Length / 2); Raw(prc);
            I32(line);
        }

        public const int DoneMore = 0x1, DoneError = 0x2, DoneCount = 0x10, DoneAttn = 0x20;

        public void Done(byte token, int status, int curCmd, long rows)
        {
            U8(token); U16(status); U16(curCmd); I64(rows);
        }

        public void ReturnStatus(int v) { U8(0x79); I32(v); }
    }

    enum ColKind { Int2, Int4, Int8, Bit, Float4, Float8, Decimal, NVarChar, NVarCharMax, DateTime, VarBinary, VarBinaryMax, Guid }

    sealed class ResultColumn
    {
        public string Name;
        public ColKind Kind;
        public byte Scale;
    }

    static class RowWriter
    {
        static readonly DateTime Epoch1900 = new DateTime(1900, 1, 1);

        public static void ColMetadata(TokenWriter w, IList<ResultColumn> cols)
        {
            w.U8(0x81); w.U16(cols.Count);
            foreach (var c in cols)
            {
                w.I32(0);           // user type
                // Every column is flagged nullable and updatable in this stub, whereas SQL Server
                // reports each result column's real nullability and updatability.
                w.U16(0x0001 | 0x0008); // nullable, read/write
                switch (c.Kind)
                {
                    case ColKind.Int2: w.U8(0x26); w.U8(2); break;
                    case ColKind.Int4: w.U8(0x26); w.U8(4); break;
                    case ColKind.Int8: w.U8(0x26); w.U8(8); break;
                    case ColKind.Bit: w.U8(0x68); w.U8(1); break;
                    case ColKind.Float4: w.U8(0x6D); w.U8(4); break;
                    case ColKind.Float8: w.U8(0x6D); w.U8(8); break;
                    // Decimal columns always claim precision 38 with the caller's scale, while SQL
                    // Server sends the precision the column or expression was declared with.
                    case ColKind.Decimal: w.U8(0x6A); w.U8(17); w.U8(38); w.U8(c.Scale); break;
                    // Non-max NVARCHAR and VARBINARY columns always claim a maximum length of 8000
                    // bytes here, where SQL Server sends each column's declared length.
                    case ColKind.NVarChar: w.U8(0xE7); w.U16(8000); w.Raw(TokenWriter.Collation); break;
                    case ColKind.NVarCharMax: w.U8(0xE7); w.U16(0xFFFF); w.Raw(TokenWriter.Collation); break;
                    case ColKind.DateTime: w.U8(0x6F); w.U8(8); break;
                    case ColKind.VarBinary: w.U8(0xA5); w.U16(8000); break;
                    case ColKind.VarBinaryMax: w.U8(0xA5); w.U16(0xFFFF); break;
                    case ColKind.Guid: w.U8(0x24); w.U8(16); break;
                }
                w.BVarChar(c.Name);
            }
        }

        public static void Row(TokenWriter w, IList<ResultColumn> cols, object[] values)
        {
            w.U8(0xD1);
            for (int i = 0; i < cols.Count; i++)
            {
                var c = cols[i];
                var v = values[i];
                bool isNull = v == null || v is DBNull;
                switch (c.Kind)
                {
                    case ColKind.Int2:
                        if (isNull) w.U8(0); else { w.U8(2); w.U16(Convert.ToInt16(v)); }
                        break;
                    case ColKind.Int4:
                        if (isNull) w.U8(0); else { w.U8(4); w.I32(Convert.ToInt32(v)); }
                        break;
                    case ColKind.Int8:
                        if (isNull) w.U8(0); else { w.U8(8); w.I64(Convert.ToInt64(v)); }
                        break;
                    case ColKind.Bit:
                        if (isNull) w.U8(0); else { w.U8(1); w.U8(Convert.ToBoolean(v) ? 1 : 0); }
                        break;
                    case ColKind.Float4:
                        if (isNull) w.U8(0); else { w.U8(4); w.Raw(BitConverter.GetBytes(Convert.ToSingle(v))); }
                        break;
                    case ColKind.Float8:
                        if (isNull) w.U8(0); else { w.U8(8); w.Raw(BitConverter.GetBytes(Convert.ToDouble(v))); }
                        break;
                    case ColKind.Decimal:
                        if (isNull) { w.U8(0); break; }
                        {
                            decimal d = Convert.ToDecimal(v);
                            w.U8(17);
                            w.U8(d < 0 ? 0 : 1);
                            var s = Math.Abs(Math.Round(d, c.Scale)).ToString("F" + c.Scale, System.Globalization.CultureInfo.InvariantCulture).Replace(".", "");
                            var bi = BigInteger.Parse(s);
                            var bytes = bi.ToByteArray();
                            var buf = new byte[16];
                            Buffer.BlockCopy(bytes, 0, buf, 0, Math.Min(16, bytes.Length));
                            w.Raw(buf);
                        }
                        break;
                    case ColKind.NVarChar:
                        if (isNull) w.U16(0xFFFF);
                        else { var b = Encoding.Unicode.GetBytes(ToText(v)); w.U16(b.Length); w.Raw(b); }
                        break;
                    case ColKind.NVarCharMax:
                        if (isNull) w.I64(-1);
                        else Plp(w, Encoding.Unicode.GetBytes(ToText(v)));
                        break;
                    case ColKind.DateTime:
                        if (isNull) { w.U8(0); break; }
                        {
                            var dt = v is DateTimeOffset dto ? dto.LocalDateTime : v is DateOnly dOnly ? dOnly.ToDateTime(TimeOnly.MinValue) : Convert.ToDateTime(v);
                            int days = (int)(dt.Date - Epoch1900).TotalDays;
                            long ticks = (long)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3);
                            if (ticks >= 25920000) { days++; ticks = 0; }
                            w.U8(8); w.I32(days); w.I32((int)ticks);
                        }
                        break;
                    case ColKind.VarBinary:
                        if (isNull) w.U16(0xFFFF); else { var b = (byte[])v; w.U16(b.Length); w.Raw(b); }
                        break;
                    case ColKind.VarBinaryMax:
                        if (isNull) w.I64(-1); else Plp(w, (byte[])v);
                        break;
                    case ColKind.Guid:
                        if (isNull) w.U8(0); else { w.U8(16); w.Raw(((Guid)v).ToByteArray()); }
                        break;
                }
            }
        }

        static void Plp(TokenWriter w, byte[] b)
        {
            w.I64(b.Length);
            if (b.Length > 0) { w.I32(b.Length); w.Raw(b); }
            w.I32(0);
        }

        public static string ToText(object v)
        {
            switch (v)
            {
                case string s: return s;
                case DateTime dt: return dt.ToString("yyyy-MM-dd HH:mm:ss.fff");
                case IFormattable f: return f.ToString(null, System.Globalization.CultureInfo.InvariantCulture);
                case byte[] b: return Convert.ToHexString(b);
                default: return v.ToString();
            }
        }
    }

    /// <summary>Reads one typed RPC parameter value (TYPE_INFO followed by the value).</summary>
    static class ParamReader
    {
        static readonly DateTime Epoch1900 = new DateTime(1900, 1, 1);

        public static object ReadTypedValue(TdsReader r)
        {
            byte t = r.U8();
            switch (t)
            {
                case 0x26: // INTN
                    { r.U8(); int n = r.U8(); if (n == 0) return null; return n == 1 ? (object)(int)r.U8() : n == 2 ? (object)(short)r.U16() : n == 4 ? r.I32() : (object)r.I64(); }
                case 0x30: return (int)r.U8();          // TINYINT
                case 0x34: return (short)r.U16();       // SMALLINT
                case 0x38: return r.I32();              // INT
                case 0x7F: return r.I64();              // BIGINT
                case 0x32: return r.U8() != 0;          // BIT
                case 0x68: { r.U8(); int n = r.U8(); if (n == 0) return null; return r.U8() != 0; }
                case 0x6D: // FLTN
                    { r.U8(); int n = r.U8(); if (n == 0) return null; return n == 4 ? (object)(double)BitConverter.ToSingle(r.Bytes(4), 0) : BitConverter.ToDouble(r.Bytes(8), 0); }
                case 0x3E: return BitConverter.ToDouble(r.Bytes(8), 0);
                case 0x3B: return (double)BitConverter.ToSingle(r.Bytes(4), 0);
                case 0x6A: case 0x6C: // DECIMALN / NUMERICN
                    {
                        r.U8(); r.U8(); int scale = r.U8();
                        int n = r.U8(); if (n == 0) return null;
                        int sign = r.U8();
                        var mag = r.Bytes(n - 1);
                        var ext = new byte[mag.Length + 1]; Buffer.BlockCopy(mag, 0, ext, 0, mag.Length);
                        var bi = new BigInteger(ext);
                        decimal d = (decimal)bi / (decimal)Math.Pow(10, scale);
                        return sign == 0 ? -d : d;
                    }
                case 0x6E: // MONEYN
                    {
                        r.U8(); int n = r.U8(); if (n == 0) return null;
                        if (n == 4) return r.I32() / 10000m;
                        long hi = r.I32(); long lo = r.U32();
                        return ((hi << 32) | lo) / 10000m;
                    }
                case 0x6F: // DATETIMEN
                    {
                        r.U8(); int n = r.U8(); if (n == 0) return null;
                        if (n == 4) { int d = r.U16(); int m = r.U16(); return Epoch1900.AddDays(d).AddMinutes(m); }
                        int days = r.I32(); uint ticks = r.U32();
                        return Epoch1900.AddDays(days).AddMilliseconds(ticks / 0.3);
                    }
                case 0x28: // DATEN
                    { int n = r.U8(); if (n == 0) return null; return DateTime.MinValue.AddDays(Days3(r)); }
                case 0x2A: // DATETIME2N
                    {
                        int scale = r.U8(); int n = r.U8(); if (n == 0) return null;
                        long time = ReadTime(r, n - 3);
                        int days = Days3(r);
                        return DateTime.MinValue.AddDays(days).AddTicks(time * (long)Math.Pow(10, 7 - scale));
                    }
                case 0x29: // TIMEN
                    {
                        int scale = r.U8(); int n = r.U8(); if (n == 0) return null;
                        long time = ReadTime(r, n);
                        return new TimeSpan(time * (long)Math.Pow(10, 7 - scale));
                    }
                case 0x2B: // DATETIMEOFFSETN
                    {
                        int scale = r.U8(); int n = r.U8(); if (n == 0) return null;
                        long time = ReadTime(r, n - 5);
                        int days = Days3(r); short off = (short)r.U16();
                        return DateTime.MinValue.AddDays(days).AddTicks(time * (long)Math.Pow(10, 7 - scale)).AddMinutes(off);
                    }
                case 0x24: // GUID
                    { r.U8(); int n = r.U8(); if (n == 0) return null; return new Guid(r.Bytes(16)); }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: // NVARCHAR, NCHAR, VARCHAR, CHAR
                    {
                        int max = r.U16(); var coll = r.Bytes(5);
                        byte[] data = max == 0xFFFF ? ReadPlp(r) : ReadUs(r);
                        if (data == null) return null;
                        if (t == 0xE7 || t == 0xEF) return Encoding.Unicode.GetString(data);
                        return Encoding.GetEncoding(CodePage(coll)).GetString(data);
                    }
                case 0xA5: case 0xAD: // VARBINARY, BINARY
                    {
                        int max = r.U16();
                        return max == 0xFFFF ? ReadPlp(r) : ReadUs(r);
                    }
                case 0x63: case 0x23: case 0x22: // NTEXT, TEXT, IMAGE (in RPC: max length, collation, then a 4-byte length and the data)
                    {
                        r.I32();
                        byte[] coll = t != 0x22 ? r.Bytes(5) : null;
                        int n = r.I32(); if (n < 0) return null;
                        var data = r.Bytes(n);
                        if (t == 0x63) return Encoding.Unicode.GetString(data);
                        if (t == 0x23) return Encoding.GetEncoding(CodePage(coll)).GetString(data);
                        return data;
                    }
                default:
                    // SQL Server accepts further RPC parameter types, such as XML, SQL_VARIANT and
                    // table-valued parameters; this stub throws for any type byte not listed
                    // above.
                    throw new NotSupportedException("RPC parameter type 0x" + t.ToString("X2") + " is not handled by the stand-in");
            }
        }

        static int CodePage(byte[] coll)
        {
            int lcid = coll[0] | (coll[1] << 8) | ((coll[2] & 0x0F) << 16);
            try { return System.Globalization.CultureInfo.GetCultureInfo(lcid).TextInfo.ANSICodePage; }
            catch { return 932; }
        }

        static int Days3(TdsReader r) { int d = r.U8() | (r.U8() << 8) | (r.U8() << 16); return d; }

        static long ReadTime(TdsReader r, int n)
        {
            long v = 0;
            for (int i = 0; i < n; i++) v |= (long)r.U8() << (8 * i);
            return v;
        }

        static byte[] ReadUs(TdsReader r)
        {
            int n = r.U16();
            if (n == 0xFFFF) return null;
            return r.Bytes(n);
        }

        static byte[] ReadPlp(TdsReader r)
        {
            ulong total = r.U64();
            if (total == 0xFFFFFFFFFFFFFFFF) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int n = r.I32();
                if (n == 0) break;
                ms.Write(r.B, r.Pos, n); r.Pos += n;
            }
            return ms.ToArray();
        }
    }
}
