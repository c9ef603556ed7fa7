#!/bin/sh
# Installs Debian's PostgreSQL where it is missing, starts it on localhost, creates the role and
# database soltavex that src/nhibernate.config names, and loads the v_wz_cx table. Safe to run again.
set -e
cd "$(dirname "$0")"
dpkg -s postgresql >/dev/null 2>&1 || { apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql; }
service postgresql start
admin() { runuser -u postgres -- psql -qtA -v ON_ERROR_STOP=1 -c "$1"; }
[ "$(admin "select 1 from pg_roles where rolname = 'soltavex'")" = 1 ] ||
  admin "create role soltavex login password 'soltavex'"
[ "$(admin "select 1 from pg_database where datname = 'soltavex'")" = 1 ] ||
  admin "create database soltavex owner soltavex"
PGPASSWORD=soltavex psql -q -h localhost -U soltavex -d soltavex -v ON_ERROR_STOP=1 -f src/v_wz_cx.sql
