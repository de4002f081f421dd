#!/bin/bash
# Services the program needs on this machine, in place of SQL Server:
#   a private PostgreSQL cluster holding the database "trophydb" (schema src/Database/Schema.sql),
#   and stubs/SqlServer, the SQL Server replacement speaking TDS on 127.0.0.1:14330.
# It also points the program at them: the registry values DbConnection reads (Mono's registry),
# the instance name and the password of the replacement's sa login, and the data root folder
# resource in the database.
#
#   scripts/services.sh start     creates what is missing, starts what is stopped (idempotent)
#   scripts/services.sh stop      stops both
#   scripts/services.sh status
#
# Environment: LANRALOR_HOME (default $HOME/.lanralor; as root /var/lib/lanralor, since PostgreSQL
# runs as the postgres user there), LANRALOR_PGPORT (54330), LANRALOR_TDSPORT (14330),
# LANRALOR_DATA (data root folder, default $LANRALOR_HOME/data).
set -e
cd "$(dirname "$0")/.."
REPO=$(pwd)

if [ "$(id -u)" = 0 ]; then
	BASE=${LANRALOR_HOME:-/var/lib/lanralor}
	PGUSER_OS=postgres
else
	BASE=${LANRALOR_HOME:-$HOME/.lanralor}
	PGUSER_OS=$(id -un)
fi
PGDATA_DIR=$BASE/pgdata
PGRUN=$BASE/run
PGPORT=${LANRALOR_PGPORT:-54330}
TDSPORT=${LANRALOR_TDSPORT:-14330}
DATA_ROOT=${LANRALOR_DATA:-$BASE/data}
SAPASSWORD='<sa-password>'	# the replacement's sa login (stubs/SqlServer/TdsSession.cs)
TDS_PID=$BASE/sqlserver.pid
TDS_LOG=$BASE/sqlserver.log
TDS_INSTANCE=$BASE/sqlserver.instance
INSTANCE="127.0.0.1,$TDSPORT"
PGBIN=$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -n 1)
PGCONN="Host=$PGRUN;Port=$PGPORT;Username=$PGUSER_OS;Database=trophydb;Pooling=true"
TDS_PROJ=$REPO/stubs/SqlServer/SqlServer.csproj
TDS_DLL=$REPO/stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll

as_pg() {
	if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi
}
psql_db() {
	as_pg "$PGBIN/psql" -X -q -v ON_ERROR_STOP=1 -h "$PGRUN" -p "$PGPORT" "$@"
}
tds_answers() {
	(exec 3<>"/dev/tcp/127.0.0.1/$TDSPORT") 2>/dev/null
}

start_pg() {
	[ -n "$PGBIN" ] || { echo "services: PostgreSQL is not installed (Debian package postgresql)" >&2; exit 1; }
	mkdir -p "$BASE" "$PGRUN"
	if [ "$(id -u)" = 0 ]; then chown postgres "$PGRUN"; [ -d "$PGDATA_DIR" ] || { mkdir -p "$PGDATA_DIR"; chown postgres "$PGDATA_DIR"; }; fi
	if [ ! -f "$PGDATA_DIR/PG_VERSION" ]; then
		as_pg "$PGBIN/initdb" -D "$PGDATA_DIR" -U "$PGUSER_OS" --auth=trust -E UTF8 --locale=C.UTF-8 >/dev/null
	fi
	if ! as_pg "$PGBIN/pg_ctl" -D "$PGDATA_DIR" status >/dev/null 2>&1; then
		as_pg "$PGBIN/pg_ctl" -D "$PGDATA_DIR" -w -l "$PGDATA_DIR/server.log" \
			-o "-c listen_addresses='' -c unix_socket_directories='$PGRUN' -p $PGPORT" start >/dev/null
	fi
	if [ -z "$(psql_db -d postgres -tAc "SELECT 1 FROM pg_database WHERE datname = 'trophydb'")" ]; then
		psql_db -d postgres -c "CREATE DATABASE trophydb"
	fi
	psql_db -d trophydb <"$REPO/src/Database/Schema.sql" >/dev/null
	# data root folder: set when empty or gone
	mkdir -p "$DATA_ROOT"
	sRoot=$(psql_db -d trophydb -tAc "SELECT value FROM TableResources WHERE id = 1")
	if [ -z "$sRoot" ] || [ ! -d "$sRoot" ]; then
		echo "UPDATE TableResources SET value = :'root' WHERE id = 1;" | psql_db -d trophydb -v root="$DATA_ROOT"
	fi
}

