// Stand-in for Microsoft SQL Server, which cannot run here: TDS tokens written to the client, request data
// read from it, and the mapping between TDS data types and the values kept in SQLite.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Text;

namespace SqlServerStub
{
    /// <summary>A SQL Server error, sent back as an ERROR token.</summary>
    internal sealed class SqlErr : Exception
    {
        public readonly int Number;
        public readonly int Class;

        public SqlErr(int number, int cls, string message) : base(message)
        {
            Number = number;
            Class = cls;
        }
    }

    internal sealed class TdsWriter
    {
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        public readonly MemoryStream S = new MemoryStream();
        private long lastDone = -1;

        public void U8(int v) => S.WriteByte((byte)v);

        public void U16(int v)
        {
            U8(v);
            U8(v >> 8);
        }

        public void U32(long v)
        {
            U16((int)v);
            U16((int)(v >> 16));
        }

        public void U64(long v)
        {
            U32(v);
            U32(v >> 32);
        }

        public void Bytes(byte[] b) => S.Write(b, 0, b.Length);

        public void BStr(string s)
        {
            s = s ?? "";
            if (s.Length > 255)
            {
                s = s.Substring(0, 255);
            }
            U8(s.Length);
            Bytes(Encoding.Unicode.GetBytes(s));
        }

        private long Begin(int token)
        {
            U8(token);
            long p = S.Position;
            U16(0);
            return p;
        }

        private void End(long p)
        {
            long e = S.Position;
            S.Position = p;
            U16((int)(e - p - 2));
            S.Position = e;
        }

        public void EnvChange(int type, string newValue, string oldValue)
        {
            long p = Begin(0xE3);
            U8(type);
            BStr(newValue);
            BStr(oldValue);
            End(p);
        }

        public void EnvChange(int type, byte[] newValue, byte[] oldValue)
        {
            long p = Begin(0xE3);
            U8(type);
            U8(newValue.Length);
            Bytes(newValue);
            U8(oldValue.Length);
            Bytes(oldValue);
            End(p);
        }

        public void LoginAck()
        {
            long p = Begin(0xAD);
            U8(1);
            Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            BStr("Microsoft SQL Server");
            Bytes(new byte[] { 13, 0, 0x0F, 0xA1 });
            End(p);
        }

        public void Error(int number, int cls, string message, string proc)
        {
            message = message ?? "";
            if (message.Length > 4000)
            {
                message = message.Substring(0, 4000);
            }
            long p = Begin(0xAA);
            U32(number);
            U8(1);
            U8(cls);
            U16(message.Length);
            Bytes(Encoding.Unicode.GetBytes(message));
            BStr(Environment.MachineName);
            BStr(proc);
            // The state byte and the line number are always sent as 1 here, whereas SQL Server
            // reports the error's own state and the line of the batch where the error arose.
            U32(1);
            End(p);
        }

        /// <summary>DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF).</summary>
        public void Done(int token, int status, int cmd, long count)
        {
            lastDone = S.Position;
            U8(token);
            U16(status);
            U16(cmd);
            U64(count);
        }

        public void ReturnStatus(int value)
        {
            U8(0x79);
            U32(value);
        }

        /// <summary>Ends a SQL batch: its last DONE becomes final, or a final DONE is added.</summary>
        public void Finish()
        {
            byte[] b = S.GetBuffer();
            if (lastDone >= 0 && lastDone == S.Length - 13 && b[lastDone] == 0xFD)
            {
                b[lastDone + 1] &= 0xFE;
            }
            else
            {
                Done(0xFD, 0, 0, 0);
            }
        }

        public void Result(string[] names, ColType[] types, List<object[]> rows)
        {
            U8(0x81);
            U16(names.Length);
            for (int c = 0; c < names.Length; c++)
            {
                // Every column goes out with user type 0 and flags 1, which marks it nullable
                // whatever the column allows; SQL Server sends each column's real nullability and
                // its other flags.
                U32(0);
                U16(1);
                types[c].WriteInfo(this);
                string n = names[c].Length > 128 ? names[c].Substring(0, 128) : names[c];
                BStr(n);
            }
            foreach (object[] row in rows)
            {
                U8(0xD1);
                for (int c = 0; c < names.Length; c++)
                {
                    types[c].WriteValue(this, row[c]);
                }
            }
        }
    }

