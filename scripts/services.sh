#!/bin/bash
# Starts what the tests need: PostgreSQL (as user postgres, in a fresh data folder under /tmp with
# its own socket) and the SQL Server stand-in stubs/SqlServer on 127.0.0.1:1433 with every
# database/*.sql loaded; both stop, and the folder goes, when the shell exits. Sourced by
# scripts/test.sh; does nothing when 1433 already answers. scripts/sqlserver.sh runs the same in the
# foreground with a folder that stays (SQLSERVER_DATA).
sqlserver_up() { (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; }
if ! sqlserver_up; then
  SQLSERVER_KEEP=${SQLSERVER_DATA:+1}
  SQLSERVER_DATA=${SQLSERVER_DATA:-$(mktemp -d /tmp/pharmacy-sqlserver-XXXXXX)}
  SQLSERVER_PGBIN=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
  SQLSERVER_AS=""
  [ "$(id -u)" = 0 ] && SQLSERVER_AS="runuser -u postgres --"
  if [ ! -f "$SQLSERVER_DATA/PG_VERSION" ]; then
    mkdir -p "$SQLSERVER_DATA"
    [ "$(id -u)" = 0 ] && chown postgres "$SQLSERVER_DATA"
    $SQLSERVER_AS "$SQLSERVER_PGBIN/initdb" -D "$SQLSERVER_DATA" -A trust -U postgres -E UTF8 >/dev/null
  fi
  $SQLSERVER_AS "$SQLSERVER_PGBIN/pg_ctl" -D "$SQLSERVER_DATA" -w -l "$SQLSERVER_DATA/server.log" \
    -o "-k $SQLSERVER_DATA -c listen_addresses= -p 5433" start >/dev/null
  export SQLSERVER_PG="Host=$SQLSERVER_DATA;Port=5433;Username=postgres;Database=postgres"
  sqlserver_stop="kill \$SQLSERVER_PID 2>/dev/null; $SQLSERVER_AS $SQLSERVER_PGBIN/pg_ctl -D $SQLSERVER_DATA -m fast stop >/dev/null 2>&1"
  [ -n "$SQLSERVER_KEEP" ] || sqlserver_stop="$sqlserver_stop; rm -rf $SQLSERVER_DATA"
  trap "$sqlserver_stop; $(trap -p EXIT | sed -E "s/^trap -- '(.*)' EXIT$/\1/")" EXIT
  trap 'exit 130' INT
  trap 'exit 143' TERM
  dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v:q -clp:ErrorsOnly >/dev/null
  if [ -n "$SQLSERVER_FOREGROUND" ]; then
    dotnet stubs/SqlServer/bin/Debug/SqlServer.dll --load database
  else
    dotnet stubs/SqlServer/bin/Debug/SqlServer.dll --load database >"$SQLSERVER_DATA/stand-in.log" 2>&1 &
    SQLSERVER_PID=$!
    for _ in $(seq 1 120); do sqlserver_up && break; kill -0 $SQLSERVER_PID 2>/dev/null || break; sleep 0.5; done
    sqlserver_up || { cat "$SQLSERVER_DATA/stand-in.log"; echo "SQL Server stand-in did not start"; }
    grep -v "^loaded \|^SQL Server stand-in listening" "$SQLSERVER_DATA/stand-in.log" >&2 || true
  fi
fi