start_tds() {
	if [ -f "$TDS_PID" ] && kill -0 "$(cat "$TDS_PID")" 2>/dev/null; then return; fi
	if [ ! -f "$TDS_DLL" ] || [ -n "$(find "$REPO/stubs/SqlServer" -name '*.cs' -newer "$TDS_DLL" -o -name '*.csproj' -newer "$TDS_DLL")" ]; then
		dotnet build "$TDS_PROJ" -nologo -v q >/dev/null
	fi
	nohup dotnet "$TDS_DLL" "$TDSPORT" "$PGCONN" >"$TDS_LOG" 2>&1 &
	echo $! >"$TDS_PID"
	# the SQL-DMO stand-in (stubs/SQLDMO) controls only the instance recorded here
	echo "$INSTANCE" >"$TDS_INSTANCE"
	for i in $(seq 1 100); do
		tds_answers && return
		kill -0 "$(cat "$TDS_PID")" 2>/dev/null || { cat "$TDS_LOG" >&2; exit 1; }
		sleep 0.2
	done
	echo "services: the SQL Server replacement does not answer on $INSTANCE" >&2; exit 1
}

set_instance() {
	# The program reads the instance through PatientControls' HKLMRegistryEntry, so the same class
	# writes it (Mono's registry store); without a built PatientControls the key is written directly.
	local dll
	dll=$(ls "$REPO"/stubs/PatientControls/bin/*/net48/PatientControls.dll 2>/dev/null | head -n 1)
	if [ -n "$dll" ]; then
		csharp -r:"$dll" -e "var k = new PatientControls.HKLMRegistryEntry(\"TrophyServer\\\\\", \"DefaultServer\"); k.SetValue(\"InstanceName\", \"$INSTANCE\"); k.SetValue(\"SaPassword\", \"$SAPASSWORD\");" >/dev/null
	else
		echo "services: PatientControls not built yet, the instance name and password are written to SOFTWARE\\TrophyServer\\DefaultServer" >&2
		csharp -e "var k = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(\"SOFTWARE\\\\TrophyServer\\\\DefaultServer\"); k.SetValue(\"InstanceName\", \"$INSTANCE\"); k.SetValue(\"SaPassword\", \"$SAPASSWORD\");" >/dev/null
	fi
}

case "$1" in
	start)
		start_pg
		start_tds
		set_instance
		echo "services: PostgreSQL on $PGRUN:$PGPORT, SQL Server replacement on $INSTANCE, data root $DATA_ROOT"
		;;
	stop)
		if [ -f "$TDS_PID" ]; then
			pid=$(cat "$TDS_PID")
			kill -CONT "$pid" 2>/dev/null || true
			kill "$pid" 2>/dev/null || true
			for i in $(seq 1 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.1; done
			rm -f "$TDS_PID"
		fi
		if [ -n "$PGBIN" ] && [ -f "$PGDATA_DIR/PG_VERSION" ]; then
			as_pg "$PGBIN/pg_ctl" -D "$PGDATA_DIR" -m fast stop >/dev/null 2>&1 || true
		fi
		;;
	status)
		if [ -n "$PGBIN" ] && [ -f "$PGDATA_DIR/PG_VERSION" ]; then as_pg "$PGBIN/pg_ctl" -D "$PGDATA_DIR" status | head -n 1; fi
		if tds_answers; then echo "SQL Server replacement answers on $INSTANCE"; else echo "SQL Server replacement not answering on $INSTANCE"; fi
		;;
	*)
		echo "usage: $0 start|stop|status" >&2; exit 2
		;;
esac
