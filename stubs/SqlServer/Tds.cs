// TDS 7.4 framing, tokens and data types for the SQL Server stand-in (see Program.cs): only what
// System.Data.SqlClient (Mono 6.8, the CoreFX client) sends and reads.
using System.Buffers.Binary;
using System.Globalization;
using System.Numerics;
using System.Text;

/// <summary>One client message: packets joined up to the one marked end-of-message.</summary>
sealed class TdsMessage
{
    public byte Type;
    public byte Status;
    public byte[] Data;
}

/// <summary>Reads and writes whole TDS messages on a socket stream.</summary>
sealed class TdsStream
{
    readonly Stream stream;
    public int PacketSize = 4096;
    byte packetId;

    public TdsStream(Stream stream) { this.stream = stream; }

    public TdsMessage Read()
    {
        var body = new MemoryStream();
        var message = new TdsMessage();
        bool first = true;
        while (true)
        {
            var header = ReadExact(8);
            if (header == null) return null;
            var data = ReadExact((header[2] << 8 | header[3]) - 8);
            if (data == null) return null;
            if (first) { message.Type = header[0]; message.Status = header[1]; first = false; }
            body.Write(data);
            if ((header[1] & 1) != 0) break;
        }
        message.Data = body.ToArray();
        return message;
    }

    byte[] ReadExact(int count)
    {
        var buffer = new byte[count];
        for (int done = 0; done < count;)
        {
            int n = stream.Read(buffer, done, count - done);
            if (n <= 0) return null;
            done += n;
        }
        return buffer;
    }

    /// <summary>Sends a reply (packet type 4), split into packets of the negotiated size.</summary>
    public void Send(byte[] payload)
    {
        int chunk = PacketSize - 8, offset = 0;
        do
        {
            int n = Math.Min(chunk, payload.Length - offset);
            bool last = offset + n >= payload.Length;
            var packet = new byte[n + 8];
            packet[0] = 4;
            packet[1] = (byte)(last ? 1 : 0);
            BinaryPrimitives.WriteUInt16BigEndian(packet.AsSpan(2), (ushort)(n + 8));
            // Bytes 4 and 5 (the SPID) stay zero in every reply packet here, whereas SQL Server
            // puts the session's process id there.
            packet[6] = ++packetId;
            Array.Copy(payload, offset, packet, 8, n);
            stream.Write(packet);
            offset += n;
        } while (offset < payload.Length);
        stream.Flush();
    }
}

