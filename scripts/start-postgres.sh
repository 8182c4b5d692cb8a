#!/usr/bin/env bash
# Starts the machine's PostgreSQL cluster if it is not running (it listens on localhost only),
# makes the role and database "lorlanor" (password "lorlanor") and loads src/schema.sql.
set -euo pipefail
top=$(cd "$(dirname "$0")/.." && pwd)

version=$(ls /usr/lib/postgresql | sort -V | tail -n 1)
pg_lsclusters -h | grep -q "^$version main " || pg_createcluster "$version" main >/dev/null
pg_ctlcluster "$version" main status >/dev/null 2>&1 || pg_ctlcluster "$version" main start

as_postgres() { runuser -u postgres -- "$@"; }
as_postgres psql -qtAc "SELECT 1 FROM pg_roles WHERE rolname = 'lorlanor'" | grep -q 1 \
  || as_postgres psql -qc "CREATE ROLE lorlanor LOGIN PASSWORD 'lorlanor'"
as_postgres psql -qtAc "SELECT 1 FROM pg_database WHERE datname = 'lorlanor'" | grep -q 1 \
  || as_postgres createdb -O lorlanor lorlanor
PGPASSWORD=lorlanor psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U lorlanor -d lorlanor -f "$top/src/schema.sql"
