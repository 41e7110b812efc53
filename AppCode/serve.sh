#!/usr/bin/env bash
# Builds the web service and serves site/Service.asmx on http://127.0.0.1:$PORT
# with Debian's mono-fastcgi-server4 behind nginx. Settings: PORT (default 8080),
# FASTCGI_PORT (default 9000); SKIP_BUILD=1 serves what site/bin already holds.
set -e
here=$(cd "$(dirname "$0")" && pwd)
PORT=${PORT:-8080}
FASTCGI_PORT=${FASTCGI_PORT:-9000}
site=$here/site
[ "$SKIP_BUILD" = 1 ] || dotnet build "$here/AppCode.csproj" -nologo -v q
run=$(mktemp -d)
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
  access_log off;
  client_body_temp_path $run; proxy_temp_path $run; fastcgi_temp_path $run;
  uwsgi_temp_path $run; scgi_temp_path $run;
  server {
    listen 127.0.0.1:$PORT;
    root $site;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
    }
  }
}
CONF
MONO_IOMAP=all fastcgi-mono-server4 /applications=/:$site/ /socket=tcp:127.0.0.1:$FASTCGI_PORT &
fcgi=$!
trap 'kill $fcgi $nginx 2>/dev/null; rm -rf "$run"' EXIT
trap 'exit 0' TERM INT
nginx -c "$run/nginx.conf" &
nginx=$!
echo "Serving http://127.0.0.1:$PORT/Service.asmx"
wait
