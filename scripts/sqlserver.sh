#!/bin/bash
# Runs the SQL Server stand-in (stubs/SqlServer) on 127.0.0.1:1433 in the foreground, with its
# PostgreSQL, database/*.sql loaded; Ctrl-C stops both. The data stays in /var/tmp/pharmacy-sqlserver
# (SQLSERVER_DATA), and a restart keeps it, adding what database/ adds.
cd "$(dirname "$0")/.."
export SQLSERVER_DATA=${SQLSERVER_DATA:-/var/tmp/pharmacy-sqlserver} SQLSERVER_FOREGROUND=1
source scripts/services.sh
