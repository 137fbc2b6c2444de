// A stand-in for SQL Server written for this project, because SQL Server can't be had here:
// it speaks TDS and keeps the data in SQLite. This file is the TDS 7.4 side: packets, PRELOGIN,
// LOGIN7, SQL batches, RPC calls, attention, and the tokens of the replies.
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

sealed class TdsConnection : ISink
{
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // Latin1_General_CI_AS
    const string ServerName = "localhost";

    readonly TcpClient client;
    readonly NetworkStream ns;
    readonly MemoryStream o = new();
    int packetSize = 4096;
    byte packetId;
    Session session;

    bool cancelled;

    public TdsConnection(TcpClient c) { client = c; ns = c.GetStream(); }

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, status, data) = ReadMessage();
                if (data == null) break;
                o.SetLength(0);
                if (cancelled && type == 0x06) { cancelled = false; continue; }   // already answered
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: Login(data); break;
                    case 0x01: Request(status, () => session.ExecuteBatch(Encoding.Unicode.GetString(data, HeadersLength(data), data.Length - HeadersLength(data)))); break;
                    case 0x03: Rpc(status, data); break;
                    case 0x06: Done(0xFD, 0x20, 0); break;
                    default:
                        ErrorToken(new TsqlError(50000, "TDS message type " + type + " is not supported by the SQL Server stand-in."));
                        Done(0xFD, 0x02, 0);
                        break;
                }
                Send();
            }
        }
        catch (Exception e) when (e is IOException or SocketException or ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine("connection dropped: " + e.Message); }
        finally
        {
            if (session != null) lock (Database.Gate) { try { session.Reset(); } catch (Exception) { } }
            client.Close();
        }
    }

    // ---- packets --------------------------------------------------------------------------

    bool ReadExactly(byte[] buf, int n)
    {
        int got = 0;
        while (got < n)
        {
            int r = ns.Read(buf, got, n - got);
            if (r == 0) return false;
            got += r;
        }
        return true;
    }

    (byte, byte, byte[]) ReadMessage()
    {
        var msg = new MemoryStream();
        var head = new byte[8];
        byte type = 0, firstStatus = 0;
        bool first = true;
        while (true)
        {
            if (!ReadExactly(head, 8)) return (0, 0, null);
            int len = (head[2] << 8) | head[3];
            var body = new byte[Math.Max(0, len - 8)];
            if (!ReadExactly(body, body.Length)) return (0, 0, null);
            if (first) { type = head[0]; firstStatus = head[1]; first = false; }
            msg.Write(body);
            if ((head[1] & 0x01) != 0) break;
        }
        return (type, firstStatus, msg.ToArray());
    }

    void Send()
    {
        var data = o.ToArray();
        int max = packetSize - 8, off = 0;
        do
        {
            int n = Math.Min(max, data.Length - off);
            var pkt = new byte[n + 8];
            pkt[0] = 0x04;
            pkt[1] = (byte)(off + n >= data.Length ? 0x01 : 0x00);
            pkt[2] = (byte)((n + 8) >> 8); pkt[3] = (byte)(n + 8);
            // Every packet carries the same SPID, 51, for every connection, unlike SQL Server,
            // which gives each connection its own.
            pkt[4] = 0; pkt[5] = 51;
            pkt[6] = ++packetId; pkt[7] = 0;
            Array.Copy(data, off, pkt, 8, n);
            ns.Write(pkt, 0, pkt.Length);
            off += n;
        } while (off < data.Length);
        ns.Flush();
    }

    static int HeadersLength(byte[] d) => d.Length >= 4 ? BitConverter.ToInt32(d, 0) : 0;

    // ---- low-level writers -----------------------------------------------------------------

    void B(int v) => o.WriteByte((byte)v);
    void U16(int v) { B(v); B(v >> 8); }
    void I32(int v) => o.Write(BitConverter.GetBytes(v));
    void I64(long v) => o.Write(BitConverter.GetBytes(v));
    void BVarChar(string s) { s ??= ""; if (s.Length > 255) s = s[..255]; B(s.Length); o.Write(Encoding.Unicode.GetBytes(s)); }
    void UsVarChar(string s) { s ??= ""; U16(s.Length); o.Write(Encoding.Unicode.GetBytes(s)); }

    /// <summary>Writes a token with a 2-byte length; the body is written by the action.</summary>
    void Sized(byte token, Action body)
    {
        B(token);
        long lenPos = o.Position;
        U16(0);
        body();
        long end = o.Position;
        o.Position = lenPos;
        U16((int)(end - lenPos - 2));
        o.Position = end;
    }

    void Done(byte token, int status, long rows, int cmd = 0) { B(token); U16(status); U16(cmd); I64(rows); }

    void EnvChange(int type, string newV, string oldV) => Sized(0xE3, () => { B(type); BVarChar(newV); BVarChar(oldV); });

    void ErrorToken(TsqlError e) => Sized(0xAA, () =>
    {
        I32(e.Number); B(1); B(e.Class); UsVarChar(e.Message); BVarChar(ServerName); BVarChar(e.Proc ?? ""); I32(e.Line);
    });

    // ---- login -----------------------------------------------------------------------------

    void PreLogin()
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS, terminator
        var opts = new (byte Token, byte[] Data)[]
        {
            (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[0]), (4, new byte[] { 0 }),
        };
        // The ENCRYPTION option is answered with 2 (not supported), so the session never switches
        // to TLS, unlike SQL Server, which can negotiate encryption.
        int off = opts.Length * 5 + 1;
        foreach (var (token, data) in opts) { B(token); B(off >> 8); B(off); B(data.Length >> 8); B(data.Length); off += data.Length; }
        B(0xFF);
        foreach (var (_, data) in opts) o.Write(data);
    }

    void Login(byte[] d)
    {
        // Only the packet size and the database name are read from LOGIN7; the user name and
        // password are ignored and every login is accepted, unlike SQL Server, which checks the
        // credentials.
        int pkt = BitConverter.ToInt32(d, 8);
        string Str(int pos) => Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, pos), BitConverter.ToUInt16(d, pos + 2) * 2);
        string db = Str(68);
        if (db.Length == 0) db = "master";
        try
        {
            lock (Database.Gate) session = new Session(db, this);
        }
        catch (TsqlError)
        {
            ErrorToken(new TsqlError(4060, "Cannot open database \"" + db + "\" requested by the login. The login failed.", 11));
            Done(0xFD, 0x02, 0);
            return;
        }
        EnvChange(1, session.Db.Name, "master");
        Sized(0xE3, () => { B(7); B(5); o.Write(Collation); B(0); });
        EnvChange(2, "us_english", "");
        // The LOGINACK always names TDS 7.4 and never looks at the version the client sent, unlike
        // SQL Server, which answers an older client with that client's version.
        Sized(0xAD, () => { B(1); B(0x74); B(0); B(0); B(4); BVarChar("Microsoft SQL Server"); B(15); B(0); B(0x07); B(0xD0); });
        if (pkt >= 512 && pkt <= 32767) packetSize = pkt;
        EnvChange(4, packetSize.ToString(), "4096");
        Done(0xFD, 0, 0);
    }

    // ---- requests --------------------------------------------------------------------------

    void Request(byte status, Action run, bool rpc = false)
    {
        if (session == null)
        {
            ErrorToken(new TsqlError(18456, "Login failed: no LOGIN7 was received.", 14));
            Done(0xFD, 0x02, 0);
            return;
        }
        lock (Database.Gate)
        {
            session.Cancelled = () => client.Client.Poll(0, SelectMode.SelectRead);
            if ((status & 0x18) != 0)
            {
                session.Reset();
                Sized(0xE3, () => { B(18); B(0); B(0); });
            }
            try
            {
                run();
                Done(rpc ? (byte)0xFE : (byte)0xFD, 0, 0);
            }
            catch (TsqlError e)
            {
                ErrorToken(e);
                Done(rpc ? (byte)0xFE : (byte)0xFD, 0x02, 0);
            }
            catch (CancelledRequest)
            {
                // the client skips everything up to the DONE that acknowledges its ATTENTION
                Done(0xFD, 0x20, 0);
                cancelled = true;
            }
            catch (Exception e)
            {
                ErrorToken(new TsqlError(50000, "Internal error in the SQL Server stand-in: " + e.Message));
                Done(rpc ? (byte)0xFE : (byte)0xFD, 0x02, 0);
            }
        }
    }

    void Rpc(byte status, byte[] d)
    {
        int off = HeadersLength(d);
        var calls = new List<(string, List<Arg>)>();
        try
        {
            var r = new TdsReader(d, off);
            while (!r.End)
            {
                int nameLen = r.U16();
                // Of the procedures named by id, only 10 (sp_executesql) is recognised;
                // sp_prepare, sp_execute, sp_prepexec and the cursor procedures become a call the
                // session cannot run, while SQL Server supports them.
                string name = nameLen == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "sp_unsupported") : r.Ucs2(nameLen);
                r.U16();   // option flags
                var args = new List<Arg>();
                while (!r.End && r.Peek() != 0x80 && r.Peek() != 0xFF && r.Peek() != 0xFE)
                {
                    string pname = r.Ucs2(r.Byte());
                    byte st = r.Byte();
                    var value = r.TypedValue();
                    args.Add(new Arg { Name = pname, Value = value, Output = (st & 1) != 0, UseDefault = (st & 2) != 0 });
                }
                if (!r.End) r.Byte();
                calls.Add((name, args));
            }
        }
        catch (TsqlError e)
        {
            ErrorToken(e);
            Done(0xFE, 0x02, 0);
            return;
        }
        for (int k = 0; k < calls.Count; k++)
        {
            var (name, args) = calls[k];
            Request(k == 0 ? status : (byte)0, () => session.ExecuteRpc(name, args), true);
        }
    }

    // ---- ISink: result tokens --------------------------------------------------------------

    static readonly TypeSpec IntT = TypeSpec.Make("int", null, null, 0), BigT = TypeSpec.Make("bigint", null, null, 0);

    static TypeSpec WireType(string decl, IEnumerable<object> values)
    {
        var t = TypeSpec.FromDecl(decl);
        if (t != null && t.Kind != VK.Str && t.Kind != VK.Bin) return t;
        if (t == null)
        {
            // With no declared type, the column type is inferred from the values actually
            // returned, so the same query can report different column types for different data,
            // unlike SQL Server, whose metadata does not depend on the rows.
            bool any = false, str = false, blob = false, dbl = false, dates = true, big = false;
            int scale = 2;
            foreach (var v in values)
            {
                if (v == null) continue;
                any = true;
                switch (v)
                {
                    case string s: str = true; if (!Conv.IsCanonicalDate(s)) dates = false; break;
                    case byte[]: blob = true; dates = false; break;
                    case double x:
                        dbl = true; dates = false;
                        if (Math.Abs(x) < 7.9e27)
                        {
                            string txt = ((decimal)x).ToString(System.Globalization.CultureInfo.InvariantCulture);
                            int dot = txt.IndexOf('.');
                            if (dot >= 0) scale = Math.Max(scale, Math.Min(10, txt.TrimEnd('0').Length - dot - 1));
                        }
                        break;
                    case long l: dates = false; if (l > int.MaxValue || l < int.MinValue) big = true; break;
                }
            }
            if (!any) return TypeSpec.Make("nvarchar", "4000", null, 0);
            if (blob && !str) return TypeSpec.Make("varbinary", "max", null, 0);
            if (str && dates) return TypeSpec.Make("datetime", null, null, 0);
            if (!str && dbl) return TypeSpec.Make("numeric", "38", scale.ToString(), 0);
            if (!str) return big ? BigT : IntT;
        }
        if (t != null && t.Kind == VK.Bin) return TypeSpec.Make("varbinary", "max", null, 0);
        int max = 0;
        foreach (var v in values) if (v != null) max = Math.Max(max, v is string s ? s.Length : (Conv.ToText(v) ?? "").Length);
        // String columns always go out as nvarchar, never varchar, and their declared length is
        // replaced by 4000 or max, unlike SQL Server, which reports the column's own type and
        // length.
        return TypeSpec.Make("nvarchar", max <= 4000 ? "4000" : "max", null, 0);
    }

    static int DecBytes(int prec) => prec <= 9 ? 5 : prec <= 19 ? 9 : prec <= 28 ? 13 : 17;

    void TypeInfo(TypeSpec t)
    {
        switch (t.Kind)
        {
            case VK.Int: B(0x26); B(t.IntBytes); break;
            case VK.Bit: B(0x68); B(1); break;
            case VK.Dec: B(0x6C); B(DecBytes(t.Prec)); B(t.Prec); B(t.Scale); break;
            case VK.Float: B(0x6D); B(8); break;
            case VK.Date: B(0x6F); B(8); break;
            case VK.Bin: B(0xA5); U16(0xFFFF); break;
            // Every non-max string column is announced with 8000 bytes and one fixed collation,
            // whatever its declared length and collation.
            default: B(0xE7); U16(t.Len < 0 ? 0xFFFF : 8000); o.Write(Collation); break;
        }
    }

    void Plp(byte[] bytes)
    {
        if (bytes == null) { I64(-1); return; }
        I64(bytes.Length);
        if (bytes.Length > 0) { I32(bytes.Length); o.Write(bytes); }
        I32(0);
    }

    void Value(TypeSpec t, object v)
    {
        object c = v == null ? null : t.Kind == VK.Str ? Conv.ToText(v) : Conv.To(v, t);
        switch (t.Kind)
        {
            case VK.Int:
                if (c == null) { B(0); break; }
                long l = (long)c;
                B(t.IntBytes);
                if (t.IntBytes == 1) B((byte)l); else if (t.IntBytes == 2) U16((int)l); else if (t.IntBytes == 4) I32((int)l); else I64(l);
                break;
            case VK.Bit:
                if (c == null) B(0); else { B(1); B((long)c != 0 ? 1 : 0); }
                break;
            case VK.Dec:
            {
                if (c == null) { B(0); break; }
                decimal m = Conv.SetScale((decimal)c, t.Scale);
                int n = DecBytes(t.Prec);
                B(n);
                B(m < 0 ? 0 : 1);
                var bits = decimal.GetBits(m);
                var mag = new byte[16];
                Buffer.BlockCopy(BitConverter.GetBytes(bits[0]), 0, mag, 0, 4);
                Buffer.BlockCopy(BitConverter.GetBytes(bits[1]), 0, mag, 4, 4);
                Buffer.BlockCopy(BitConverter.GetBytes(bits[2]), 0, mag, 8, 4);
                o.Write(mag, 0, n - 1);
                break;
            }
            case VK.Float:
                if (c == null) B(0); else { B(8); o.Write(BitConverter.GetBytes((double)c)); }
                break;
            case VK.Date:
            {
                if (c == null) { B(0); break; }
                var d = (DateTime)c;
                int days = (d.Date - Conv.Base).Days;
                long ticks = (long)Math.Round(d.TimeOfDay.Ticks / (TimeSpan.TicksPerMillisecond * 10 / 3.0));
                if (ticks >= 25920000) { days++; ticks = 0; }
                B(8); I32(days); I32((int)ticks);
                break;
            }
            case VK.Bin: Plp((byte[])c); break;
            default:
                if (t.Len < 0) { Plp(c == null ? null : Encoding.Unicode.GetBytes((string)c)); break; }
                if (c == null) { U16(0xFFFF); break; }
                var b = Encoding.Unicode.GetBytes((string)c);
                U16(b.Length); o.Write(b);
                break;
        }
    }

    public void Result(Rows rows)
    {
        int n = rows.Names.Length;
        var types = new TypeSpec[n];
        for (int c = 0; c < n; c++) types[c] = WireType(rows.Decls[c], rows.Data.Select(r => r[c]));
        // convert first, so that a value that does not fit its column type is an error before any token is written
        var conv = rows.Data.Select(r => r.Select((v, c) => v == null ? null : types[c].Kind == VK.Str ? Conv.ToText(v) : Conv.To(v, types[c])).ToArray()).ToList();
        B(0x81); U16(n);
        // Every column is sent with the nullable flag and no user type, unlike SQL Server, which
        // marks NOT NULL columns as not nullable.
        for (int c = 0; c < n; c++) { I32(0); U16(0x0001); TypeInfo(types[c]); BVarChar(rows.Names[c]); }
        foreach (var r in conv)
        {
            B(0xD1);
            for (int c = 0; c < n; c++) Value(types[c], r[c]);
        }
    }

    public void Done(bool inProc, bool count, long rows, int cmd) => Done(inProc ? (byte)0xFF : (byte)0xFD, 0x01 | (count ? 0x10 : 0), rows, cmd);

    public void ReturnStatus(int status) { B(0x79); I32(status); }

    public void ReturnValue(int ordinal, string name, TypeSpec type, object value)
    {
        var t = type.Kind is VK.Str or VK.Bin ? WireType(type.Kind == VK.Bin ? "varbinary" : null, new[] { value == null ? null : type.Kind == VK.Bin ? value : Conv.ToText(value) })
            : type;
        if (type.Kind == VK.Str && t.Kind != VK.Str) t = TypeSpec.Make("nvarchar", "4000", null, 0);
        B(0xAC); U16(ordinal); BVarChar(name); B(0x01); I32(0); U16(0); TypeInfo(t); Value(t, value);
    }

}

