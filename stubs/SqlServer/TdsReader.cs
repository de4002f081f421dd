// Part of the SQL Server stand-in (see Program.cs): reads RPC parameter values ([MS-TDS] 2.2.5,
// TYPE_INFO followed by TYPE_VARBYTE) into .NET values.
namespace SqlServer
{
	using System;
	using System.IO;
	using System.Text;

	public class TdsReader
	{
		private byte[] m_aData;
		private int m_iPos;

		public TdsReader(byte[] data, int pos)
		{
			m_aData = data;
			m_iPos = pos;
		}

		public bool End { get { return m_iPos >= m_aData.Length; } }
		public int Peek() { return m_aData[m_iPos]; }
		public int Byte() { return m_aData[m_iPos++]; }
		public int UShort() { int v = BitConverter.ToUInt16(m_aData, m_iPos); m_iPos += 2; return v; }
		public int Int() { int v = BitConverter.ToInt32(m_aData, m_iPos); m_iPos += 4; return v; }
		public long Long() { long v = BitConverter.ToInt64(m_aData, m_iPos); m_iPos += 8; return v; }
		public byte[] Bytes(int n) { byte[] a = new byte[n]; Array.Copy(m_aData, m_iPos, a, 0, n); m_iPos += n; return a; }
		public string Ucs2(int cch) { string s = Encoding.Unicode.GetString(m_aData, m_iPos, cch * 2); m_iPos += cch * 2; return s; }

		private byte[] Plp()
		{
			long lTotal = Long();
			if (lTotal == -1) return null;
			MemoryStream o = new MemoryStream();
			int n;
			while ((n = Int()) != 0) o.Write(Bytes(n), 0, n);
			return o.ToArray();
		}

		private static object Text(byte[] a, bool bUnicode)
		{
			if (a == null) return DBNull.Value;
			return bUnicode ? Encoding.Unicode.GetString(a) : Encoding.Latin1.GetString(a);
		}

		private object Fixed(int type, int len)
		{
			switch (type)
			{
				case 0x30: return (byte)Byte();
				case 0x32: return Byte() != 0;
				case 0x34: return (short)UShort();
				case 0x38: return Int();
				case 0x7F: return Long();
				case 0x3B: { float f = BitConverter.ToSingle(m_aData, m_iPos); m_iPos += 4; return f; }
				case 0x3E: { double f = BitConverter.ToDouble(m_aData, m_iPos); m_iPos += 8; return f; }
				case 0x3D: { int d = Int(); uint t = (uint)Int(); return TdsWriter.ReadDateTime(d, t); }
				case 0x3A: { int d = UShort(); int m = UShort(); return new DateTime(1900, 1, 1).AddDays(d).AddMinutes(m); }
				case 0x3C: { long hi = (uint)Int(); long lo = (uint)Int(); return ((hi << 32) | lo) / 10000m; }
				case 0x7A: return Int() / 10000m;
			}
			throw new SqlError(8009, "Unsupported parameter data type 0x" + type.ToString("X2") + ".");
		}

		// One TYPE_INFO with its value
		public object TypedValue()
		{
			int type = Byte();
			switch (type)
			{
				case 0x1F: return DBNull.Value;
				case 0x30: case 0x32: case 0x34: case 0x38: case 0x7F: case 0x3B: case 0x3E:
				case 0x3D: case 0x3A: case 0x3C: case 0x7A:
					return Fixed(type, 0);

				case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x6E: case 0x24:
				{
					Byte();	// max length
					int len = Byte();
					if (len == 0) return DBNull.Value;
					switch (type)
					{
						case 0x26: return Fixed(len == 1 ? 0x30 : len == 2 ? 0x34 : len == 4 ? 0x38 : 0x7F, len);
						case 0x68: return Byte() != 0;
						case 0x6D: return Fixed(len == 4 ? 0x3B : 0x3E, len);
						case 0x6F: return Fixed(len == 4 ? 0x3A : 0x3D, len);
						case 0x6E: return Fixed(len == 4 ? 0x7A : 0x3C, len);
						default: return new Guid(Bytes(16));
					}
				}

				case 0x6A: case 0x6C:
				{
					Byte(); Byte();	// max length, precision
					int scale = Byte();
					int len = Byte();
					if (len == 0) return DBNull.Value;
					bool bPositive = Byte() == 1;
					byte[] a = Bytes(len - 1);
					decimal v = 0;
					for (int i = a.Length - 1; i >= 0; i--) v = v * 256 + a[i];
					for (int i = 0; i < scale; i++) v /= 10;
					return bPositive ? v : -v;
				}

				case 0x28:	// date
				{
					int len = Byte();
					if (len == 0) return DBNull.Value;
					byte[] a = Bytes(3);
					return new DateTime(1, 1, 1).AddDays(a[0] | (a[1] << 8) | (a[2] << 16));
				}

				case 0x2A:	// datetime2
				{
					int scale = Byte();
					int len = Byte();
					if (len == 0) return DBNull.Value;
					byte[] a = Bytes(len);
					long t = 0;
					for (int i = len - 4; i >= 0; i--) t = t * 256 + a[i];
					for (int i = scale; i < 7; i++) t *= 10;
					int days = a[len - 3] | (a[len - 2] << 8) | (a[len - 1] << 16);
					return new DateTime(1, 1, 1).AddDays(days).AddTicks(t);
				}

				case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:
				{
					int max = UShort();
					bool bChar = type == 0xA7 || type == 0xAF || type == 0xE7 || type == 0xEF;
					bool bUnicode = type == 0xE7 || type == 0xEF;
					// The collation bytes are skipped, and Text decodes all non-Unicode text as
					// Latin-1. SQL Server instead decodes varchar and text parameters with the
					// code page of their collation.
					if (bChar) Bytes(5);	// collation
					byte[] a;
					if (max == 0xFFFF)
						a = Plp();
					else
					{
						int len = UShort();
						a = (len == 0xFFFF) ? null : Bytes(len);
					}
					if (bChar) return Text(a, bUnicode);
					return (object)a ?? DBNull.Value;
				}

				case 0x22: case 0x23: case 0x63:
				{
					Int();	// max length
					if (type != 0x22) Bytes(5);	// collation
					int len = Int();
					byte[] a = (len == -1) ? null : Bytes(len);
					if (type == 0x22) return (object)a ?? DBNull.Value;
					return Text(a, type == 0x63);
				}
			}
			// Other types, such as time (0x29), datetimeoffset (0x2B), sql_variant (0x62) or xml
			// (0xF1), end here with error 8009. SQL Server accepts these as RPC parameters.
			throw new SqlError(8009, "Unsupported parameter data type 0x" + type.ToString("X2") + ".");
		}
	}
}
