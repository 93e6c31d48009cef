// Stand-in for Microsoft SQL Server: the TDS tokens that the stand-in writes back to SqlClient.
using System.Numerics;
using System.Text;

namespace SqlServer;

/// <summary>Builds one TDS response message (tokens), then sends it split into packets.</summary>
class TdsWriter
{
    public readonly MemoryStream Ms = new();
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    public void B(byte v) => Ms.WriteByte(v);
    public void U16(int v) { B((byte)v); B((byte)(v >> 8)); }
    public void I32(int v) { U16(v); U16(v >> 16); }
    public void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
    public void Bytes(byte[] b) => Ms.Write(b, 0, b.Length);
    public void BVarchar(string s) { s ??= ""; B((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarchar(string s) { s ??= ""; U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    /// <summary>A token with a 2-byte length: the body is written by the action.</summary>
    void Sized(byte token, Action<TdsWriter> body)
    {
        var w = new TdsWriter();
        body(w);
        B(token);
        U16((int)w.Ms.Length);
        w.Ms.WriteTo(Ms);
    }

    public void EnvChange(byte type, string newValue, string oldValue) =>
        Sized(0xE3, w => { w.B(type); w.BVarchar(newValue); w.BVarchar(oldValue); });

    public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue) =>
        Sized(0xE3, w => { w.B(type); w.B((byte)newValue.Length); w.Bytes(newValue); w.B((byte)oldValue.Length); w.Bytes(oldValue); });

    public void LoginAck() => Sized(0xAD, w =>
    {
        w.B(1);
        w.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        w.BVarchar("Microsoft SQL Server");
        w.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
    });

    /// <summary>
    /// The old database is always master, the language us_english and the packet size 4096 whatever
    /// the login asked for; SQL Server reports the login's own settings and the packet size it
    /// grants.
    /// </summary>
    public void LoginEnv(string db)
    {
        EnvChange(1, db, "master");
        EnvChangeBytes(7, Collation, Array.Empty<byte>());
        EnvChange(2, "us_english", "");
        EnvChange(4, "4096", "4096");
    }

    public void Error(int number, string message, byte cls = 16) => Sized(0xAA, w =>
    {
        w.I32(number);
        w.B(1);
        w.B(cls);
        w.UsVarchar(message.Length > 4000 ? message.Substring(0, 4000) : message);
        w.BVarchar("127.0.0.1");
        w.BVarchar("");
        w.I32(1);
    });

    public const ushort More = 0x01, Err = 0x02, Count = 0x10, Attn = 0x20;

    public void Done(byte token, ushort status, ushort curCmd, long rows)
    {
        B(token);
        U16(status);
        U16(curCmd);
        I64(rows);
    }

    public void ReturnStatus(int v) { B(0x79); I32(v); }

    // ---- result sets -------------------------------------------------------------------------

    public enum Kind { Int, Bit, Dec, Float, Real, DateTime, Time, Guid, Bin, Str }

    /// <summary>
    /// DateOnly and DateTimeOffset values go out as datetime, with the offset converted to local
    /// time and dropped, and any type not listed goes out as nvarchar(max) text; SQL Server
    /// describes date and datetimeoffset columns by their own types.
    /// </summary>
    public static Kind KindOf(Type t) =>
        t == typeof(int) || t == typeof(short) || t == typeof(long) || t == typeof(byte) ? Kind.Int :
        t == typeof(bool) ? Kind.Bit :
        t == typeof(decimal) ? Kind.Dec :
        t == typeof(double) ? Kind.Float :
        t == typeof(float) ? Kind.Real :
        t == typeof(DateTime) || t == typeof(DateTimeOffset) || t == typeof(DateOnly) ? Kind.DateTime :
        t == typeof(TimeSpan) || t == typeof(TimeOnly) ? Kind.Time :
        t == typeof(Guid) ? Kind.Guid :
        t == typeof(byte[]) ? Kind.Bin : Kind.Str;

    public class Column
    {
        public string Name;
        public Kind Kind;
        public int Size;   // bytes of an integer column
        public byte Scale; // decimal columns
    }

    public void TypeInfo(Column c)
    {
        switch (c.Kind)
        {
            case Kind.Int: B(0x26); B((byte)c.Size); break;
            case Kind.Bit: B(0x68); B(1); break;
            // Decimal columns always go out with precision 38 and a 17-byte value, where SQL
            // Server gives each column its declared precision and the length that precision needs.
            case Kind.Dec: B(0x6A); B(17); B(38); B(c.Scale); break;
            case Kind.Float: B(0x6D); B(8); break;
            case Kind.Real: B(0x6D); B(4); break;
            case Kind.DateTime: B(0x6F); B(8); break;
            case Kind.Time: B(0x29); B(7); break;
            case Kind.Guid: B(0x24); B(16); break;
            case Kind.Bin: B(0xA5); U16(0xFFFF); break;
            default: B(0xE7); U16(0xFFFF); Bytes(Collation); break;
        }
    }

    public void ColMetadata(IList<Column> cols)
    {
        B(0x81);
        U16(cols.Count);
        foreach (var c in cols)
        {
            // Every column gets user type 0 and the same flags, where SQL Server reports each
            // column's own nullability and other properties.
            I32(0);
            U16(0x0009);
            TypeInfo(c);
            BVarchar(c.Name.Length > 128 ? c.Name.Substring(0, 128) : c.Name);
        }
    }

    public void Row(IList<Column> cols, object[] values)
    {
        B(0xD1);
        for (int i = 0; i < cols.Count; i++) Value(cols[i], values[i]);
    }

    public void Value(Column c, object v)
    {
        bool isNull = v == null || v is DBNull;
        switch (c.Kind)
        {
            case Kind.Int:
                if (isNull) { B(0); break; }
                B((byte)c.Size);
                long l = Convert.ToInt64(v);
                for (int i = 0; i < c.Size; i++) B((byte)(l >> (8 * i)));
                break;
            case Kind.Bit:
                if (isNull) { B(0); break; }
                B(1); B((byte)(Convert.ToBoolean(v) ? 1 : 0));
                break;
            case Kind.Dec:
                if (isNull) { B(0); break; }
                var d = Convert.ToDecimal(v);
                var bits = decimal.GetBits(d);
                var mant = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
                int sc = (bits[3] >> 16) & 0xFF;
                if (c.Scale >= sc) mant *= BigInteger.Pow(10, c.Scale - sc);
                else mant /= BigInteger.Pow(10, sc - c.Scale);
                B(17); B((byte)(d < 0 ? 0 : 1));
                var mb = mant.ToByteArray();
                for (int i = 0; i < 16; i++) B(i < mb.Length ? mb[i] : (byte)0);
                break;
            case Kind.Float:
                if (isNull) { B(0); break; }
                B(8); I64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v)));
                break;
            case Kind.Real:
                if (isNull) { B(0); break; }
                B(4); I32(BitConverter.SingleToInt32Bits(Convert.ToSingle(v)));
                break;
            case Kind.DateTime:
                if (isNull) { B(0); break; }
                var dt = v is DateTimeOffset o ? o.LocalDateTime : v is DateOnly od ? od.ToDateTime(TimeOnly.MinValue) : (DateTime)v;
                if (dt.Kind == DateTimeKind.Utc) dt = dt.ToLocalTime();
                int days = (int)Math.Floor((dt.Date - new DateTime(1900, 1, 1)).TotalDays);
                long ticks = (long)Math.Round(dt.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                if (ticks >= 300L * 86400) { ticks = 0; days++; }
                B(8); I32(days); I32((int)ticks);
                break;
            case Kind.Time:
                if (isNull) { B(0); break; }
                long t = v is TimeOnly to ? to.Ticks : ((TimeSpan)v).Ticks;
                B(5);
                for (int i = 0; i < 5; i++) B((byte)(t >> (8 * i)));
                break;
            case Kind.Guid:
                if (isNull) { B(0); break; }
                B(16); Bytes(((Guid)v).ToByteArray());
                break;
            case Kind.Bin:
                Plp(isNull ? null : (byte[])v);
                break;
            default:
                Plp(isNull ? null : Encoding.Unicode.GetBytes(v is DateTime x ? x.ToString("yyyy-MM-dd HH:mm:ss.fff") : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)));
                break;
        }
    }

