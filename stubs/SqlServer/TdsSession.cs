// Part of the SQL Server stand-in (see Program.cs): one client connection. Reads TDS messages
// (PRELOGIN, LOGIN7, SQL batch, RPC, attention), runs them on PostgreSQL and answers with TDS tokens.
namespace SqlServer
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Net.Sockets;
	using System.Text;
	using Npgsql;

	public class TdsSession
	{
		// The program's SQL login (DbConnection.CST_DBINFO_SAID; scripts/services.sh writes the
		// password to the registry value DbConnection reads)
		private const string CST_LOGIN_NAME		= "sa";
		private const string CST_LOGIN_PASSWORD	= "<sa-password>";
		private const string CST_DATABASE		= "trophydb";
		private const uint   CST_TDS_VERSION	= 0x74000004;	// TDS 7.4
		private const string CST_PROGNAME		= "Microsoft SQL Server";

		// Packet types
		private const byte PKT_SQLBATCH	= 0x01;
		private const byte PKT_RPC		= 0x03;
		private const byte PKT_REPLY	= 0x04;
		private const byte PKT_ATTN		= 0x06;
		private const byte PKT_TRANSMGR	= 0x0E;
		private const byte PKT_LOGIN7	= 0x10;
		private const byte PKT_PRELOGIN	= 0x12;

		private TcpClient			m_oClient;
		private NetworkStream		m_oStream;
		private string				m_sPgConnection;
		private NpgsqlConnection	m_oPg;
		private int					m_iPacketSize = 4096;
		private byte				m_bPacketId;

		public TdsSession(TcpClient client, string sPg)
		{
			m_oClient = client;
			m_oStream = client.GetStream();
			m_sPgConnection = sPg;
		}

		public void Run()
		{
			try
			{
				byte type, status;
				byte[] data;
				while ((data = ReadMessage(out type, out status)) != null)
				{
					// A reset-connection flag gets only the acknowledging ENVCHANGE; no session
					// state is reset here, unlike SQL Server.
					TdsWriter w = new TdsWriter();
					// reset-connection flags of a pooled connection: acknowledged
					if ((status & 0x18) != 0 && m_oPg != null)
						w.EnvChangeBytes(18, new byte[0], new byte[0]);
					switch (type)
					{
						case PKT_PRELOGIN:	PreLogin(w); break;
						case PKT_LOGIN7:	if (!Login(data, w)) { Send(w); return; } break;
						case PKT_SQLBATCH:	Batch(data, w); break;
						case PKT_RPC:		Rpc(data, w); break;
						// Requests run to the end before the next message is read, so an attention
						// cancels nothing and only gets its DONE.
						case PKT_ATTN:		w.Done(TdsWriter.TOKEN_DONE, TdsWriter.DONE_ATTN, 0, 0); break;
						// Transaction-manager requests get a bare final DONE and begin or end no
						// transaction, where SQL Server acts on them and reports the change.
						case PKT_TRANSMGR:	w.Done(TdsWriter.TOKEN_DONE, TdsWriter.DONE_FINAL, 0, 0); break;
						default:
							w.Error(0, 1, 20, "Unsupported TDS packet type " + type, null);
							w.Done(TdsWriter.TOKEN_DONE, TdsWriter.DONE_ERROR, 0, 0);
							Send(w);
							return;
					}
					Send(w);
				}
			}
			catch (IOException) {}
			catch (SocketException) {}
			catch (Exception exc)
			{
				Console.Error.WriteLine("SqlServer: " + exc);
			}
			finally
			{
				if (m_oPg != null) m_oPg.Dispose();
				m_oClient.Close();
			}
		}

		#region "Transport"
		private bool ReadFull(byte[] a, int count)
		{
			int n = 0;
			while (n < count)
			{
				int r = m_oStream.Read(a, n, count - n);
				if (r <= 0) return false;
				n += r;
			}
			return true;
		}

		private byte[] ReadMessage(out byte type, out byte status)
		{
			MemoryStream oData = new MemoryStream();
			byte[] aHeader = new byte[8];
			type = 0; status = 0;
			bool bFirst = true;
			while (true)
			{
				if (!ReadFull(aHeader, 8)) return null;
				int iLength = (aHeader[2] << 8) | aHeader[3];
				byte[] aBody = new byte[iLength - 8];
				if (!ReadFull(aBody, aBody.Length)) return null;
				if (bFirst) { type = aHeader[0]; status = aHeader[1]; bFirst = false; }
				oData.Write(aBody, 0, aBody.Length);
				if ((aHeader[1] & 0x01) != 0) return oData.ToArray();
			}
		}

		private void Send(TdsWriter w)
		{
			byte[] a = w.ToArray();
			int iMax = m_iPacketSize - 8;
			int iOffset = 0;
			do
			{
				int n = Math.Min(iMax, a.Length - iOffset);
				bool bLast = iOffset + n >= a.Length;
				byte[] p = new byte[n + 8];
				p[0] = PKT_REPLY;
				p[1] = (byte)(bLast ? 0x01 : 0x00);
				p[2] = (byte)((n + 8) >> 8);
				p[3] = (byte)(n + 8);
				p[4] = 0; p[5] = 0x33;
				p[6] = ++m_bPacketId;
				p[7] = 0;
				Array.Copy(a, iOffset, p, 8, n);
				m_oStream.Write(p, 0, p.Length);
				iOffset += n;
			}
			while (iOffset < a.Length);
			m_oStream.Flush();
		}
		#endregion

		#region "Login"
		private void PreLogin(TdsWriter w)
		{
			// VERSION, ENCRYPTION = NOT_SUP (no TLS at all), INSTOPT, THREADID, MARS off
			byte[][] aOptions = new byte[][] {
				new byte[] { 11, 0, 0x08, 0x34, 0, 0 },
				new byte[] { 0x02 },
				new byte[] { 0x00 },
				new byte[] { 0, 0, 0, 0 },
				new byte[] { 0x00 } };
			int iOffset = aOptions.Length * 5 + 1;
			for (int i = 0; i < aOptions.Length; i++)
			{
				w.Byte(i);
				w.Byte(iOffset >> 8); w.Byte(iOffset & 0xFF);
				w.Byte(aOptions[i].Length >> 8); w.Byte(aOptions[i].Length & 0xFF);
				iOffset += aOptions[i].Length;
			}
			w.Byte(0xFF);
			foreach (byte[] a in aOptions) w.Bytes(a);
		}

		private static string LoginString(byte[] d, int iPos, bool bPassword)
		{
			int ib = BitConverter.ToUInt16(d, iPos);
			int cch = BitConverter.ToUInt16(d, iPos + 2);
			byte[] a = new byte[cch * 2];
			Array.Copy(d, ib, a, 0, a.Length);
			if (bPassword)
			{
				for (int i = 0; i < a.Length; i++)
				{
					int b = a[i] ^ 0xA5;
					a[i] = (byte)(((b << 4) | (b >> 4)) & 0xFF);
				}
			}
			return Encoding.Unicode.GetString(a);
		}

		private bool Login(byte[] d, TdsWriter w)
		{
			bool bIntegrated = (d[25] & 0x80) != 0;
			string sUser = LoginString(d, 40, false);
			string sPassword = LoginString(d, 44, true);
			string sDatabase = LoginString(d, 68, false);
			int iPacketSize = BitConverter.ToInt32(d, 8);

			// Windows authentication is always refused here; only the one SQL login passes.
			if (bIntegrated)
			{
				w.Error(18452, 1, 14, "Login failed. The login is from an untrusted domain and cannot be used with Windows authentication.", null);
				w.Done(TdsWriter.TOKEN_DONE, TdsWriter.DONE_ERROR, 0, 0);
				return false;
			}
			if (!string.Equals(sUser, CST_LOGIN_NAME, StringComparison.OrdinalIgnoreCase) || sPassword != CST_LOGIN_PASSWORD)
			{
				w.Error(18456, 1, 14, "Login failed for user '" + sUser + "'.", null);
				w.Done(TdsWriter.TOKEN_DONE, TdsWriter.DONE_ERROR, 0, 0);
				return false;
			}
			// Only the one database is served; any other name in the login fails with 4060.
			if (sDatabase.Length > 0 && !string.Equals(sDatabase, CST_DATABASE, StringComparison.OrdinalIgnoreCase))
			{
				w.Error(4060, 1, 11, "Cannot open database \"" + sDatabase + "\" requested by the login. The login failed.", null);
				w.Done(TdsWriter.TOKEN_DONE, TdsWriter.DONE_ERROR, 0, 0);
				return false;
			}
			try
			{
				m_oPg = new NpgsqlConnection(m_sPgConnection);
				m_oPg.Open();
			}
			catch (Exception exc)
			{
				w.Error(4060, 1, 11, "Cannot open database \"" + CST_DATABASE + "\" requested by the login. The login failed. (" + exc.Message + ")", null);
				w.Done(TdsWriter.TOKEN_DONE, TdsWriter.DONE_ERROR, 0, 0);
				return false;
			}

			if (iPacketSize >= 512 && iPacketSize <= 32767) m_iPacketSize = iPacketSize;
			w.EnvChange(1, CST_DATABASE, "master");
			w.EnvChangeBytes(7, TdsWriter.COLLATION, new byte[0]);
			w.EnvChange(2, "us_english", "");
			w.LoginAck(CST_TDS_VERSION, CST_PROGNAME, 11, 0, 2100);
			w.EnvChange(4, m_iPacketSize.ToString(), "4096");
			w.Done(TdsWriter.TOKEN_DONE, TdsWriter.DONE_FINAL, 0, 0);
			return true;
		}
		#endregion

		#region "Requests"
		// ALL_HEADERS (TDS 7.2+) precede batches and RPCs
		private static int SkipAllHeaders(byte[] d)
		{
			if (d.Length < 4) return 0;
			int iTotal = BitConverter.ToInt32(d, 0);
			return (iTotal >= 4 && iTotal <= d.Length) ? iTotal : 0;
		}

		private void Batch(byte[] d, TdsWriter w)
		{
			int iPos = SkipAllHeaders(d);
			string sSql = Encoding.Unicode.GetString(d, iPos, d.Length - iPos);
			Execute(w, TdsWriter.TOKEN_DONE, null, delegate(TdsWriter r) { Sql.RunText(m_oPg, r, sSql, null, false); });
		}

		private void Rpc(byte[] d, TdsWriter w)
		{
			TdsReader r = new TdsReader(d, SkipAllHeaders(d));
			while (!r.End)
			{
				string sProc;
				int iLen = r.UShort();
				if (iLen == 0xFFFF)
				{
					int iProcId = r.UShort();
					// Of the procedure ids only 10 is mapped; any other one is passed on as "#"
					// and its number, not as SQL Server's system procedure.
					sProc = (iProcId == 10) ? "sp_executesql" : "#" + iProcId;
				}
				else
					sProc = r.Ucs2(iLen);
				r.UShort();	// option flags

				List<KeyValuePair<string, object>> aParams = new List<KeyValuePair<string, object>>();
				while (!r.End && r.Peek() != 0xFF && r.Peek() != 0x80 && r.Peek() != 0xFE)
				{
					string sName = r.Ucs2(r.Byte());
					r.Byte();	// status flags
					aParams.Add(new KeyValuePair<string, object>(sName, r.TypedValue()));
				}
				if (!r.End) r.Byte();	// batch separator

				string sName2 = Sql.ProcName(sProc);
				if (string.Equals(sName2, "sp_executesql", StringComparison.OrdinalIgnoreCase))
					Execute(w, TdsWriter.TOKEN_DONEPROC, sName2, delegate(TdsWriter o) { Sql.RunExecuteSql(m_oPg, o, aParams); });
				else
					Execute(w, TdsWriter.TOKEN_DONEPROC, sName2, delegate(TdsWriter o) { Sql.RunProcedure(m_oPg, o, sName2, aParams); });
			}
		}

		// Runs one request in its own PostgreSQL transaction; a failure becomes an ERROR token.
		private void Execute(TdsWriter w, byte doneToken, string sProc, Action<TdsWriter> run)
		{
			TdsWriter o = new TdsWriter();
			NpgsqlTransaction tx = null;
			try
			{
				tx = m_oPg.BeginTransaction();
				run(o);
				tx.Commit();
				w.Bytes(o.ToArray());
				// The return status is always 0 on success (and -6 on failure below), not a value
				// the procedure returns as in SQL Server.
				if (doneToken == TdsWriter.TOKEN_DONEPROC)
				{
					w.Byte(TdsWriter.TOKEN_RETURNSTATUS);
					w.Int(0);
				}
				w.Done(doneToken, TdsWriter.DONE_FINAL, (ushort)(doneToken == TdsWriter.TOKEN_DONEPROC ? TdsWriter.CMD_EXECUTE : 0), 0);
			}
			catch (Exception exc)
			{
				try { if (tx != null) tx.Rollback(); } catch {}
				// Errors outside the table below keep number 50000, and every error here has
				// severity 16.
				int iNumber = 50000;
				string sMessage = exc.Message;
				PostgresException pe = exc as PostgresException;
				if (pe != null)
				{
					sMessage = pe.MessageText;
					switch (pe.SqlState)
					{
						case "23505": iNumber = 2627; break;	// unique violation
						case "23503": iNumber = 547; break;		// foreign key
						case "23502": iNumber = 515; break;		// not null
						case "22001": iNumber = 8152; break;	// string would be truncated
						case "42883": iNumber = 2812; break;	// no such procedure
						case "42P01": iNumber = 208; break;		// no such table
						case "42703": iNumber = 207; break;		// no such column
						case "42601": iNumber = 102; break;		// syntax
					}
				}
				else if (exc is SqlError)
					iNumber = ((SqlError)exc).Number;
				else
					Console.Error.WriteLine("SqlServer: " + exc);
				w.Error(iNumber, 1, 16, sMessage, sProc);
				if (doneToken == TdsWriter.TOKEN_DONEPROC)
				{
					w.Byte(TdsWriter.TOKEN_RETURNSTATUS);
					w.Int(-6);
				}
				w.Done(doneToken, TdsWriter.DONE_ERROR, 0, 0);
				if (m_oPg.FullState.HasFlag(System.Data.ConnectionState.Broken))
				{
					m_oPg.Dispose();
					m_oPg = new NpgsqlConnection(m_sPgConnection);
					m_oPg.Open();
				}
			}
		}
		#endregion
	}

	// An error this server raises itself, with its SQL Server number
	public class SqlError : Exception
	{
		public int Number;
		public SqlError(int number, string message) : base(message) { Number = number; }
	}
}
