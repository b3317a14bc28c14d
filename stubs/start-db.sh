#!/bin/bash
# Starts the database for the program (run as root; safe to run again):
# a PostgreSQL 15 cluster on 127.0.0.1:55432 with role/database luckdraw (schema and first rows
# from src/Database/luckdraw.sql when the database is new), and the stand-in for the
# SQL Server/Access database server (stubs/dbproxy.py) on 127.0.0.1:55433.
set -e
HERE="$(cd "$(dirname "$0")" && pwd)"
SQL="$HERE/../src/Database/luckdraw.sql"
BIN=/usr/lib/postgresql/15/bin
DATA=/var/tmp/luckdraw-pg
PORT=55432
PROXY_PORT=55433

grep -q '^\[PostgreSQL Unicode\]' /etc/odbcinst.ini || { echo "ODBC driver 'PostgreSQL Unicode' is not registered (install odbc-postgresql)" >&2; exit 1; }

as_pg() { (cd / && runuser -u postgres -- "$@"); }
psql_pg() { as_pg "$BIN/psql" -h /tmp -p $PORT -v ON_ERROR_STOP=1 -qAt "$@"; }

if [ ! -s "$DATA/PG_VERSION" ]; then
    mkdir -p "$DATA"
    chown postgres:postgres "$DATA"
    chmod 700 "$DATA"
    as_pg "$BIN/initdb" -D "$DATA" -E UTF8 --locale=C.UTF-8 --auth-local=trust --auth-host=scram-sha-256 -U postgres >/dev/null
fi

if ! as_pg "$BIN/pg_ctl" -D "$DATA" status >/dev/null 2>&1; then
    as_pg "$BIN/pg_ctl" -D "$DATA" -w -l "$DATA/server.log" \
        -o "-c listen_addresses=127.0.0.1 -p $PORT -k /tmp" start >/dev/null
fi

if [ -z "$(psql_pg -d postgres -c "select 1 from pg_roles where rolname='luckdraw'")" ]; then
    psql_pg -d postgres -c "create role luckdraw login password 'luckdraw'"
fi
if [ -z "$(psql_pg -d postgres -c "select 1 from pg_database where datname='luckdraw'")" ]; then
    psql_pg -d postgres -c "create database luckdraw owner luckdraw encoding 'UTF8' template template0"
    PGPASSWORD=luckdraw "$BIN/psql" -h 127.0.0.1 -p $PORT -U luckdraw -d luckdraw -v ON_ERROR_STOP=1 -q -f "$SQL" >/dev/null
fi

if ! (exec 3<>/dev/tcp/127.0.0.1/$PROXY_PORT) 2>/dev/null; then
    nohup python3 "$HERE/dbproxy.py" >>/var/tmp/luckdraw-proxy.log 2>&1 &
fi
for i in $(seq 50); do
    (exec 3<>/dev/tcp/127.0.0.1/$PROXY_PORT) 2>/dev/null && exit 0
    sleep 0.2
done
echo "database stand-in did not start on port $PROXY_PORT (see /var/tmp/luckdraw-proxy.log)" >&2
exit 1