/// <summary>Little-endian reader over a message body.</summary>
sealed class TdsReader
{
    readonly byte[] data;
    public int Pos;
    public TdsReader(byte[] data, int pos = 0) { this.data = data; Pos = pos; }
    public bool AtEnd => Pos >= data.Length;
    public byte Peek => data[Pos];
    public byte U8() => data[Pos++];
    public ushort U16() { var v = BinaryPrimitives.ReadUInt16LittleEndian(data.AsSpan(Pos)); Pos += 2; return v; }
    public uint U32() { var v = BinaryPrimitives.ReadUInt32LittleEndian(data.AsSpan(Pos)); Pos += 4; return v; }
    public ulong U64() { var v = BinaryPrimitives.ReadUInt64LittleEndian(data.AsSpan(Pos)); Pos += 8; return v; }
    public byte[] Bytes(int n) { var v = data.AsSpan(Pos, n).ToArray(); Pos += n; return v; }
    public string Ucs2(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));
    public string BVarChar() => Ucs2(U8());

    /// <summary>Skips ALL_HEADERS (transaction descriptor and the like) at the start of a request.</summary>
    public void SkipAllHeaders() { int start = Pos; Pos = start + (int)U32(); }

    /// <summary>Reads one RPC parameter value after its TYPE_INFO; returns a .NET value or DBNull.</summary>
    public object TypedValue()
    {
        byte type = U8();
        switch (type)
        {
            case 0x30: return (long)U8();                       // tinyint
            case 0x32: return U8() != 0;                        // bit
            case 0x34: return (long)(short)U16();               // smallint
            case 0x38: return (long)(int)U32();                 // int
            case 0x7F: return (long)U64();                      // bigint
            case 0x3E: return BitConverter.Int64BitsToDouble((long)U64());
            case 0x3B: return (double)BitConverter.Int32BitsToSingle((int)U32());
            case 0x3D: return ReadDateTime(8);
            case 0x3C: return ReadMoney(8);
            case 0x7A: return ReadMoney(4);
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                {
                    U8(); // max length
                    int len = U8();
                    if (len == 0) return DBNull.Value;
                    switch (type)
                    {
                        case 0x26: return len == 1 ? U8() : len == 2 ? (short)U16() : len == 4 ? (int)U32() : (long)U64();
                        case 0x68: return U8() != 0;
                        case 0x6D: return len == 4 ? BitConverter.Int32BitsToSingle((int)U32()) : BitConverter.Int64BitsToDouble((long)U64());
                        case 0x6E: return ReadMoney(len);
                        case 0x6F: return ReadDateTime(len);
                        default: return new Guid(Bytes(16)).ToString().ToUpperInvariant();
                    }
                }
            case 0x6A: case 0x6C:
                {
                    U8(); U8(); byte scale = U8();
                    int len = U8();
                    if (len == 0) return DBNull.Value;
                    bool positive = U8() == 1;
                    var magnitude = new BigInteger(Bytes(len - 1), isUnsigned: true);
                    decimal value = (decimal)magnitude / (decimal)BigInteger.Pow(10, scale);
                    return positive ? value : -value;
                }
            case 0x28: // date
                {
                    int len = U8();
                    if (len == 0) return DBNull.Value;
                    var b = Bytes(3);
                    return DateTime.MinValue.AddDays(b[0] | b[1] << 8 | b[2] << 16);
                }
            case 0x29: case 0x2A: case 0x2B: // time, datetime2, datetimeoffset
                {
                    byte scale = U8();
                    int len = U8();
                    if (len == 0) return DBNull.Value;
                    var b = Bytes(len);
                    int timeLen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                    long units = 0;
                    for (int i = timeLen - 1; i >= 0; i--) units = units << 8 | b[i];
                    var time = TimeSpan.FromTicks(units * (long)Math.Pow(10, 7 - scale));
                    if (type == 0x29) return time.ToString();
                    int days = b[timeLen] | b[timeLen + 1] << 8 | b[timeLen + 2] << 16;
                    // The two offset bytes after the date of a datetimeoffset are read with the
                    // value but dropped, so only the UTC date and time come back; SQL Server keeps
                    // the offset.
                    return DateTime.MinValue.AddDays(days) + time;
                }
            case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                {
                    int max = U16();
                    bool text = type == 0xA7 || type == 0xAF || type == 0xE7 || type == 0xEF;
                    if (text) Bytes(5); // collation
                    byte[] raw;
                    if (max == 0xFFFF) raw = ReadPlp();
                    else { int len = U16(); raw = len == 0xFFFF ? null : Bytes(len); }
                    if (raw == null) return DBNull.Value;
                    if (type == 0xE7 || type == 0xEF) return Encoding.Unicode.GetString(raw);
                    // varchar, char and text values are always decoded as Latin-1, and the
                    // collation the client sent is skipped above; SQL Server uses that collation's
                    // code page.
                    if (text) return Encoding.Latin1.GetString(raw);
                    return raw;
                }
            case 0x22: case 0x23: case 0x63:
                {
                    U32();
                    if (type != 0x22) Bytes(5);
                    uint len = U32();
                    if (len == 0xFFFFFFFF) return DBNull.Value;
                    var raw = Bytes((int)len);
                    return type == 0x63 ? Encoding.Unicode.GetString(raw) : type == 0x23 ? Encoding.Latin1.GetString(raw) : raw;
                }
            case 0x1F: return DBNull.Value;
            default: throw new NotSupportedException("TDS type 0x" + type.ToString("X2") + " is not supported by this stand-in");
        }
    }

    byte[] ReadPlp()
    {
        ulong total = U64();
        if (total == ulong.MaxValue) return null;
        var body = new MemoryStream();
        for (uint chunk = U32(); chunk != 0; chunk = U32()) body.Write(Bytes((int)chunk));
        return body.ToArray();
    }

    decimal ReadMoney(int len)
    {
        long units = len == 4 ? (int)U32() : (long)((ulong)U32() << 32 | U32());
        return units / 10000m;
    }

    DateTime ReadDateTime(int len)
    {
        if (len == 4) { int d = U16(), m = U16(); return new DateTime(1900, 1, 1).AddDays(d).AddMinutes(m); }
        int days = (int)U32();
        uint ticks = U32();
        return new DateTime(1900, 1, 1).AddDays(days).AddTicks((long)Math.Round(ticks * (10000000m / 300m)));
    }
}