    void Plp(byte[] data)
    {
        if (data == null) { I64(-1); return; }
        I64(data.Length);
        if (data.Length > 0) { I32(data.Length); Bytes(data); }
        I32(0);
    }

    /// <summary>Sends the tokens as a tabular-result message in packets of at most 4096 bytes.</summary>
    public void Send(Stream s)
    {
        var data = Ms.ToArray();
        int pos = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(4096 - 8, data.Length - pos);
            bool last = pos + n >= data.Length;
            // The header's process id is always 0, where SQL Server puts the session's id.
            var h = new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, id++, 0 };
            s.Write(h, 0, 8);
            s.Write(data, pos, n);
            pos += n;
        } while (pos < data.Length);
        s.Flush();
    }
}

/// <summary>Reads the fields of a client message.</summary>
class TdsReader
{
    readonly byte[] d;
    public int Pos;
    public TdsReader(byte[] data, int pos = 0) { d = data; Pos = pos; }
    public bool End => Pos >= d.Length;
    public byte B() => d[Pos++];
    public int U16() { int v = d[Pos] | (d[Pos + 1] << 8); Pos += 2; return v; }
    public int I32() { int v = BitConverter.ToInt32(d, Pos); Pos += 4; return v; }
    public long I64() { long v = BitConverter.ToInt64(d, Pos); Pos += 8; return v; }
    public byte[] Bytes(int n) { var b = new byte[n]; Array.Copy(d, Pos, b, 0, n); Pos += n; return b; }
    public string Chars(int n) { var s = Encoding.Unicode.GetString(d, Pos, n * 2); Pos += n * 2; return s; }
    public string BVarchar() => Chars(B());
    public string UsVarchar() => Chars(U16());
    public void SkipAllHeaders() { int total = BitConverter.ToInt32(d, Pos); Pos += total; }
    public string Rest() => Encoding.Unicode.GetString(d, Pos, d.Length - Pos);

