#!/bin/bash
# Builds the site, starts MariaDB with schema.sql loaded, and serves src/ at http://127.0.0.1:8080/.
set -e
cd "$(dirname "$0")"
dotnet build src -v q -nologo
service mariadb start
mysql < schema.sql
pkill -f fastcgi-mono-server4 || true
nginx -p "$PWD" -c nginx.conf -s stop 2>/dev/null || true
(cd src && exec fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000 > /tmp/soltania-mono.log 2>&1 &)
nginx -p "$PWD" -c nginx.conf
for i in $(seq 120); do
  curl -sf http://127.0.0.1:8080/Default.aspx > /dev/null && echo "Serving http://127.0.0.1:8080/" && exit 0
  sleep 2
done
echo "The site did not start: see /tmp/soltania-mono.log" >&2; exit 1