/// <summary>A result column: the SQL Server type it is sent as, and browse-mode facts.</summary>
sealed class Column
{
    public string Name = "";
    public string Type = "nvarchar";   // lower-case SQL Server base type
    public int Length = 4000;          // characters or bytes; -1 for max
    public byte Precision = 18, Scale = 0;
    public bool Nullable = true, Updatable, Key;
    public int Table;                  // 1-based index into the TABNAME list, 0 for an expression
    public string BaseName;            // column name in its table, when it differs from Name

    public bool IsLong => Type is "ntext" or "text" or "image" || Length < 0 || (IsText && Length > 4000) || (IsBinary && Length > 8000);
    public bool IsText => Type is "nvarchar" or "varchar" or "nchar" or "char" or "ntext" or "text" or "sysname" or "uniqueidentifier" or "xml";
    public bool IsBinary => Type is "image" or "varbinary" or "binary" or "timestamp" or "rowversion";
}

/// <summary>Builds a reply: the tokens of a tabular result.</summary>
sealed class TokenWriter
{
    readonly MemoryStream ms = new MemoryStream();
    public byte[] ToArray() => ms.ToArray();
    public bool Empty => ms.Length == 0;

    public void U8(int v) => ms.WriteByte((byte)v);
    public void U16(int v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, (ushort)v); ms.Write(b); }
    public void U32(uint v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteUInt32LittleEndian(b, v); ms.Write(b); }
    public void I64(long v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(b, v); ms.Write(b); }
    public void Bytes(byte[] b) => ms.Write(b);
    void BVarChar(string s) { U8(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    void UsVarChar(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    /// <summary>Writes a token whose body starts with a USHORT length.</summary>
    void Sized(byte token, Action<TokenWriter> body)
    {
        var inner = new TokenWriter();
        body(inner);
        var b = inner.ToArray();
        U8(token); U16(b.Length); Bytes(b);
    }

    // SQL_Latin1_General_CP1_CI_AS
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    public void EnvChange(byte type, string newValue, string oldValue) =>
        Sized(0xE3, w => { w.U8(type); w.BVarChar(newValue); w.BVarChar(oldValue); });

    public void EnvChange(byte type, byte[] newValue, byte[] oldValue) =>
        Sized(0xE3, w => { w.U8(type); w.U8(newValue.Length); w.Bytes(newValue); w.U8(oldValue.Length); w.Bytes(oldValue); });

    public void LoginAck() => Sized(0xAD, w =>
    {
        w.U8(1);
        w.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        w.BVarChar("Microsoft SQL Server");
        w.Bytes(new byte[] { 11, 0, 0x0B, 0xB8 });
    });

    public void Info(int number, string message) => Message(0xAB, number, 0, message);
    public void Error(int number, string message) => Message(0xAA, number, 16, message);

    void Message(byte token, int number, byte cls, string message) => Sized(token, w =>
    {
        // State, line number and procedure name are fixed here (1, 1, empty), and severity is
        // always 16 for errors and 0 for information; SQL Server reports each message's own
        // values.
        w.U32((uint)number); w.U8(1); w.U8(cls);
        w.UsVarChar(message.Length > 4000 ? message.Substring(0, 4000) : message);
        w.BVarChar("SqlServerStandIn"); w.BVarChar(""); w.U32(1);
    });

    public const int DoneMore = 0x01, DoneError = 0x02, DoneInXact = 0x04, DoneCount = 0x10, DoneAttn = 0x20;

    /// <summary>DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF).</summary>
    public void Done(byte token, int status, int curCmd, long count)
    {
        U8(token); U16(status); U16(curCmd); I64(count);
    }

    public void ReturnStatus(int value) { U8(0x79); U32((uint)value); }

    public void ColMetadata(IList<Column> cols)
    {
        U8(0x81); U16(cols.Count);
        foreach (var c in cols)
        {
            U32(0);
            // Only the nullable bit and the read/write updatable value are set; SQL Server also
            // sets identity, computed and other column flag bits.
            int flags = (c.Nullable ? 1 : 0) | (c.Updatable ? 1 << 2 : 0);
            U16(flags);
            WriteTypeInfo(c);
            BVarChar(c.Name);
        }
    }

    void WriteTypeInfo(Column c)
    {
        if (c.IsText)
        {
            // Long text, the max types included, goes out as ntext with text pointers and no table
            // name parts, whereas SQL Server sends the max types as 0xFFFF-length types with PLP
            // rows.
            if (c.IsLong) { U8(0x63); U32(0x7FFFFFFE); Bytes(Collation); U8(0); }
            else { U8(0xE7); U16(Math.Max(c.Length, 1) * 2); Bytes(Collation); }
            return;
        }
        if (c.IsBinary)
        {
            // Long binary is sent as image, and timestamp and rowversion fall in the varbinary
            // branch, whereas SQL Server uses PLP varbinary and an 8-byte binary.
            if (c.IsLong) { U8(0x22); U32(0x7FFFFFFF); U8(0); }
            else { U8(0xA5); U16(Math.Max(c.Length, 1)); }
            return;
        }
        switch (c.Type)
        {
            case "bit": U8(0x68); U8(1); break;
            case "tinyint": U8(0x26); U8(1); break;
            case "smallint": U8(0x26); U8(2); break;
            case "int": U8(0x26); U8(4); break;
            case "bigint": U8(0x26); U8(8); break;
            case "real": U8(0x6D); U8(4); break;
            case "float": U8(0x6D); U8(8); break;
            case "smallmoney": U8(0x6E); U8(4); break;
            case "money": U8(0x6E); U8(8); break;
            // The length is always the 17-byte maximum, whereas SQL Server sizes it by precision:
            // 5, 9, 13 or 17 bytes.
            case "decimal": case "numeric": U8(0x6A); U8(17); U8(c.Precision); U8(c.Scale); break;
            // date, datetime2 and smalldatetime all go out as 8-byte datetime with its
            // 1/300-second steps; SQL Server sends date and datetime2 as their own types and
            // smalldatetime in 4 bytes.
            case "datetime": case "smalldatetime": case "date": case "datetime2": U8(0x6F); U8(8); break;
            default: throw new NotSupportedException("type " + c.Type);
        }
    }

    /// <summary>TABNAME and COLINFO, sent in browse mode (SET NO_BROWSETABLE ON) for key information.</summary>
    public void BrowseInfo(IList<string> tables, IList<Column> cols)
    {
        Sized(0xA4, w => { foreach (var t in tables) { w.U8(1); w.UsVarChar(t); } });
        Sized(0xA5, w =>
        {
            for (int i = 0; i < cols.Count; i++)
            {
                var c = cols[i];
                int status = (c.Table == 0 ? 0x04 : 0) | (c.Key ? 0x08 : 0) | (c.BaseName != null ? 0x20 : 0);
                w.U8(i + 1); w.U8(c.Table); w.U8(status);
                if (c.BaseName != null) w.BVarChar(c.BaseName);
            }
        });
    }

    public void Row(IList<Column> cols, object[] values)
    {
        U8(0xD1);
        for (int i = 0; i < cols.Count; i++) WriteValue(cols[i], values[i]);
    }

    static readonly byte[] TextPointer = new byte[16], TextTimestamp = new byte[8];

    void WriteValue(Column c, object v)
    {
        bool isNull = v == null || v is DBNull;
        if (c.IsText || c.IsBinary)
        {
            byte[] b = isNull ? null : c.IsText ? Encoding.Unicode.GetBytes(Values.ToText(v)) : Values.ToBytes(v);
            if (c.IsLong)
            {
                if (b == null) { U8(0); return; }
                // The text pointer and timestamp are the same fixed bytes for every value, whereas
                // SQL Server sends each value's own.
                U8(16); Bytes(TextPointer); Bytes(TextTimestamp); U32((uint)b.Length); Bytes(b);
            }
            else
            {
                int max = c.IsText ? Math.Max(c.Length, 1) * 2 : Math.Max(c.Length, 1);
                if (b == null) { U16(0xFFFF); return; }
                if (b.Length > max) Array.Resize(ref b, max);
                U16(b.Length); Bytes(b);
            }
            return;
        }
        if (isNull) { U8(0); return; }
        switch (c.Type)
        {
            case "bit": U8(1); U8(Values.ToBool(v) ? 1 : 0); break;
            case "tinyint": U8(1); U8((byte)Values.ToLong(v)); break;
            case "smallint": U8(2); U16((short)Values.ToLong(v)); break;
            case "int": U8(4); U32((uint)checked((int)Values.ToLong(v))); break;
            case "bigint": U8(8); I64(Values.ToLong(v)); break;
            case "real": U8(4); U32((uint)BitConverter.SingleToInt32Bits((float)Values.ToDouble(v))); break;
            case "float": U8(8); I64(BitConverter.DoubleToInt64Bits(Values.ToDouble(v))); break;
            case "smallmoney": U8(4); U32((uint)checked((int)decimal.Round(Values.ToDecimal(v) * 10000))); break;
            case "money":
                {
                    long units = (long)decimal.Round(Values.ToDecimal(v) * 10000);
                    U8(8); U32((uint)(units >> 32)); U32((uint)units);
                    break;
                }
            case "decimal": case "numeric":
                {
                    decimal d = decimal.Round(Values.ToDecimal(v), c.Scale);
                    var magnitude = new BigInteger(Math.Abs(d) * (decimal)BigInteger.Pow(10, c.Scale));
                    var bytes = new byte[16];
                    magnitude.TryWriteBytes(bytes, out _, isUnsigned: true);
                    U8(17); U8(d < 0 ? 0 : 1); Bytes(bytes);
                    break;
                }
            default: // datetime
                {
                    var t = Values.ToDateTime(v);
                    var origin = new DateTime(1900, 1, 1);
                    int days = (int)Math.Floor((t - origin).TotalDays);
                    var time = t - origin.AddDays(days);
                    U8(8); U32((uint)days); U32((uint)Math.Round(time.Ticks * 300m / 10000000m));
                    break;
                }
        }
    }
}

/// <summary>Conversions between SQLite storage values and the SQL Server types sent.</summary>
static class Values
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    public static string ToText(object v) => v switch
    {
        byte[] b => Encoding.UTF8.GetString(b),
        double d => d.ToString("R", Inv),
        IFormattable f => f.ToString(null, Inv),
        _ => v.ToString()
    };

    public static byte[] ToBytes(object v) => v as byte[] ?? Encoding.UTF8.GetBytes(ToText(v));
    public static long ToLong(object v) => v is string s ? (long)decimal.Parse(s, NumberStyles.Float, Inv) : Convert.ToInt64(v, Inv);
    public static double ToDouble(object v) => Convert.ToDouble(v, Inv);
    public static decimal ToDecimal(object v) => v is string s ? decimal.Parse(s, NumberStyles.Float, Inv) : Convert.ToDecimal(v, Inv);

    public static bool ToBool(object v) => v switch
    {
        string s => s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase),
        _ => Convert.ToDouble(v, Inv) != 0
    };

    public static DateTime ToDateTime(object v) => v is string s
        ? DateTime.Parse(s, Inv, DateTimeStyles.AllowWhiteSpaces)
        : throw new FormatException("not a date: " + v);

    /// <summary>How dates are stored: text that sorts in time order ("yyyy-MM-dd HH:mm:ss[.fff]").</summary>
    public static string DateText(DateTime t) => t.ToString(t.Millisecond == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm:ss.fff", Inv);

    /// <summary>A client value as it is bound for SQLite.</summary>
    public static object ToSqlite(object v) => v switch
    {
        null => DBNull.Value,
        bool b => b ? 1L : 0L,
        DateTime t => DateText(t),
        decimal d => (double)d,
        byte or short or int or long => Convert.ToInt64(v),
        float f => (double)f,
        _ => v
    };
}
