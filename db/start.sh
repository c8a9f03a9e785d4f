#!/bin/bash
# Starts the project's own MariaDB server, with its data in db/data, on 127.0.0.1 at the port of
# the TableDB setting in src/App.config, and creates the database named by $1 (hslocator when not
# given) with its user, tables and seeded account. Run again, it leaves a running server and the
# data of an existing database as they are.
set -e
cd "$(dirname "$0")"
DB=${1:-hslocator}
PORT=$(grep -o 'Port=[0-9]*' ../src/App.config | cut -d= -f2)
DATA=$PWD/data
SQL="mariadb --no-defaults -uroot --socket=$DATA/mysqld.sock"
if [ ! -d "$DATA/mysql" ]; then
    mkdir -p "$DATA"
    mariadb-install-db --no-defaults --datadir="$DATA" --user=root --auth-root-authentication-method=socket > "$DATA/install.log"
fi
if ! $SQL -e "SELECT 1" > /dev/null 2>&1; then
    mariadbd --no-defaults --datadir="$DATA" --socket="$DATA/mysqld.sock" --pid-file="$DATA/mysqld.pid" \
        --bind-address=127.0.0.1 --port="$PORT" --user=root --skip-log-bin --lower-case-table-names=1 \
        --sql-mode=NO_BACKSLASH_ESCAPES,STRICT_TRANS_TABLES,ERROR_FOR_DIVISION_BY_ZERO,NO_ENGINE_SUBSTITUTION \
        > "$DATA/mariadb.log" 2>&1 &
    for i in $(seq 60); do $SQL -e "SELECT 1" > /dev/null 2>&1 && break; sleep 1; done
fi
if [ -z "$($SQL -N -e "SHOW DATABASES LIKE '$DB'")" ]; then
    $SQL -e "CREATE DATABASE $DB; CREATE USER IF NOT EXISTS 'hsl'@'localhost' IDENTIFIED BY 'hsl'; GRANT ALL ON $DB.* TO 'hsl'@'localhost';"
    $SQL "$DB" < schema.sql
fi
echo "MariaDB is running on 127.0.0.1:$PORT with the database $DB"
