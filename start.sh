#!/bin/bash
# Builds the site, deploys it to ./site and starts, all on 127.0.0.1: the stand-in CRM server
# (stubs/CrmServer), fastcgi-mono-server4 and nginx in front of it. Ctrl-C (or SIGTERM) stops
# everything it started. Ports: SITE_PORT (browser), FCGI_PORT, CRM_PORT (written into
# the deployed Database.config); CRM_VERSION is the server version the stand-in reports.
set -e
ROOT="$(cd "$(dirname "$0")" && pwd)"
SITE_PORT="${SITE_PORT:-18080}"
FCGI_PORT="${FCGI_PORT:-18090}"
CRM_PORT="${CRM_PORT:-18011}"
CRM_VERSION="${CRM_VERSION:-20.1.1100.0}"
SITE="${SITE_DIR:-$ROOT/site}"
RUN="$ROOT/run"

if [ "$SKIP_BUILD" != "1" ]; then
    dotnet build "$ROOT/src/MobileCRMWebEdition.csproj" -nologo -v q
    dotnet build "$ROOT/stubs/CrmServer/CrmServer.csproj" -nologo -v q
fi

# Deploy: never serve src/ itself (Mono would compile App_Code a second time).
rm -rf "$SITE"
mkdir -p "$SITE/bin" "$RUN"
cp -r "$ROOT/src/Views" "$ROOT/src/Content" "$ROOT/src/Global.asax" "$ROOT/src/Web.config" "$ROOT/src/Database.config" "$SITE/"
[ -d "$ROOT/src/Scripts" ] && cp -r "$ROOT/src/Scripts" "$SITE/"
# The local entries of Database.config name the default port; point them at CRM_PORT.
sed -i "s#<Port>18011</Port>#<Port>$CRM_PORT</Port>#" "$SITE/Database.config"
cp -r "$ROOT/src/bin/Debug/net48/." "$SITE/bin/"
cp /usr/lib/mono/4.5/Microsoft.Web.Infrastructure.dll "$SITE/bin/"

cat > "$RUN/nginx.conf" <<NGINX
daemon off;
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events { worker_connections 64; }
http {
    access_log $RUN/nginx-access.log;
    client_body_temp_path $RUN/tmp-body;
    fastcgi_temp_path $RUN/tmp-fastcgi;
    proxy_temp_path $RUN/tmp-proxy;
    uwsgi_temp_path $RUN/tmp-uwsgi;
    scgi_temp_path $RUN/tmp-scgi;
    client_max_body_size 20m;
    server {
        listen 127.0.0.1:$SITE_PORT;
        root $SITE;
        location / {
            fastcgi_pass 127.0.0.1:$FCGI_PORT;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
NGINX

PIDS=()
stop() { kill "${PIDS[@]}" 2>/dev/null; wait 2>/dev/null; }
trap 'stop; exit 0' INT TERM
trap stop EXIT

CRM_DIR="$ROOT/stubs/CrmServer/bin/Debug/net48"
mono "$CRM_DIR/CrmServer.exe" "$CRM_PORT" "$CRM_VERSION" > "$RUN/crmserver.log" 2>&1 &
PIDS+=($!)
fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:"$FCGI_PORT" > "$RUN/fastcgi.log" 2>&1 &
PIDS+=($!)
nginx -c "$RUN/nginx.conf" > "$RUN/nginx.log" 2>&1 &
PIDS+=($!)

echo "Site: http://127.0.0.1:$SITE_PORT/  (stand-in CRM server on 127.0.0.1:$CRM_PORT, version $CRM_VERSION)"
wait
