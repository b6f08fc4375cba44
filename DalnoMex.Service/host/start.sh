#!/usr/bin/env bash
# Hosts the DalnoMex WCF service as IIS would: Mono's ASP.NET host fastcgi-mono-server4 behind nginx,
# both on 127.0.0.1. Settings: DALNOMEX_PORT, nginx's port (default 8080); DALNOMEX_FASTCGI_PORT, the
# FastCGI port between the two (default 9000). Start it from the repository root, where dalnomex.db
# lies. Its pids, logs and nginx's files go into .host/; `kill $(cat .host/*.pid)` stops it.
set -euo pipefail
port="${DALNOMEX_PORT:-8080}"
fastcgi="${DALNOMEX_FASTCGI_PORT:-9000}"
site="$(cd "$(dirname "$0")/.." && pwd)"
run="$(pwd)/.host"
mkdir -p "$run/temp"

cat > "$run/nginx.conf" <<CONF
daemon off;
worker_processes 1;
pid $run/nginx.pid;
error_log $run/nginx-error.log;
events { worker_connections 64; }
http {
    access_log $run/nginx-access.log;
    client_body_temp_path $run/temp/body;
    fastcgi_temp_path $run/temp/fastcgi;
    proxy_temp_path $run/temp/proxy;
    uwsgi_temp_path $run/temp/uwsgi;
    scgi_temp_path $run/temp/scgi;
    server {
        listen 127.0.0.1:$port;
        root $site;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_pass 127.0.0.1:$fastcgi;
        }
    }
}
CONF

nohup fastcgi-mono-server4 --applications=/:"$site" --socket=tcp:127.0.0.1:"$fastcgi" > "$run/fastcgi.log" 2>&1 &
echo $! > "$run/fastcgi.pid"
nohup nginx -p "$run" -e "$run/nginx-error.log" -c "$run/nginx.conf" > /dev/null 2>&1 &

# The first request compiles the site; wait for it, at most a minute.
for i in $(seq 60); do
    if [ "$(curl -s -o /dev/null -w '%{http_code}' "http://127.0.0.1:$port/Service1.svc")" = 200 ]; then
        echo "DalnoMex service on http://127.0.0.1:$port/ (Service1.svc, Clients/ClientService.svc)"
        exit 0
    fi
    sleep 1
done
echo "The service did not answer; see $run/fastcgi.log and $run/nginx-error.log" >&2
exit 1
