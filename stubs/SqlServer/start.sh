#!/bin/bash
# Stand-in for SQL Server: starts PostgreSQL, builds and starts the TDS stand-in on
# 127.0.0.1:$SQLSERVER_STANDIN_PORT (default 1433) in the background, waits until it accepts
# connections, and loads Database/*.sql (name order) into a fresh SYVORIA database.
# Idempotent: a running PostgreSQL / stand-in is left running. Log: /tmp/sqlserver-standin.log
set -e
here=$(cd "$(dirname "$0")" && pwd)
root=$(cd "$here/../.." && pwd)
port=${SQLSERVER_STANDIN_PORT:-1433}
# one run at a time (several callers may start it together)
exec 9>/tmp/sqlserver-standin-start.lock
flock 9

# PostgreSQL 15 (Debian package postgresql)
if ! pg_isready -q -h 127.0.0.1 -p 5432; then
  pg_ctlcluster 15 main start 2>/dev/null 9>&- || service postgresql start 9>&-
  for i in $(seq 1 30); do pg_isready -q -h 127.0.0.1 -p 5432 && break; sleep 1; done
fi
if [ -z "$SQLSERVER_STANDIN_PG" ]; then
  # the default connection string of the stand-in logs in as postgres/postgres
  su postgres -c "psql -q -c \"ALTER USER postgres PASSWORD 'postgres'\"" >/dev/null
fi

# the loader (Mono) and the stand-in (a .NET 10 program, built only when it is not running: a build
# would overwrite the files of the running one)
mkdir -p "$here/loader/bin"
mcs -nologo -r:System.Data -out:"$here/loader/bin/LoadSchema.exe" "$here/loader/LoadSchema.cs"

up() { (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; }
if ! up; then
  dotnet build "$here/SqlServer.csproj" -c Release -v q -nologo >/dev/null
  nohup dotnet "$here/bin/Release/net10.0/SqlServerStandIn.dll" >>/tmp/sqlserver-standin.log 2>&1 9>&- &
  echo $! >/tmp/sqlserver-standin.pid
  for i in $(seq 1 60); do up && break; sleep 0.5; done
  up || { echo "SQL Server stand-in did not start (see /tmp/sqlserver-standin.log)"; exit 1; }
fi

# schema: a fresh SYVORIA from Database/*.sql
mono "$here/loader/bin/LoadSchema.exe" "$root/Database" SYVORIA