    public byte[] Plp()
    {
        long total = I64();
        if (total == -1) return null;
        var ms = new MemoryStream();
        while (true)
        {
            int n = I32();
            if (n == 0) break;
            ms.Write(d, Pos, n);
            Pos += n;
        }
        return ms.ToArray();
    }

    /// <summary>Reads one RPC parameter's TYPE_INFO and value: its T-SQL type name and its value.</summary>
    public (string type, object value) TypedValue()
    {
        byte t = B();
        switch (t)
        {
            case 0x1F: return ("int", null);
            case 0x30: return ("tinyint", (int)B());
            case 0x32: return ("bit", B() != 0);
            case 0x34: return ("smallint", (short)U16());
            case 0x38: return ("int", I32());
            case 0x7F: return ("bigint", I64());
            case 0x3B: return ("real", BitConverter.Int32BitsToSingle(I32()));
            case 0x3E: return ("float", BitConverter.Int64BitsToDouble(I64()));
            case 0x3D: return ("datetime", DateTimeValue(8));
            case 0x3A: return ("datetime", DateTimeValue(4));
            case 0x3C: { long m = ((long)I32() << 32) | (uint)I32(); return ("money", m / 10000m); }
            case 0x7A: return ("money", I32() / 10000m);
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
            {
                B();
                int len = B();
                if (len == 0) return (t == 0x26 ? "int" : t == 0x68 ? "bit" : t == 0x6D ? "float" : t == 0x6E ? "money" : t == 0x6F ? "datetime" : "uniqueidentifier", null);
                switch (t)
                {
                    case 0x26: return len == 1 ? ("tinyint", (int)B()) : len == 2 ? ("smallint", (short)U16()) : len == 4 ? ("int", I32()) : ("bigint", I64());
                    case 0x68: return ("bit", B() != 0);
                    case 0x6D: return len == 4 ? ("real", BitConverter.Int32BitsToSingle(I32())) : ("float", BitConverter.Int64BitsToDouble(I64()));
                    case 0x6E: if (len == 4) return ("money", I32() / 10000m); { long m = ((long)I32() << 32) | (uint)I32(); return ("money", m / 10000m); }
                    case 0x6F: return ("datetime", DateTimeValue(len));
                    default: return ("uniqueidentifier", new Guid(Bytes(16)));
                }
            }
            case 0x6A: case 0x6C:
            {
                B(); byte prec = B(); byte scale = B();
                int len = B();
                if (len == 0) return ($"decimal({prec},{scale})", null);
                bool pos = B() == 1;
                var mag = new BigInteger(Bytes(len - 1), isUnsigned: true);
                var digits = mag.ToString().PadLeft(scale + 1, '0');
                if (scale > 0) digits = digits.Insert(digits.Length - scale, ".");
                decimal v = decimal.Parse(digits, System.Globalization.CultureInfo.InvariantCulture);
                return ($"decimal({prec},{scale})", pos ? v : -v);
            }
            case 0x28: { int len = B(); if (len == 0) return ("date", null); var b = Bytes(3); return ("date", new DateTime(1, 1, 1).AddDays(b[0] | (b[1] << 8) | (b[2] << 16))); }
            case 0x29: case 0x2A: case 0x2B:
            {
                byte scale = B();
                int len = B();
                string name = t == 0x29 ? "time" : t == 0x2A ? "datetime2" : "datetimeoffset";
                if (len == 0) return (name, null);
                int tl = len - (t == 0x29 ? 0 : 3) - (t == 0x2B ? 2 : 0);
                long units = 0;
                for (int i = 0; i < tl; i++) units |= (long)B() << (8 * i);
                var time = TimeSpan.FromTicks(units * (long)Math.Pow(10, 7 - scale));
                if (t == 0x29) return (name, time);
                var db = Bytes(3);
                var date = new DateTime(1, 1, 1).AddDays(db[0] | (db[1] << 8) | (db[2] << 16)).Add(time);
                // The offset is added to the stored time, so the parameter arrives as a local
                // DateTime without its offset; SQL Server keeps the datetimeoffset value.
                if (t == 0x2B) { int off = (short)U16(); return (name, date.AddMinutes(off)); }
                return (name, date);
            }
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
            {
                int max = U16();
                bool bin = t == 0xA5 || t == 0xAD;
                // The collation bytes are skipped, and all non-Unicode text is read as Latin1,
                // where SQL Server decodes it by the collation's code page.
                if (!bin) Bytes(5);
                string name = bin ? "varbinary" : t == 0xE7 || t == 0xEF ? "nvarchar" : "varchar";
                byte[] data;
                if (max == 0xFFFF) data = Plp();
                else { int len = U16(); data = len == 0xFFFF ? null : Bytes(len); }
                if (data == null) return (name, null);
                if (bin) return (name, data);
                return (name, name == "nvarchar" ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data));
            }
            case 0x23: case 0x63: case 0x22:
            {
                I32();
                if (t != 0x22) Bytes(5);
                int len = I32();
                string name = t == 0x22 ? "varbinary" : t == 0x63 ? "nvarchar" : "varchar";
                if (len == -1) return (name, null);
                var data = Bytes(len);
                return (name, t == 0x22 ? data : t == 0x63 ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data));
            }
            case 0xF1:
            {
                if (B() != 0) { BVarchar(); BVarchar(); UsVarchar(); }
                var data = Plp();
                return ("nvarchar", data == null ? null : Encoding.Unicode.GetString(data));
            }
            // Any type not listed, such as a table-valued parameter, throws here, where SQL Server
            // accepts it.
            default: throw new NotSupportedException($"parameter type 0x{t:X2}");
        }
    }

    DateTime DateTimeValue(int len)
    {
        if (len == 4) { int dd = U16(); int mm = U16(); return new DateTime(1900, 1, 1).AddDays(dd).AddMinutes(mm); }
        int days = I32(); uint ticks = (uint)I32();
        return new DateTime(1900, 1, 1).AddDays(days).AddTicks((long)Math.Round(ticks * (TimeSpan.TicksPerSecond / 300.0)));
    }
}