/// <summary>Reads the parameter values of an RPC request.</summary>
sealed class TdsReader
{
    readonly byte[] d;
    int p;
    public TdsReader(byte[] data, int off) { d = data; p = off; }
    public bool End => p >= d.Length;
    public byte Peek() => d[p];
    public byte Byte() => d[p++];
    public int U16() { int v = d[p] | (d[p + 1] << 8); p += 2; return v; }
    public int I32() { int v = BitConverter.ToInt32(d, p); p += 4; return v; }
    public long I64() { long v = BitConverter.ToInt64(d, p); p += 8; return v; }
    public byte[] Bytes(int n) { var b = new byte[n]; Array.Copy(d, p, b, 0, n); p += n; return b; }
    public string Ucs2(int chars) { var s = Encoding.Unicode.GetString(d, p, chars * 2); p += chars * 2; return s; }

    byte[] PlpBytes()
    {
        long total = I64();
        if (total == -1) return null;
        var ms = new MemoryStream();
        while (true)
        {
            int n = I32();
            if (n == 0) break;
            ms.Write(d, p, n); p += n;
        }
        return ms.ToArray();
    }

    static DateTime Date3(byte[] b, int at) => new DateTime(1, 1, 1).AddDays(b[at] | (b[at + 1] << 8) | (b[at + 2] << 16));