    /// <summary>The TDS type of a result column; values are coerced to it before they are written.</summary>
    internal sealed class ColType
    {
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        public byte Type;
        public int Size;
        public byte Prec;
        public byte Scale;

        private ColType(int type, int size)
        {
            Type = (byte)type;
            Size = size;
        }

        /// <summary>SQL type name → TDS type and size (0x24 guid, 0x68 bitn, 0x26 intn, 0x6D floatn, 0x6E moneyn, 0x6A decimaln,
        /// 0x28 date, 0x2A datetime2, 0xA5 varbinary, 0xE7 nvarchar).</summary>
        private static readonly Dictionary<string, int[]> Types = "uniqueidentifier 24 16,guid 24 16,bit 68 1,bool 68 1,boolean 68 1,tinyint 26 1,smallint 26 2,int 26 4,integer 26 4,bigint 26 8,real 6D 4,float 6D 8,double 6D 8,money 6E 8,smallmoney 6E 8,decimal 6A 17,numeric 6A 17,date 28 3,datetime 2A 8,datetime2 2A 8,smalldatetime 2A 8,binary A5 8000,varbinary A5 8000,image A5 8000,blob A5 8000,rowversion A5 8000,timestamp A5 8000"
            .Split(',').Select(x => x.Split(' ')).ToDictionary(x => x[0], x => new[] { Convert.ToInt32(x[1], 16), int.Parse(x[2]) });

        /// <summary>The TDS type for a SQL type name (a SQLite declared type or a hint), or null.</summary>
        public static ColType Of(string decl)
        {
            if (string.IsNullOrWhiteSpace(decl))
            {
                return null;
            }
            string d = decl.Trim().ToLowerInvariant();
            int p = d.IndexOf('(');
            string b = (p > 0 ? d.Substring(0, p) : d).Trim().Trim('[', ']');
            int[] t;
            if (Types.TryGetValue(b, out t))
            {
                // The table above sends datetime and smalldatetime columns as datetime2,
                // smallmoney as an 8-byte money, and timestamp or rowversion as varbinary. SQL
                // Server instead sends datetime (0x6F), a 4-byte smallmoney and binary(8) for
                // these.
                var c = new ColType(t[0], t[1]);
                string[] args = p > 0 ? d.Substring(p + 1).TrimEnd(')', ' ').Split(',') : new string[0];
                int prec, scale;
                c.Prec = (byte)(args.Length > 0 && int.TryParse(args[0], out prec) && prec > 0 && prec <= 38 ? prec : 18);
                c.Scale = (byte)(args.Length > 1 && int.TryParse(args[1], out scale) && scale >= 0 && scale <= Math.Min(28, (int)c.Prec) ? scale : 0);
                return c;
            }
            // time and datetimeoffset columns go out as nvarchar text here, while SQL Server sends
            // them with their own TDS types, 0x29 and 0x2B.
            bool text = b.Contains("char") || b.Contains("text") || b.Contains("xml") || b.Contains("clob") || b == "sysname" || b == "string" || b == "datetimeoffset" || b == "time";
            return text ? new ColType(0xE7, 8000) : null;
        }

        /// <summary>The type of an untyped column, from its first non-null value.</summary>
        public static ColType Infer(List<object[]> rows, int c)
        {
            foreach (object[] row in rows)
            {
                object v = row[c];
                if (v is long || v is int)
                {
                    return Of("bigint");
                }
                if (v is double || v is float)
                {
                    return Of("float");
                }
                if (v is byte[])
                {
                    return Of("varbinary");
                }
                if (v is bool)
                {
                    return Of("bit");
                }
                if (v is decimal)
                {
                    return Of("decimal(38,10)");
                }
                if (v != null)
                {
                    return Of("nvarchar");
                }
            }
            return Of("nvarchar");
        }

