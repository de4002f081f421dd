// Part of the SQL Server stand-in (see Program.cs): builds TDS token streams ([MS-TDS] 2.2.7),
// TDS 7.2+ layouts (4-byte user types, 8-byte DONE row counts).
namespace SqlServer
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Text;

	public enum ColumnKind { Guid, Binary, Int8, Int16, Int32, Int64, Bit, Real, Float, DateTime, NVarChar }

	public class TdsWriter
	{
		// Tokens
		public const byte TOKEN_COLMETADATA	= 0x81;
		public const byte TOKEN_ERROR		= 0xAA;
		public const byte TOKEN_LOGINACK	= 0xAD;
		public const byte TOKEN_ROW			= 0xD1;
		public const byte TOKEN_ENVCHANGE	= 0xE3;
		public const byte TOKEN_RETURNSTATUS	= 0x79;
		public const byte TOKEN_DONE		= 0xFD;
		public const byte TOKEN_DONEPROC	= 0xFE;
		public const byte TOKEN_DONEINPROC	= 0xFF;
		// DONE status
		public const ushort DONE_FINAL	= 0x00;
		public const ushort DONE_MORE	= 0x01;
		public const ushort DONE_ERROR	= 0x02;
		public const ushort DONE_COUNT	= 0x10;
		public const ushort DONE_ATTN	= 0x20;
		// DONE CurCmd
		public const ushort CMD_SELECT	= 0xC1;
		public const ushort CMD_INSERT	= 0xC3;
		public const ushort CMD_DELETE	= 0xC4;
		public const ushort CMD_UPDATE	= 0xC5;
		public const ushort CMD_EXECUTE	= 0xE0;

		// Latin1_General_CI_AS
		public static readonly byte[] COLLATION = new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 };
		private static readonly DateTime BASE_DATE = new DateTime(1900, 1, 1);

		private MemoryStream m_oStream = new MemoryStream();

		public byte[] ToArray() { return m_oStream.ToArray(); }
		public int Length { get { return (int)m_oStream.Length; } }

		public void Byte(int b) { m_oStream.WriteByte((byte)b); }
		public void Bytes(byte[] a) { m_oStream.Write(a, 0, a.Length); }
		public void UShort(int v) { Bytes(BitConverter.GetBytes((ushort)v)); }
		public void Int(int v) { Bytes(BitConverter.GetBytes(v)); }
		public void UInt(uint v) { Bytes(BitConverter.GetBytes(v)); }
		public void Long(long v) { Bytes(BitConverter.GetBytes(v)); }
		public void BVarChar(string s) { s = s ?? ""; Byte(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
		public void UsVarChar(string s) { s = s ?? ""; UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

		// A token whose body is preceded by its USHORT length
		public void Token(byte token, TdsWriter body)
		{
			Byte(token);
			UShort(body.Length);
			Bytes(body.ToArray());
		}

		public void Done(byte token, ushort status, ushort curCmd, long count)
		{
			Byte(token);
			UShort(status);
			UShort(curCmd);
			Long(count);
		}

		public void EnvChange(int type, string sNew, string sOld)
		{
			TdsWriter b = new TdsWriter();
			b.Byte(type);
			b.BVarChar(sNew);
			b.BVarChar(sOld);
			Token(TOKEN_ENVCHANGE, b);
		}

		public void EnvChangeBytes(int type, byte[] aNew, byte[] aOld)
		{
			TdsWriter b = new TdsWriter();
			b.Byte(type);
			b.Byte(aNew.Length); b.Bytes(aNew);
			b.Byte(aOld.Length); b.Bytes(aOld);
			Token(TOKEN_ENVCHANGE, b);
		}

		public void Error(int number, int state, int cls, string sMessage, string sProc)
		{
			TdsWriter b = new TdsWriter();
			b.Int(number);
			b.Byte(state);
			b.Byte(cls);
			b.UsVarChar(sMessage);
			b.BVarChar(Environment.MachineName);
			b.BVarChar(sProc ?? "");
			// The line number is always 1, whereas SQL Server reports the line of the statement
			// that raised the error.
			b.Int(1);
			Token(TOKEN_ERROR, b);
		}

		public void LoginAck(uint tdsVersion, string sProgName, byte major, byte minor, ushort build)
		{
			TdsWriter b = new TdsWriter();
			b.Byte(1);	// SQL_TSQL
			b.Byte((int)(tdsVersion >> 24)); b.Byte((int)(tdsVersion >> 16)); b.Byte((int)(tdsVersion >> 8)); b.Byte((int)tdsVersion);
			b.BVarChar(sProgName);
			b.Byte(major); b.Byte(minor); b.Byte(build >> 8); b.Byte(build & 0xFF);
			Token(TOKEN_LOGINACK, b);
		}

		public void ColMetaData(IList<string> aNames, IList<ColumnKind> aKinds)
		{
			Byte(TOKEN_COLMETADATA);
			UShort(aNames.Count);
			for (int i = 0; i < aNames.Count; i++)
			{
				// Every column gets user type 0 and the nullable flags 0x0009, whatever its data.
				// SQL Server derives both from the column's definition.
				UInt(0);		// user type
				UShort(0x0009);	// nullable, updateable unknown
				switch (aKinds[i])
				{
					case ColumnKind.Guid:		Byte(0x24); Byte(16); break;
					case ColumnKind.Binary:		Byte(0xA5); UShort(8000); break;
					case ColumnKind.Int8:		Byte(0x26); Byte(1); break;
					case ColumnKind.Int16:		Byte(0x26); Byte(2); break;
					case ColumnKind.Int32:		Byte(0x26); Byte(4); break;
					case ColumnKind.Int64:		Byte(0x26); Byte(8); break;
					case ColumnKind.Bit:		Byte(0x68); Byte(1); break;
					case ColumnKind.Real:		Byte(0x6D); Byte(4); break;
					case ColumnKind.Float:		Byte(0x6D); Byte(8); break;
					case ColumnKind.DateTime:	Byte(0x6F); Byte(8); break;
					// Any other kind, NVarChar included, goes out as nvarchar(max) with this fixed
					// collation. SQL Server sends the column's declared length and its own
					// collation.
					default:					Byte(0xE7); UShort(0xFFFF); Bytes(COLLATION); break;
				}
				BVarChar(aNames[i]);
			}
		}

		public void Value(ColumnKind kind, object v)
		{
			bool bNull = v == null || v is DBNull;
			switch (kind)
			{
				case ColumnKind.Guid:
					if (bNull) Byte(0); else { Byte(16); Bytes(((Guid)v).ToByteArray()); }
					break;
				case ColumnKind.Binary:
					if (bNull) UShort(0xFFFF); else { byte[] a = (byte[])v; UShort(a.Length); Bytes(a); }
					break;
				case ColumnKind.Int8:
					if (bNull) Byte(0); else { Byte(1); Byte(Convert.ToByte(v)); }
					break;
				case ColumnKind.Int16:
					if (bNull) Byte(0); else { Byte(2); Bytes(BitConverter.GetBytes(Convert.ToInt16(v))); }
					break;
				case ColumnKind.Int32:
					if (bNull) Byte(0); else { Byte(4); Int(Convert.ToInt32(v)); }
					break;
				case ColumnKind.Int64:
					if (bNull) Byte(0); else { Byte(8); Long(Convert.ToInt64(v)); }
					break;
				case ColumnKind.Bit:
					if (bNull) Byte(0); else { Byte(1); Byte(Convert.ToBoolean(v) ? 1 : 0); }
					break;
				case ColumnKind.Real:
					if (bNull) Byte(0); else { Byte(4); Bytes(BitConverter.GetBytes(Convert.ToSingle(v))); }
					break;
				case ColumnKind.Float:
					if (bNull) Byte(0); else { Byte(8); Bytes(BitConverter.GetBytes(Convert.ToDouble(v))); }
					break;
				case ColumnKind.DateTime:
					if (bNull) Byte(0); else { Byte(8); DateTimeValue((DateTime)v); }
					break;
				default:
					if (bNull) Long(-1);	// PLP null
					else
					{
						byte[] a = Encoding.Unicode.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
						Long(a.Length);
						if (a.Length > 0) { Int(a.Length); Bytes(a); }
						Int(0);
					}
					break;
			}
		}

		// datetime: days since 1900-01-01 and 1/300 seconds since midnight
		public void DateTimeValue(DateTime dt)
		{
			long lTicks = (long)Math.Round(dt.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
			int iDays = (int)(dt.Date - BASE_DATE).TotalDays;
			if (lTicks >= 300L * 86400) { lTicks -= 300L * 86400; iDays++; }
			Int(iDays);
			UInt((uint)lTicks);
		}

		public static DateTime ReadDateTime(int iDays, uint uTicks)
		{
			return BASE_DATE.AddDays(iDays).AddTicks((long)Math.Round(uTicks * (double)TimeSpan.TicksPerSecond / 300.0));
		}
	}
}