    static TimeSpan Time(byte[] b, int at, int n, int scale)
    {
        long v = 0;
        for (int k = n - 1; k >= 0; k--) v = (v << 8) | b[at + k];
        for (int k = scale; k < 7; k++) v *= 10;
        return new TimeSpan(v);
    }

    static decimal Dec(byte[] b, int scale)
    {
        var mag = new int[4];
        for (int k = 1; k < b.Length; k++) mag[(k - 1) / 4] |= b[k] << (8 * ((k - 1) % 4));
        var m = new decimal(mag[0], mag[1], mag[2], b[0] == 0, (byte)scale);
        return m;
    }

    public object TypedValue()
    {
        byte type = Byte();
        switch (type)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:     // INTN BITN FLTN MONEYN DATETIMN GUID
            {
                Byte();
                int n = Byte();
                if (n == 0) return null;
                var b = Bytes(n);
                return type switch
                {
                    0x26 => n switch { 1 => (long)b[0], 2 => (long)BitConverter.ToInt16(b), 4 => (long)BitConverter.ToInt32(b), _ => BitConverter.ToInt64(b) },
                    0x68 => b[0] != 0,
                    0x6D => n == 4 ? (double)BitConverter.ToSingle(b) : BitConverter.ToDouble(b),
                    0x6E => n == 4 ? BitConverter.ToInt32(b) / 10000m : (((long)BitConverter.ToInt32(b, 0) << 32) | (uint)BitConverter.ToInt32(b, 4)) / 10000m,
                    0x6F => n == 4 ? Conv.Base.AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2))
                                   : Conv.Base.AddDays(BitConverter.ToInt32(b, 0)).AddTicks((long)Math.Round(BitConverter.ToUInt32(b, 4) * (TimeSpan.TicksPerMillisecond * 10 / 3.0))),
                    _ => new Guid(b).ToString().ToUpperInvariant(),
                };
            }
            case 0x6A: case 0x6C:   // DECIMALN NUMERICN
            {
                Byte(); Byte(); int scale = Byte();
                int n = Byte();
                return n == 0 ? null : Dec(Bytes(n), scale);
            }
            case 0x28:   // DATEN
            {
                int n = Byte();
                return n == 0 ? null : Date3(Bytes(n), 0);
            }
            case 0x2A:   // DATETIME2N
            {
                int scale = Byte();
                int n = Byte();
                if (n == 0) return null;
                var b = Bytes(n);
                return Date3(b, n - 3) + Time(b, 0, n - 3, scale);
            }
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:   // (N)VARCHAR (N)CHAR VARBINARY BINARY
            {
                int max = U16();
                bool chars = type != 0xA5 && type != 0xAD;
                // The five collation bytes are skipped, and varchar and char values are then
                // decoded as Latin-1 whatever collation the client sent, unlike SQL Server, which
                // uses that collation's code page.
                if (chars) Bytes(5);
                byte[] b;
                if (max == 0xFFFF) b = PlpBytes();
                else { int n = U16(); b = n == 0xFFFF ? null : Bytes(n); }
                if (b == null || !chars) return b;
                return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
            }
            case 0x23: case 0x63: case 0x22:   // TEXT NTEXT IMAGE
            {
                I32();
                if (type != 0x22) Bytes(5);
                int n = I32();
                if (n == -1) return null;
                var b = Bytes(n);
                return type == 0x22 ? b : type == 0x63 ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
            }
            default: throw new TsqlError(8016, "The incoming RPC request has a parameter of TDS type 0x" + type.ToString("X2") + ", which the SQL Server stand-in does not read.");
        }
    }
}
