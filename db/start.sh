#!/usr/bin/env bash
# Starts the MariaDB server that stands in for the program's Oracle database.
# Idempotent: exits at once when archive/archive already reaches archive_sys on 127.0.0.1:3306.
# Otherwise initialises the data folder ../.data/mariadb (first run only), starts mariadbd in
# the background with sql_mode=ORACLE, and on a fresh database creates the user and loads
# db/schema.sql and db/seed.sql. Meant to be run as root (as on CI): `bash db/start.sh`.
set -euo pipefail

DB_DIR="$(cd "$(dirname "$0")" && pwd)"
mkdir -p "$DB_DIR/../.data/mariadb"
DATA="$(cd "$DB_DIR/../.data/mariadb" && pwd)"
HOST=127.0.0.1
PORT=3306
DB=archive_sys
USER_NAME=archive
USER_PASS=archive
SOCK="$DATA/mysqld.sock"
# A unix socket path may not exceed ~107 bytes; fall back to /tmp for deep checkouts.
if [ "${#SOCK}" -gt 100 ]; then
    SOCK="/tmp/archive_sys_mariadb_$(printf '%s' "$DATA" | md5sum | cut -c1-12).sock"
fi
PID_FILE="$DATA/mysqld.pid"
LOG="$DATA/mariadbd.log"

app_ok() {
    mariadb --no-defaults --default-character-set=utf8mb4 --protocol=TCP -h "$HOST" -P "$PORT" -u "$USER_NAME" -p"$USER_PASS" \
        -D "$DB" -N -e 'select 1' >/dev/null 2>&1
}
root_sql() {
    mariadb --no-defaults --default-character-set=utf8mb4 --protocol=SOCKET -S "$SOCK" -u root "$@"
}

if app_ok; then
    echo "db/start.sh: MariaDB already answers on $HOST:$PORT (db $DB, user $USER_NAME); nothing to do."
    exit 0
fi

for tool in mariadbd mariadb mariadb-install-db; do
    if ! command -v "$tool" >/dev/null 2>&1 && [ ! -x "/usr/sbin/$tool" ]; then
        echo "db/start.sh: $tool not found; install Debian's mariadb-server and mariadb-client." >&2
        exit 1
    fi
done
MARIADBD="$(command -v mariadbd || echo /usr/sbin/mariadbd)"

did=()
if [ ! -d "$DATA/mysql" ]; then
    mariadb-install-db --no-defaults --user=root --datadir="$DATA" --lower-case-table-names=1 \
        --auth-root-authentication-method=socket --skip-test-db >"$DATA/install-db.log" 2>&1 || {
        echo "db/start.sh: mariadb-install-db failed, see $DATA/install-db.log" >&2
        tail -n 20 "$DATA/install-db.log" >&2
        exit 1
    }
    did+=("initialised $DATA")
fi

running=0
server_pid=""
if [ -f "$PID_FILE" ] && pid="$(cat "$PID_FILE")" && [ -n "$pid" ] &&
    tr '\0' ' ' <"/proc/$pid/cmdline" 2>/dev/null | grep -q -- "--datadir=$DATA "; then
    running=1
fi
if [ "$running" = 0 ]; then
    rm -f "$PID_FILE"
    nohup "$MARIADBD" --no-defaults --user=root --datadir="$DATA" --socket="$SOCK" \
        --pid-file="$PID_FILE" --log-error="$LOG" --bind-address="$HOST" --port="$PORT" \
        --skip-networking=0 --sql-mode=ORACLE --lower-case-table-names=1 \
        --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
        >/dev/null 2>&1 </dev/null &
    server_pid=$!
    did+=("started mariadbd (pid $server_pid)")
fi

# Wait (at most ~60 s) until the server answers on its socket.
for _ in $(seq 1 120); do
    root_sql -N -e 'select 1' >/dev/null 2>&1 && break
    if [ -n "$server_pid" ] && ! kill -0 "$server_pid" 2>/dev/null; then break; fi
    sleep 0.5
done
if ! root_sql -N -e 'select 1' >/dev/null 2>&1; then
    echo "db/start.sh: mariadbd did not come up within 60 s (is port $PORT taken?); log $LOG:" >&2
    tail -n 20 "$LOG" >&2 || true
    exit 1
fi

# A fresh database (first run, or a run interrupted before loading) gets schema and seed.
if [ -z "$(root_sql -N -e "select schema_name from information_schema.schemata where schema_name='$DB'")" ]; then
    root_sql -e "create database $DB character set utf8mb4 collate utf8mb4_general_ci"
    if ! { root_sql -D "$DB" <"$DB_DIR/schema.sql" && root_sql -D "$DB" <"$DB_DIR/seed.sql"; }; then
        root_sql -e "drop database $DB"
        echo "db/start.sh: loading db/schema.sql or db/seed.sql failed; database dropped." >&2
        exit 1
    fi
    did+=("created database $DB from db/schema.sql and db/seed.sql")
fi
root_sql -e "create user if not exists '$USER_NAME'@'127.0.0.1' identified by '$USER_PASS';
create user if not exists '$USER_NAME'@'localhost' identified by '$USER_PASS';
grant all privileges on $DB.* to '$USER_NAME'@'127.0.0.1';
grant all privileges on $DB.* to '$USER_NAME'@'localhost';"

if ! app_ok; then
    echo "db/start.sh: server is up but $USER_NAME cannot reach $DB on $HOST:$PORT." >&2
    exit 1
fi
msg="$(IFS=';'; echo "${did[*]:-}")"
echo "db/start.sh: MariaDB ready on $HOST:$PORT, db $DB, user $USER_NAME/$USER_PASS${msg:+ (${msg//;/, })}."
