#!/bin/bash
# Starts (or stops) this machine's MariaDB for DPS: data folder under /tmp, 127.0.0.1 only,
# databases DPS (the program's) and DPS_test (the tests'), user dps with password dps.
#   bash db/mariadb.sh start | stop
D=${DPS_MARIADB_DIR:-/tmp/dps-mariadb}
SOCK=$D/mysqld.sock
cli() { mariadb --socket="$SOCK" -uroot "$@"; }
case "$1" in
start)
  if cli -e 'select 1' >/dev/null 2>&1; then exit 0; fi
  if [ ! -d "$D/data/mysql" ]; then
    mkdir -p "$D/data"
    mariadb-install-db --no-defaults --user=root --datadir="$D/data" --auth-root-authentication-method=socket >"$D/install.log" 2>&1 || { cat "$D/install.log"; exit 1; }
  fi
  mariadbd --no-defaults --user=root --datadir="$D/data" --socket="$SOCK" --pid-file="$D/mysqld.pid" \
    --bind-address=127.0.0.1 --port=3306 --lower-case-table-names=1 \
    --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci >"$D/server.log" 2>&1 &
  for i in $(seq 60); do cli -e 'select 1' >/dev/null 2>&1 && break; sleep 0.5; done
  cli -e "create database if not exists DPS; create database if not exists DPS_test;
    create user if not exists 'dps'@'localhost' identified by 'dps'; create user if not exists 'dps'@'127.0.0.1' identified by 'dps';
    grant all on *.* to 'dps'@'localhost'; grant all on *.* to 'dps'@'127.0.0.1';" || { cat "$D/server.log"; exit 1; }
  ;;
stop)
  [ -f "$D/mysqld.pid" ] && kill "$(cat "$D/mysqld.pid")" 2>/dev/null
  for i in $(seq 60); do [ -S "$SOCK" ] || break; sleep 0.5; done
  ;;
esac
