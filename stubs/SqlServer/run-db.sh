#!/bin/bash
# Starts PostgreSQL, a fresh database loaded from db/schema.sql and the SQL Server stand-in; stops the stand-in. Written for this project.
# usage: run-db.sh up DBNAME PORT | run-db.sh down PORT
set -e
HERE="$(cd "$(dirname "$0")" && pwd)"
ROOT="$(cd "$HERE/../.." && pwd)"
PIDFILE="/tmp/sqlserver-stand-in-${3:-$2}.pid"
case "$1" in
up)
    DB="$2"; PORT="$3"
    if [ ! -x /usr/bin/pg_ctlcluster ] || [ ! -d /etc/postgresql/15/main ]; then
        apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q postgresql
    fi
    pg_ctlcluster 15 main status >/dev/null 2>&1 || pg_ctlcluster 15 main start
    for i in $(seq 60); do pg_isready -q -h /var/run/postgresql && break; sleep 0.5; done
    su postgres -c "psql -tAc \"select 1 from pg_roles where rolname = 'root'\"" | grep -q 1 || su postgres -c "createuser -s root"
    psql -q -d postgres -c "drop database if exists \"$DB\" with (force)" -c "create database \"$DB\""
    psql -q -v ON_ERROR_STOP=1 -d "$DB" -f "$ROOT/db/schema.sql"
    psql -q -d "$DB" -c "alter database \"$DB\" set search_path = dbo, public"
    dotnet build "$HERE/SqlServer.csproj" -nologo -v q -o "$HERE/bin/run" >/dev/null
    [ -f "$PIDFILE" ] && kill "$(cat "$PIDFILE")" 2>/dev/null && sleep 0.5
    nohup dotnet "$HERE/bin/run/SqlServer.dll" --port "$PORT" >"/tmp/sqlserver-stand-in-$PORT.log" 2>&1 3>&- &  # keeps no descriptor (e.g. a lock) of its caller
    echo $! >"$PIDFILE"
    for i in $(seq 100); do (echo >"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null && exit 0; sleep 0.2; done
    cat "/tmp/sqlserver-stand-in-$PORT.log"; exit 1 ;;
down)
    [ -f "$PIDFILE" ] && kill "$(cat "$PIDFILE")" 2>/dev/null; rm -f "$PIDFILE" ;;
*)
    echo "usage: $0 up DBNAME PORT | $0 down PORT"; exit 2 ;;
esac
