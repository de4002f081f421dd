// Part of the SQL Server stand-in (see Program.cs): hands requests to PostgreSQL.
//  - a stored procedure call runs the function of that name (src/Database/Schema.sql) with the
//    parameters passed by name; a function returning SETOF refcursor gives several result sets;
//    the row count a write reports through "SetRowCount" becomes SQL Server's DONE row count;
//  - sp_executesql and SQL batches run their text after a small T-SQL to PostgreSQL rewrite:
//    @name parameters, [bracketed] names, COUNT(*) typed int as in SQL Server.
namespace SqlServer
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.Text.RegularExpressions;
	using Npgsql;

	public static class Sql
	{
		private class ProcInfo
		{
			public string		Name;
			public List<string>	ArgNames = new List<string>();
			public List<string>	ArgTypes = new List<string>();
			public string		ReturnType;
		}

		// "[dbo].[InsertPatients]" -> "InsertPatients"
		public static string ProcName(string s)
		{
			s = s.Replace("[", "").Replace("]", "").Replace("\"", "").Trim();
			return s.Substring(s.LastIndexOf('.') + 1);
		}

		private static ProcInfo Lookup(NpgsqlConnection pg, string sName)
		{
			using (NpgsqlCommand cmd = new NpgsqlCommand(
				"SELECT p.proname, p.proargnames, p.proargmodes::text[], p.proargtypes::oid[]::regtype[]::text[], p.prorettype::regtype::text " +
				"FROM pg_proc p WHERE p.pronamespace = current_schema()::regnamespace AND lower(p.proname) = lower($1)", pg))
			{
				cmd.Parameters.Add(new NpgsqlParameter { Value = sName });
				using (NpgsqlDataReader r = cmd.ExecuteReader())
				{
					if (!r.Read()) return null;
					ProcInfo info = new ProcInfo();
					info.Name = r.GetString(0);
					string[] aNames = r.IsDBNull(1) ? new string[0] : (string[])r.GetValue(1);
					string[] aModes = r.IsDBNull(2) ? null : (string[])r.GetValue(2);
					string[] aTypes = (string[])r.GetValue(3);
					for (int i = 0; i < aNames.Length; i++)
					{
						if (aModes == null || aModes[i] == "i" || aModes[i] == "b" || aModes[i] == "v")
							info.ArgNames.Add(aNames[i]);
					}
					info.ArgTypes.AddRange(aTypes);
					info.ReturnType = r.GetString(4);
					return info;
				}
			}
		}

		// The implicit conversions SQL Server makes between tinyint/bit and the schema's types
		private static object Adapt(object v, string sType)
		{
			if (v == null || v is DBNull) return DBNull.Value;
			switch (sType)
			{
				case "boolean":
					if (v is string) return ((string)v).Trim() == "1" || string.Equals(((string)v).Trim(), "true", StringComparison.OrdinalIgnoreCase);
					return Convert.ToBoolean(v);
				case "smallint": case "integer": case "bigint":
					if (v is bool) return (bool)v ? 1 : 0;
					break;
			}
			if (v is byte) return (short)(byte)v;
			return v;
		}

		public static void RunProcedure(NpgsqlConnection pg, TdsWriter w, string sName, List<KeyValuePair<string, object>> aParams)
		{
			ProcInfo info = Lookup(pg, sName);
			if (info == null)
				throw new SqlError(2812, "Could not find stored procedure '" + sName + "'.");

			StringBuilder sArgs = new StringBuilder();
			List<object> aValues = new List<object>();
			foreach (KeyValuePair<string, object> p in aParams)
			{
				string sArg = p.Key.TrimStart('@');
				int i = info.ArgNames.FindIndex(delegate(string s) { return string.Equals(s, sArg, StringComparison.OrdinalIgnoreCase); });
				if (i < 0)
					throw new SqlError(8145, p.Key + " is not a parameter for procedure " + info.Name + ".");
				aValues.Add(Adapt(p.Value, info.ArgTypes[i]));
				if (sArgs.Length > 0) sArgs.Append(", ");
				sArgs.Append(Quote(info.ArgNames[i]) + " => $" + aValues.Count + "::" + info.ArgTypes[i]);
			}
			// Every input argument of the function must be passed by name here. SQL Server raises
			// error 201 only for a parameter that has no default value.
			foreach (string sArg in info.ArgNames)
			{
				if (!aParams.Exists(delegate(KeyValuePair<string, object> p) { return string.Equals(p.Key.TrimStart('@'), sArg, StringComparison.OrdinalIgnoreCase); }))
					throw new SqlError(201, "Procedure or function '" + info.Name + "' expects parameter '@" + sArg + "', which was not supplied.");
			}
			string sCall = Quote(info.Name) + "(" + sArgs + ")";

			TdsWriter oResults = new TdsWriter();
			if (info.ReturnType == "void")
			{
				using (NpgsqlCommand cmd = Command(pg, "SELECT " + sCall, aValues))
					cmd.ExecuteNonQuery();
			}
			else if (info.ReturnType == "refcursor")
			{
				List<string> aCursors = new List<string>();
				using (NpgsqlCommand cmd = Command(pg, "SELECT * FROM " + sCall, aValues))
				using (NpgsqlDataReader r = cmd.ExecuteReader())
				{
					while (r.Read()) aCursors.Add(r.GetString(0));
				}
				foreach (string sCursor in aCursors)
				{
					using (NpgsqlCommand cmd = new NpgsqlCommand("FETCH ALL FROM " + Quote(sCursor), pg))
					using (NpgsqlDataReader r = cmd.ExecuteReader())
						WriteResult(oResults, r, TdsWriter.TOKEN_DONEINPROC);
				}
			}
			else
			{
				using (NpgsqlCommand cmd = Command(pg, "SELECT * FROM " + sCall, aValues))
				using (NpgsqlDataReader r = cmd.ExecuteReader())
					WriteResult(oResults, r, TdsWriter.TOKEN_DONEINPROC);
			}

			// the row count of the procedure's write (@@ROWCOUNT of its INSERT/UPDATE/DELETE)
			using (NpgsqlCommand cmd = new NpgsqlCommand("SELECT current_setting('tds.rowcount', true)", pg))
			{
				string s = cmd.ExecuteScalar() as string;
				if (!string.IsNullOrEmpty(s))
				{
					string[] a = s.Split(' ');
					w.Done(TdsWriter.TOKEN_DONEINPROC, TdsWriter.DONE_MORE | TdsWriter.DONE_COUNT, CommandCode(a[0]), long.Parse(a[1]));
				}
			}
			w.Bytes(oResults.ToArray());
		}

		public static void RunExecuteSql(NpgsqlConnection pg, TdsWriter w, List<KeyValuePair<string, object>> aParams)
		{
			if (aParams.Count == 0 || !(aParams[0].Value is string))
				throw new SqlError(214, "Procedure expects parameter '@statement' of type 'ntext/nchar/nvarchar'.");
			Dictionary<string, object> oNamed = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			// The second parameter, the declaration list, is skipped. Values therefore keep the
			// types the client sent, whereas SQL Server converts them to the types that list
			// declares.
			for (int i = 2; i < aParams.Count; i++)
				oNamed[aParams[i].Key.TrimStart('@')] = aParams[i].Value;
			RunText(pg, w, (string)aParams[0].Value, oNamed, true);
		}

		public static void RunText(NpgsqlConnection pg, TdsWriter w, string sSql, Dictionary<string, object> oNamed, bool bInProc)
		{
			List<string> aOrder = new List<string>();
			string sText = Translate(sSql, aOrder);
			List<object> aValues = new List<object>();
			foreach (string sName in aOrder)
			{
				object v;
				if (oNamed == null || !oNamed.TryGetValue(sName, out v))
					throw new SqlError(137, "Must declare the scalar variable \"@" + sName + "\".");
				aValues.Add(Adapt(v, ""));
			}
			byte token = bInProc ? TdsWriter.TOKEN_DONEINPROC : TdsWriter.TOKEN_DONE;
			bool bRows = false;
			using (NpgsqlCommand cmd = Command(pg, sText, aValues))
			using (NpgsqlDataReader r = cmd.ExecuteReader())
			{
				do
				{
					if (r.FieldCount > 0)
						WriteResult(w, r, token);
				}
				while (r.NextResult());
				bRows = r.RecordsAffected >= 0;
				if (bRows)
				{
					string sVerb = sText.TrimStart().Split(' ', '\t', '\r', '\n')[0];
					// The whole batch ends in one DONE token. Its command code comes from the
					// batch's first word and its count is the reader's total. SQL Server sends one
					// DONE per statement.
					w.Done(token, TdsWriter.DONE_MORE | TdsWriter.DONE_COUNT, CommandCode(sVerb), r.RecordsAffected);
				}
			}
		}

		private static ushort CommandCode(string sVerb)
		{
			switch (sVerb.ToUpperInvariant())
			{
				case "INSERT": return TdsWriter.CMD_INSERT;
				case "UPDATE": return TdsWriter.CMD_UPDATE;
				case "DELETE": return TdsWriter.CMD_DELETE;
				case "SELECT": return TdsWriter.CMD_SELECT;
			}
			return 0;
		}

		private static NpgsqlCommand Command(NpgsqlConnection pg, string sText, List<object> aValues)
		{
			NpgsqlCommand cmd = new NpgsqlCommand(sText, pg);
			foreach (object v in aValues)
				cmd.Parameters.Add(new NpgsqlParameter { Value = v ?? DBNull.Value });
			return cmd;
		}

		private static string Quote(string s)
		{
			return "\"" + s.Replace("\"", "\"\"") + "\"";
		}

		private static void WriteResult(TdsWriter w, NpgsqlDataReader r, byte doneToken)
		{
			int n = r.FieldCount;
			List<string> aNames = new List<string>();
			List<ColumnKind> aKinds = new List<ColumnKind>();
			for (int i = 0; i < n; i++)
			{
				aNames.Add(r.GetName(i));
				Type t = r.GetFieldType(i);
				ColumnKind k = ColumnKind.NVarChar;
				if (t == typeof(Guid)) k = ColumnKind.Guid;
				else if (t == typeof(byte[])) k = ColumnKind.Binary;
				else if (t == typeof(short)) k = ColumnKind.Int16;
				else if (t == typeof(int)) k = ColumnKind.Int32;
				else if (t == typeof(long)) k = ColumnKind.Int64;
				else if (t == typeof(bool)) k = ColumnKind.Bit;
				else if (t == typeof(float)) k = ColumnKind.Real;
				else if (t == typeof(double) || t == typeof(decimal)) k = ColumnKind.Float;
				else if (t == typeof(DateTime)) k = ColumnKind.DateTime;
				aKinds.Add(k);
			}
			w.ColMetaData(aNames, aKinds);
			long lRows = 0;
			while (r.Read())
			{
				w.Byte(TdsWriter.TOKEN_ROW);
				for (int i = 0; i < n; i++)
					w.Value(aKinds[i], r.IsDBNull(i) ? null : r.GetValue(i));
				lRows++;
			}
			w.Done(doneToken, TdsWriter.DONE_MORE | TdsWriter.DONE_COUNT, TdsWriter.CMD_SELECT, lRows);
		}

		// T-SQL text -> PostgreSQL text; aOrder receives the @parameters in $n order
		public static string Translate(string sSql, List<string> aOrder)
		{
			StringBuilder o = new StringBuilder();
			int i = 0;
			while (i < sSql.Length)
			{
				char c = sSql[i];
				if (c == '\'' || c == '"')
				{
					int j = i + 1;
					while (j < sSql.Length && (sSql[j] != c || (j + 1 < sSql.Length && sSql[j + 1] == c && ++j > 0))) j++;
					o.Append(sSql, i, Math.Min(j + 1, sSql.Length) - i);
					i = j + 1;
				}
				else if (c == '[')
				{
					int j = sSql.IndexOf(']', i);
					if (j < 0) j = sSql.Length;
					o.Append(sSql, i + 1, j - i - 1);
					i = j + 1;
				}
				else if (c == '-' && i + 1 < sSql.Length && sSql[i + 1] == '-')
				{
					int j = sSql.IndexOf('\n', i);
					if (j < 0) j = sSql.Length;
					i = j;
				}
				else if (c == '@' && i + 1 < sSql.Length && (char.IsLetter(sSql[i + 1]) || sSql[i + 1] == '_'))
				{
					int j = i + 1;
					while (j < sSql.Length && (char.IsLetterOrDigit(sSql[j]) || sSql[j] == '_')) j++;
					string sName = sSql.Substring(i + 1, j - i - 1);
					int k = aOrder.FindIndex(delegate(string s) { return string.Equals(s, sName, StringComparison.OrdinalIgnoreCase); });
					if (k < 0) { aOrder.Add(sName); k = aOrder.Count - 1; }
					o.Append("$" + (k + 1));
					i = j;
				}
				else
				{
					o.Append(c);
					i++;
				}
			}
			return Regex.Replace(o.ToString(), @"\bCOUNT\s*\(\s*\*\s*\)", "CAST(COUNT(*) AS int)", RegexOptions.IgnoreCase);
		}
	}
}
