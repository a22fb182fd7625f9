#!/bin/bash
# Starts a local MariaDB on 127.0.0.1:3306 with its data in .db/ of the checkout (git ignores it),
# creates the databases that the code names and loads db/*.sql in the order of the parts.
# Does nothing where the server is already up; `db/start.sh reset` starts it anew from db/*.sql.
set -e
cd "$(dirname "$0")/.."
ROOT=$(pwd)
DATA="$ROOT/.db"
SOCK="$DATA/mysqld.sock"
MYSQL="mariadb --socket=$SOCK -uroot --default-character-set=utf8mb4"
if [ "$1" = reset ]; then   # stop the server and drop its data, so that db/*.sql load anew
  [ -f "$DATA/mysqld.pid" ] && kill "$(cat "$DATA/mysqld.pid")" 2>/dev/null && while [ -e "$SOCK" ]; do sleep 0.2; done
  rm -rf "$DATA"
fi
if mariadb-admin --socket="$SOCK" -uroot ping >/dev/null 2>&1 || mariadb-admin -h127.0.0.1 -P3306 -ujalvovia -pjalvovia ping >/dev/null 2>&1; then
  exit 0
fi
NEW=0
if [ ! -d "$DATA/mysql" ]; then
  mkdir -p "$DATA"
  mariadb-install-db --no-defaults --datadir="$DATA/data" --user=root --auth-root-authentication-method=socket \
    --lower-case-table-names=1 >"$DATA/install.log" 2>&1
  mkdir -p "$DATA/mysql"
  NEW=1
fi
mariadbd --no-defaults --user=root --datadir="$DATA/data" --socket="$SOCK" --pid-file="$DATA/mysqld.pid" \
  --bind-address=127.0.0.1 --port=3306 --lower-case-table-names=1 \
  --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
  --log-bin-trust-function-creators=1 --max-connections=500 >"$DATA/server.log" 2>&1 &
for i in $(seq 1 60); do
  mariadb-admin --socket="$SOCK" -uroot ping >/dev/null 2>&1 && break
  sleep 1
done
if [ "$NEW" = 1 ]; then
  DBS="Jalvovia Platform $(cat db/databases.txt 2>/dev/null || true)"
  for d in $DBS; do $MYSQL -e "CREATE DATABASE IF NOT EXISTS \`$d\`"; done
  $MYSQL -e "CREATE USER IF NOT EXISTS 'jalvovia'@'127.0.0.1' IDENTIFIED BY 'jalvovia'; CREATE USER IF NOT EXISTS 'jalvovia'@'localhost' IDENTIFIED BY 'jalvovia'; GRANT ALL ON *.* TO 'jalvovia'@'127.0.0.1'; GRANT ALL ON *.* TO 'jalvovia'@'localhost'; FLUSH PRIVILEGES;"
  # the order of the parts (shared layers first), then any other file
  ORDER="000 012 029 008 027 010 013 015 021 023 025 031 017 007 040 006 001 005 009 033 036 038 018 014 016 019 020 024 026 028 032 011 030 022"
  FILES=$(for n in $ORDER; do ls db/${n}_*.sql 2>/dev/null || true; done; ls db/*.sql | grep -v "^db/[0-9][0-9][0-9]_" || true)
  for f in $FILES; do
    $MYSQL --init-command="SET sql_mode='MSSQL'" Jalvovia < "$f" || { echo "db: $f failed" >&2; exit 1; }
  done
fi