        public static string Fmt(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fffffff", Inv);

        public static string Text(object v)
        {
            if (v is string s)
            {
                return s;
            }
            if (v is DateTime d)
            {
                return Fmt(d);
            }
            if (v is bool b)
            {
                return b ? "1" : "0";
            }
            if (v is byte[] bytes)
            {
                return "0x" + BitConverter.ToString(bytes).Replace("-", "");
            }
            if (v is double f)
            {
                return f.ToString("R", Inv);
            }
            return v is IFormattable x ? x.ToString(null, Inv) : v.ToString();
        }

        /// <summary>Turns a value read from SQLite into what this type writes; throws when it does not fit.</summary>
        public object Coerce(object v)
        {
            if (v == null || v is DBNull)
            {
                return null;
            }
            switch (Type)
            {
                case 0x24:
                    return v is Guid ? v : v is byte[] g && g.Length == 16 ? new Guid(g) : (object)Guid.Parse(Text(v));
                case 0x68:
                    if (v is string s)
                    {
                        s = s.Trim();
                        return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) ? true
                            : s == "0" || s.Equals("false", StringComparison.OrdinalIgnoreCase) ? false : throw new FormatException();
                    }
                    return Convert.ToDouble(v, Inv) != 0;
                case 0x26:
                {
                    long l = v is string ? long.Parse((string)v, Inv) : Convert.ToInt64(v, Inv);
                    long max = Size == 1 ? 255 : Size == 2 ? short.MaxValue : Size == 4 ? int.MaxValue : long.MaxValue;
                    long min = Size == 1 ? 0 : Size == 2 ? short.MinValue : Size == 4 ? int.MinValue : long.MinValue;
                    return l < min || l > max ? throw new OverflowException() : l;
                }
                case 0x6D:
                    return Convert.ToDouble(v, Inv);
                case 0x6A:
                case 0x6E:
                    return Convert.ToDecimal(v, Inv);
                case 0x2A:
                case 0x28:
                {
                    DateTime d = v is DateTime ? (DateTime)v : DateTime.Parse(Text(v), Inv, DateTimeStyles.AllowWhiteSpaces);
                    return Type == 0x28 ? d.Date : d;
                }
                case 0xA5:
                    return v is byte[] ? v : throw new InvalidCastException();
                default:
                    return Text(v);
            }
        }

        /// <summary>Switches a text or binary column to its (max) form when a value needs it.</summary>
        public void Fit(List<object[]> rows, int c)
        {
            foreach (object[] row in rows)
            {
                if ((Type == 0xE7 && row[c] is string s && s.Length > 4000) || (Type == 0xA5 && row[c] is byte[] b && b.Length > 8000))
                {
                    Size = 0xFFFF;
                }
            }
        }

        public void WriteInfo(TdsWriter w)
        {
            w.U8(Type);
            switch (Type)
            {
                case 0x6A:
                    w.U8(17);
                    w.U8(Prec);
                    w.U8(Scale);
                    break;
                case 0x2A:
                    // The fractional-second scale is always 7 here, unlike SQL Server, which sends
                    // the scale the column was declared with.
                    w.U8(7);
                    break;
                case 0x28:
                    break;
                case 0xE7:
                    w.U16(Size);
                    w.Bytes(TdsWriter.Collation);
                    break;
                case 0xA5:
                    w.U16(Size);
                    break;
                default:
                    w.U8(Size);
                    break;
            }
        }

