#!/bin/bash
# Starts the web console on 127.0.0.1 (nginx in front of fastcgi-mono-server4) and prints its
# address. PORT (default 8080) sets the port, SITE (default ./site) the site folder;
# "./start-site.sh stop" stops it.
set -e
cd "$(dirname "$0")"
PORT=${PORT:-8080}
SITE=$(realpath "${SITE:-site}")
RUN=/tmp/console-site-$PORT
if [ "$1" = stop ]; then
  [ -f $RUN/nginx.pid ] && kill "$(cat $RUN/nginx.pid)" 2>/dev/null || true
  pkill -f "fastcgi-mono-server4.* /applications=/:$SITE /socket" 2>/dev/null || true
  exit 0
fi
"$0" stop
[ -f "$SITE/bin/GARTATRO.Web.dll" ] || dotnet build -nologo -v q web/Web.csproj > /dev/null
mkdir -p $RUN
sed -i "s|127.0.0.1:[0-9]*/stubs/licenseserver/|127.0.0.1:$PORT/stubs/licenseserver/|" "$SITE/web.config"
[ -f "$SITE/App_Data/console.db" ] || sqlite3 "$SITE/App_Data/console.db" < "$SITE/App_Data/schema.sql"
cat > $RUN/nginx.conf <<CONF
daemon on;
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events {}
http {
  access_log off;
  client_body_temp_path $RUN;
  fastcgi_temp_path $RUN;
  server {
    listen 127.0.0.1:$PORT;
    root $SITE;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:$((PORT + 1));
    }
  }
}
CONF
MONO_IOMAP=all nohup fastcgi-mono-server4 /applications=/:$SITE /socket=tcp:127.0.0.1:$((PORT + 1)) > $RUN/fastcgi.log 2>&1 &
nginx -c $RUN/nginx.conf
for i in $(seq 60); do (echo > /dev/tcp/127.0.0.1/$((PORT + 1))) 2> /dev/null && break; sleep 1; done
echo "http://127.0.0.1:$PORT/"
