#!/usr/bin/env bash
# Starts a private MariaDB on localhost for ClinicApp (the SQL Server stand-in talks to it) and loads
# db/schema.sql and db/seed.sql when the database is missing; --reset drops and reloads it.
set -e
here=$(cd "$(dirname "$0")" && pwd)
port=${CLINICAPP_DB_PORT:-3306}
data=/tmp/clinicapp-mariadb-$port
sock=$data/mysqld.sock
if ! mariadb-admin --socket="$sock" -uroot ping >/dev/null 2>&1; then
  if [ ! -d "$data/mysql" ]; then
    mkdir -p "$data"
    mariadb-install-db --datadir="$data" --user=root --auth-root-authentication-method=normal >/dev/null
  fi
  mariadbd --datadir="$data" --socket="$sock" --pid-file="$data/mysqld.pid" --user=root \
    --bind-address=127.0.0.1 --port=$port --lower-case-table-names=1 \
    --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
    --log-error="$data/error.log" >/dev/null 2>&1 &
  for i in $(seq 60); do mariadb-admin --socket="$sock" -uroot ping >/dev/null 2>&1 && break; sleep 0.5; done
  mariadb --socket="$sock" -uroot -e "ALTER USER 'root'@'localhost' IDENTIFIED BY ''; CREATE USER IF NOT EXISTS 'root'@'127.0.0.1'; GRANT ALL ON *.* TO 'root'@'127.0.0.1';"
fi
db() { mariadb --socket="$sock" -uroot "$@"; }
[ "$1" = "--reset" ] && db -e "DROP DATABASE IF EXISTS clinicapp"
if [ -z "$(db -N -e "SHOW DATABASES LIKE 'clinicapp'")" ]; then
  db -e "CREATE DATABASE clinicapp CHARACTER SET utf8mb4"
  db clinicapp < "$here/schema.sql"
  db clinicapp < "$here/seed.sql"
fi
