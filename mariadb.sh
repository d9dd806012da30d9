#!/usr/bin/env bash
# 启动本机 MariaDB（127.0.0.1:3307，数据在 .mariadb/）；第一次时建库、建用户并载入计划管理的 SQL。
set -e
here=$(cd "$(dirname "$0")" && pwd)
data="$here/.mariadb"
sock="$data/mariadb.sock"
if [ ! -d "$data/mysql" ]; then
    mariadb-install-db --no-defaults --user=root --datadir="$data" --lower-case-table-names=1 >/dev/null
    fresh=1
fi
if ! mariadb-admin --no-defaults --socket="$sock" -u root ping >/dev/null 2>&1; then
    mariadbd --no-defaults --user=root --datadir="$data" --lower-case-table-names=1 --socket="$sock" \
        --port=3307 --bind-address=127.0.0.1 --skip-name-resolve >"$data/mariadbd.log" 2>&1 &
    for i in $(seq 60); do
        mariadb-admin --no-defaults --socket="$sock" -u root ping >/dev/null 2>&1 && break
        sleep 0.5
    done
fi
if [ -n "$fresh" ]; then
    mariadb --no-defaults --socket="$sock" -u root <<'SQL'
CREATE DATABASE IBOSS CHARACTER SET utf8mb4;
CREATE USER 'iboss'@'127.0.0.1' IDENTIFIED BY 'iboss';
GRANT ALL ON IBOSS.* TO 'iboss'@'127.0.0.1';
SQL
    mariadb --no-defaults --socket="$sock" -u root IBOSS <"$here/src/Brisalin.IBOSS.PRD.WCF.Proxys/PPModule.sql"
fi
# 测试用的数据库（测试每次重新载入 SQL，不动程序的 IBOSS）
mariadb --no-defaults --socket="$sock" -u root <<'SQL'
CREATE DATABASE IF NOT EXISTS IBOSS_TEST CHARACTER SET utf8mb4;
GRANT ALL ON IBOSS_TEST.* TO 'iboss'@'127.0.0.1';
SQL
