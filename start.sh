#!/usr/bin/env bash
# Starts the site on 127.0.0.1 with a fresh copy of the ODIN Manager replacement's seeded data.
# Settings (environment): SITE_PORT (default 8080), FCGI_PORT (default SITE_PORT+1),
# WEB_ROOT (default ./src), RUN_DIR (default ./run, for nginx's config, temp files and logs).
set -euo pipefail
cd "$(dirname "$0")"
SITE_PORT="${SITE_PORT:-8080}"
FCGI_PORT="${FCGI_PORT:-$((SITE_PORT + 1))}"
WEB_ROOT="$(realpath "${WEB_ROOT:-src}")"
RUN_DIR="$(realpath -m "${RUN_DIR:-run}")"
[ -f src/bin/OdinWeb.dll ] || dotnet build OdinWeb.csproj -nologo -v q

rm -rf "$WEB_ROOT/App_Data"
mkdir -p "$WEB_ROOT/App_Data/OdinManager" "$RUN_DIR/nginx"
cp stubs/OdinManager/data/*.tsv "$WEB_ROOT/App_Data/OdinManager/"

cat > "$RUN_DIR/nginx/nginx.conf" <<CONF
worker_processes 1;
pid $RUN_DIR/nginx/nginx.pid;
error_log $RUN_DIR/nginx/error.log;
events { worker_connections 64; }
http {
    access_log $RUN_DIR/nginx/access.log;
    client_body_temp_path $RUN_DIR/nginx/body;
    fastcgi_temp_path $RUN_DIR/nginx/fastcgi;
    proxy_temp_path $RUN_DIR/nginx/proxy;
    uwsgi_temp_path $RUN_DIR/nginx/uwsgi;
    scgi_temp_path $RUN_DIR/nginx/scgi;
    server {
        listen 127.0.0.1:$SITE_PORT;
        root $WEB_ROOT;
        location / {
            fastcgi_pass 127.0.0.1:$FCGI_PORT;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF

fastcgi-mono-server4 /applications=/:"$WEB_ROOT" /socket=tcp:127.0.0.1:"$FCGI_PORT" > "$RUN_DIR/fastcgi.log" 2>&1 &
FCGI_PID=$!
echo $FCGI_PID > "$RUN_DIR/fastcgi.pid"
trap 'kill $FCGI_PID 2>/dev/null; nginx -p "$RUN_DIR/nginx" -c "$RUN_DIR/nginx/nginx.conf" -s stop 2>/dev/null || true' EXIT INT TERM
echo "Site: http://127.0.0.1:$SITE_PORT/tablet/Login.aspx"
nginx -p "$RUN_DIR/nginx" -c "$RUN_DIR/nginx/nginx.conf" -g 'daemon off;'
