#!/usr/bin/env bash
# Starts the database the service uses: MariaDB from Debian's packages stands in for MySQL.
# Installs it when missing, runs it on localhost:3306 with lower_case_table_names=1 (as MySQL on
# Windows, since the model and the front end name tables in mixed case), waits until it answers and
# sets root's password to the one the connection strings name. It can run again where MariaDB runs.
set -euo pipefail
PASSWORD=YOUR_PASSWORD

if ! command -v mariadbd >/dev/null; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mariadb-server
fi

cat > /etc/mysql/mariadb.conf.d/99-laboratorieservice.cnf <<CNF
[mysqld]
bind-address = 127.0.0.1
port = 3306
lower_case_table_names = 1
CNF

if ! mariadb-admin ping >/dev/null 2>&1; then
    mkdir -p /run/mysqld
    chown mysql:mysql /run/mysqld
    (mysqld_safe >/dev/null 2>&1 &)
fi

for _ in $(seq 60); do
    mariadb-admin ping >/dev/null 2>&1 && break
    sleep 1
done
mariadb-admin ping >/dev/null

mariadb -uroot -e "ALTER USER root@localhost IDENTIFIED VIA unix_socket OR mysql_native_password USING PASSWORD('$PASSWORD'); FLUSH PRIVILEGES;"
mariadb -uroot -N -e "SELECT @@lower_case_table_names"