        public void WriteValue(TdsWriter w, object v)
        {
            if (Type == 0xE7 || Type == 0xA5)
            {
                byte[] b = v == null ? null : v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
                if (Size == 0xFFFF)
                {
                    w.U64(b == null ? -1 : b.Length);
                    if (b != null && b.Length > 0)
                    {
                        w.U32(b.Length);
                        w.Bytes(b);
                    }
                    if (b != null)
                    {
                        w.U32(0);
                    }
                    return;
                }
                w.U16(b == null ? 0xFFFF : b.Length);
                if (b != null)
                {
                    w.Bytes(b);
                }
                return;
            }
            if (v == null)
            {
                w.U8(0);
                return;
            }
            switch (Type)
            {
                case 0x24:
                    w.U8(16);
                    w.Bytes(((Guid)v).ToByteArray());
                    break;
                case 0x68:
                    w.U8(1);
                    w.U8((bool)v ? 1 : 0);
                    break;
                case 0x26:
                    w.U8(Size);
                    for (int i = 0; i < Size; i++)
                    {
                        w.U8((int)((long)v >> (8 * i)));
                    }
                    break;
                case 0x6D:
                    w.U8(Size);
                    w.Bytes(Size == 4 ? BitConverter.GetBytes((float)(double)v) : BitConverter.GetBytes((double)v));
                    break;
                case 0x6E:
                {
                    long m = decimal.ToInt64(decimal.Round((decimal)v * 10000m));
                    w.U8(8);
                    w.U32(m >> 32);
                    w.U32(m);
                    break;
                }
                case 0x6A:
                {
                    decimal d = (decimal)v;
                    int[] bits = decimal.GetBits(Math.Round(d, Scale));
                    var m = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
                    m *= BigInteger.Pow(10, Scale - ((bits[3] >> 16) & 0xFF));
                    var mb = new byte[16];
                    byte[] raw = m.ToByteArray();
                    Array.Copy(raw, mb, Math.Min(16, raw.Length));
                    w.U8(17);
                    w.U8(d < 0 ? 0 : 1);
                    w.Bytes(mb);
                    break;
                }
                case 0x2A:
                {
                    var d = (DateTime)v;
                    w.U8(8);
                    long t = d.TimeOfDay.Ticks;
                    w.U32(t);
                    w.U8((int)(t >> 32));
                    WriteDays(w, d);
                    break;
                }
                case 0x28:
                    w.U8(3);
                    WriteDays(w, (DateTime)v);
                    break;
            }
        }

        private static void WriteDays(TdsWriter w, DateTime d)
        {
            long days = d.Date.Ticks / TimeSpan.TicksPerDay;
            w.U16((int)days);
            w.U8((int)(days >> 16));
        }
    }

    /// <summary>Reads the body of a request message.</summary>
    internal sealed class TdsReader
    {
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);
        private readonly byte[] b;
        public int Pos;

        public TdsReader(byte[] data)
        {
            b = data;
        }

        public bool More => Pos < b.Length;

        public int Peek => b[Pos];

        public int U8() => b[Pos++];

        public int U16()
        {
            int v = b[Pos] | b[Pos + 1] << 8;
            Pos += 2;
            return v;
        }

        public long U32()
        {
            long v = BitConverter.ToUInt32(b, Pos);
            Pos += 4;
            return v;
        }

        public byte[] Bytes(int n)
        {
            var r = new byte[n];
            Buffer.BlockCopy(b, Pos, r, 0, n);
            Pos += n;
            return r;
        }

        public string Chars(int n)
        {
            string s = Encoding.Unicode.GetString(b, Pos, n * 2);
            Pos += n * 2;
            return s;
        }

        public string BStr() => Chars(U8());

        public string Rest() => Encoding.Unicode.GetString(b, Pos, b.Length - Pos);

        /// <summary>Skips ALL_HEADERS, whose total length counts itself.</summary>
        public void SkipHeaders() => Pos += (int)U32();

        private byte[] Plp()
        {
            long total = BitConverter.ToInt64(b, Pos);
            Pos += 8;
            if (total == -1)
            {
                return null;
            }
            var ms = new MemoryStream();
            for (int n = (int)U32(); n > 0; n = (int)U32())
            {
                ms.Write(b, Pos, n);
                Pos += n;
            }
            return ms.ToArray();
        }

        private static long Le(byte[] x, int o, int n)
        {
            long v = 0;
            for (int i = n - 1; i >= 0; i--)
            {
                v = v << 8 | x[o + i];
            }
            return v;
        }

