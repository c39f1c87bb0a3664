#!/bin/bash
# Builds the site, starts MariaDB with the database and its schema, and serves Accounting/
# with fastcgi-mono-server4 behind nginx on 127.0.0.1:$PORT (8080 unless set).
set -e
cd "$(dirname "$0")"
PORT=${PORT:-8080}
SITE=$PWD/Accounting
RUN=/tmp/accounting
mkdir -p $RUN /run/mysqld
chown mysql:mysql /run/mysqld
dotnet build Accounting -v q -nologo

if ! mysqladmin ping >/dev/null 2>&1; then
  setsid mysqld_safe >$RUN/mysqld.log 2>&1 < /dev/null &
  for i in $(seq 60); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
fi
mysql -e "create database if not exists accounting; create user if not exists accounting@localhost identified by 'accounting'; grant all on accounting.* to accounting@localhost"
mysql accounting < Accounting/App_Data/schema.sql

cat > $RUN/nginx.conf <<CONF
pid $RUN/nginx.pid;
error_log $RUN/nginx.log;
events {}
http {
  access_log off;
  server {
    listen 127.0.0.1:$PORT;
    root $SITE;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_pass 127.0.0.1:$((PORT + 1));
    }
  }
}
CONF
pkill -f fastcgi-mono-server4 || true
[ -f $RUN/nginx.pid ] && nginx -c $RUN/nginx.conf -s stop 2>/dev/null || true
MONO_IOMAP=all setsid fastcgi-mono-server4 /applications=/:$SITE/ /socket=tcp:127.0.0.1:$((PORT + 1)) >$RUN/fastcgi.log 2>&1 < /dev/null &
sleep 1
nginx -c $RUN/nginx.conf
for i in $(seq 120); do
  [ "$(curl -s -o /dev/null -w '%{http_code}' http://127.0.0.1:$PORT/src/logs.aspx)" = 200 ] && break
  sleep 1
done
echo "The site is at http://127.0.0.1:$PORT/src/"
