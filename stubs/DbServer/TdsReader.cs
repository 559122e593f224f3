// Stand-in for the database servers: reads the typed parameter values of a TDS RPC request. Not a product.
using System.Text;

namespace DbServer;

public sealed class TdsReader
{
    readonly byte[] m;
    int at;

    public TdsReader(byte[] message, int start) { m = message; at = start; }

    public bool End => at >= m.Length;
    public byte Peek() => m[at];
    public byte Byte() => m[at++];
    public int UShort() { int v = BitConverter.ToUInt16(m, at); at += 2; return v; }
    int Int() { int v = BitConverter.ToInt32(m, at); at += 4; return v; }
    byte[] Bytes(int n) { var b = new byte[n]; Array.Copy(m, at, b, 0, n); at += n; return b; }
    public string UnicodeString(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));

    // TYPE_INFO followed by the value; returns a .NET value (DBNull for NULL).
    public object TypedValue()
    {
        byte type = Byte();
        switch (type)
        {
            case 0x30: return (long)Byte();
            case 0x34: return (long)BitConverter.ToInt16(Bytes(2));
            case 0x38: return (long)Int();
            case 0x7F: return BitConverter.ToInt64(Bytes(8));
            case 0x32: return Byte() != 0;
            case 0x3E: return BitConverter.ToDouble(Bytes(8));
            case 0x3B: return (double)BitConverter.ToSingle(Bytes(4));
            case 0x3D: return DateTime8(Bytes(8));
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                {
                    Byte(); // max length
                    int n = Byte();
                    if (n == 0) return DBNull.Value;
                    byte[] v = Bytes(n);
                    switch (type)
                    {
                        case 0x26: return n == 1 ? v[0] : n == 2 ? BitConverter.ToInt16(v) : n == 4 ? BitConverter.ToInt32(v) : BitConverter.ToInt64(v);
                        case 0x68: return v[0] != 0;
                        case 0x6D: return n == 4 ? BitConverter.ToSingle(v) : BitConverter.ToDouble(v);
                        case 0x6E: return n == 4 ? BitConverter.ToInt32(v) / 10000m : ((long)BitConverter.ToInt32(v) << 32 | BitConverter.ToUInt32(v, 4)) / 10000m;
                        case 0x24: return new Guid(v).ToString();
                        default: return n == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(v)).AddMinutes(BitConverter.ToUInt16(v, 2)) : DateTime8(v);
                    }
                }
            case 0x6A: case 0x6C:
                {
                    Byte(); Byte(); int scale = Byte();
                    int n = Byte();
                    if (n == 0) return DBNull.Value;
                    bool positive = Byte() == 1;
                    var value = new System.Numerics.BigInteger(Bytes(n - 1).Concat(new byte[] { 0 }).ToArray());
                    decimal d = (decimal)value / (decimal)Math.Pow(10, scale);
                    return positive ? d : -d;
                }
            case 0x28: case 0x29: case 0x2A: case 0x2B:
                {
                    int scale = type == 0x28 ? 0 : Byte();
                    int n = Byte();
                    if (n == 0) return DBNull.Value;
                    byte[] v = Bytes(n);
                    int timeBytes = type == 0x28 ? 0 : scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                    long ticks = 0;
                    for (int i = timeBytes - 1; i >= 0; i--) ticks = ticks * 256 + v[i];
                    for (int i = scale; i < 7; i++) ticks *= 10;
                    if (type == 0x29) return new TimeSpan(ticks).ToString();
                    int days = v[timeBytes] | v[timeBytes + 1] << 8 | v[timeBytes + 2] << 16;
                    return new DateTime(1, 1, 1).AddDays(days).AddTicks(ticks);
                }
            case 0xE7: case 0xA7: case 0xAF: case 0xEF: case 0xA5: case 0xAD:
                {
                    int max = UShort();
                    bool text = type != 0xA5 && type != 0xAD;
                    if (text) Bytes(5);
                    byte[] v;
                    if (max == 0xFFFF)
                    {
                        long total = BitConverter.ToInt64(Bytes(8));
                        if (total == -1) return DBNull.Value;
                        var all = new MemoryStream();
                        for (int chunk = Int(); chunk > 0; chunk = Int()) all.Write(Bytes(chunk));
                        v = all.ToArray();
                    }
                    else
                    {
                        int n = UShort();
                        if (n == 0xFFFF) return DBNull.Value;
                        v = Bytes(n);
                    }
                    if (!text) return v;
                    return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(v) : Encoding.UTF8.GetString(v);
                }
            case 0x63: case 0x23: case 0x22:
                {
                    Int();
                    if (type != 0x22) Bytes(5);
                    int n = Int();
                    if (n == -1) return DBNull.Value;
                    byte[] v = Bytes(n);
                    return type == 0x63 ? Encoding.Unicode.GetString(v) : type == 0x23 ? Encoding.UTF8.GetString(v) : v;
                }
            default:
                throw new InvalidDataException("unsupported TDS parameter type 0x" + type.ToString("X2"));
        }
    }

    static DateTime DateTime8(byte[] v) =>
        new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(v)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(v, 4) / 0.3));
}