        /// <summary>Reads a parameter's TYPE_INFO and value; returns what SQLite stores (string, long, double, byte[] or null).</summary>
        public object Param()
        {
            int t = U8();
            switch (t)
            {
                case 0x24:
                case 0x26:
                case 0x68:
                case 0x6D:
                case 0x6E:
                case 0x6F:
                {
                    U8();
                    int n = U8();
                    return n == 0 ? null : Fixed(t, Bytes(n));
                }
                case 0x6A:
                case 0x6C:
                {
                    U8();
                    U8();
                    int scale = U8();
                    int n = U8();
                    if (n == 0)
                    {
                        return null;
                    }
                    bool neg = U8() == 0;
                    var m = new byte[n];
                    Array.Copy(Bytes(n - 1), m, n - 1);
                    decimal d = (decimal)new BigInteger(m) / (decimal)BigInteger.Pow(10, scale);
                    // Decimal and numeric parameters become a double, so any digits beyond double
                    // precision are lost; SQL Server keeps such parameters as exact decimals.
                    return (double)(neg ? -d : d);
                }
                case 0x28:
                {
                    int n = U8();
                    return n == 0 ? null : ColType.Fmt(new DateTime(Le(Bytes(3), 0, 3) * TimeSpan.TicksPerDay));
                }
                case 0x29:
                case 0x2A:
                case 0x2B:
                {
                    int scale = U8();
                    int n = U8();
                    if (n == 0)
                    {
                        return null;
                    }
                    byte[] x = Bytes(n);
                    int tl = t == 0x29 ? n : t == 0x2A ? n - 3 : n - 5;
                    long ticks = Le(x, 0, tl) * (long)Math.Pow(10, 7 - scale);
                    if (t == 0x29)
                    {
                        return new DateTime(ticks).ToString("HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
                    }
                    var d = new DateTime(Le(x, tl, 3) * TimeSpan.TicksPerDay + ticks);
                    if (t == 0x2A)
                    {
                        return ColType.Fmt(d);
                    }
                    int off = BitConverter.ToInt16(x, n - 2);
                    return ColType.Fmt(d.AddMinutes(off)) + (off < 0 ? " -" : " +") + TimeSpan.FromMinutes(Math.Abs(off)).ToString("hh\\:mm");
                }
                case 0xA5:
                case 0xAD:
                case 0xA7:
                case 0xAF:
                case 0xE7:
                case 0xEF:
                {
                    int max = U16();
                    if (t != 0xA5 && t != 0xAD)
                    {
                        Pos += 5;
                    }
                    byte[] x;
                    if (max == 0xFFFF)
                    {
                        x = Plp();
                    }
                    else
                    {
                        int n = U16();
                        x = n == 0xFFFF ? null : Bytes(n);
                    }
                    return Decode(t, x);
                }
                case 0x22:
                case 0x23:
                case 0x63:
                {
                    U32();
                    if (t != 0x22)
                    {
                        Pos += 5;
                    }
                    long n = U32();
                    return Decode(t, n == 0xFFFFFFFFL ? null : Bytes((int)n));
                }
                default:
                    // Parameter types not handled above, among them xml, sql_variant and
                    // table-valued parameters, fail here with this error, though SQL Server
                    // accepts them.
                    throw new SqlErr(8016, 16, "The incoming parameter type 0x" + t.ToString("X2") + " is not supported by the SQL Server stand-in.");
            }
        }

        private static object Decode(int t, byte[] x)
        {
            if (x == null)
            {
                return null;
            }
            if (t == 0xE7 || t == 0xEF || t == 0x63)
            {
                return Encoding.Unicode.GetString(x);
            }
            return t == 0xA7 || t == 0xAF || t == 0x23 ? Latin1.GetString(x) : (object)x;
        }

        private static object Fixed(int t, byte[] x)
        {
            switch (t)
            {
                case 0x26:
                    return x.Length == 1 ? x[0] : x.Length == 2 ? BitConverter.ToInt16(x, 0) : x.Length == 4 ? BitConverter.ToInt32(x, 0) : BitConverter.ToInt64(x, 0);
                case 0x68:
                    return x[0] != 0 ? 1L : 0L;
                case 0x6D:
                    return x.Length == 4 ? BitConverter.ToSingle(x, 0) : BitConverter.ToDouble(x, 0);
                case 0x6E:
                {
                    long m = x.Length == 4 ? BitConverter.ToInt32(x, 0) : ((long)BitConverter.ToInt32(x, 0) << 32) | BitConverter.ToUInt32(x, 4);
                    return (double)(m / 10000m);
                }
                case 0x6F:
                    return ColType.Fmt(x.Length == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(x, 0)).AddMinutes(BitConverter.ToUInt16(x, 2))
                        : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(x, 0)).AddTicks((long)Math.Round(BitConverter.ToUInt32(x, 4) * (10000000.0 / 300))));
                default:
                    return new Guid(x).ToString();
            }
        }
    }
}
