// Stand-in for Microsoft SQL Server (the instance that holds the program's database "trophydb").
// It listens on 127.0.0.1 (port from the command line), speaks TDS 7.x to the program's unchanged
// System.Data.SqlClient, and hands every request to PostgreSQL, where src/Database/Schema.sql
// holds the tables and one function per stored procedure.
//
//   SqlServer <port> [<Npgsql connection string>]     (default: environment LANRALOR_PG)
namespace SqlServer
{
	using System;
	using System.Net;
	using System.Net.Sockets;
	using System.Threading;

	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length < 1)
			{
				Console.Error.WriteLine("usage: SqlServer <port> [<PostgreSQL connection string>]");
				return 2;
			}
			int iPort = int.Parse(args[0]);
			string sPg = (args.Length > 1) ? args[1] : Environment.GetEnvironmentVariable("LANRALOR_PG");
			if (string.IsNullOrEmpty(sPg))
			{
				Console.Error.WriteLine("SqlServer: no PostgreSQL connection string");
				return 2;
			}

			TcpListener oListener = new TcpListener(IPAddress.Loopback, iPort);
			oListener.Start();
			Console.WriteLine("SqlServer: listening on 127.0.0.1:" + iPort);
			while (true)
			{
				TcpClient oClient = oListener.AcceptTcpClient();
				TdsSession oSession = new TdsSession(oClient, sPg);
				Thread oThread = new Thread(oSession.Run);
				oThread.IsBackground = true;
				oThread.Start();
			}
		}
	}
}
