#!/usr/bin/env bash
# Creates the role p88 (password p88, allowed to create the tests' databases) and the database p88
# with the stand-in schema, when they are missing. No dbSID and no licence are stored.
set -euo pipefail
cd "$(dirname "$0")/.."
as_postgres() { su postgres -c "psql -v ON_ERROR_STOP=1 -qtA $*"; }

[ "$(as_postgres "-c \"SELECT 1 FROM pg_roles WHERE rolname = 'p88'\"")" = 1 ] ||
  as_postgres "-c \"CREATE ROLE p88 LOGIN CREATEDB PASSWORD 'p88'\""
if [ "$(as_postgres "-c \"SELECT 1 FROM pg_database WHERE datname = 'p88'\"")" != 1 ]; then
  as_postgres "-c 'CREATE DATABASE p88 OWNER p88'"
  PGPASSWORD=p88 psql -v ON_ERROR_STOP=1 -q -h 127.0.0.1 -U p88 -d p88 -f stubs/Microsoft.Data.SqlClient/schema.sql
fi
