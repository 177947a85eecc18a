#!/bin/sh
# Builds the site and serves it with fastcgi-mono-server4 behind nginx on 127.0.0.1 until stopped.
# PORT (default 8080) is nginx's port, the next one the FastCGI server's; SITE_DIR (default src/)
# is the site root that is served.
set -e
root=$(cd "$(dirname "$0")" && pwd)
port=${PORT:-8080}
site=${SITE_DIR:-$root/src}
dotnet build "$root/src" -nologo -v q
[ -f "$site/App_Data/sale.db" ] || sqlite3 "$site/App_Data/sale.db" < "$root/src/App_Data/schema.sql"
run=$(mktemp -d)
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
    access_log off;
    client_body_temp_path $run;
    fastcgi_temp_path $run;
    proxy_temp_path $run;
    uwsgi_temp_path $run;
    scgi_temp_path $run;
    server {
        listen 127.0.0.1:$port;
        root $site;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:$((port + 1));
        }
    }
}
CONF
trap 'kill $fastcgi $nginx 2>/dev/null; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
fastcgi-mono-server4 /applications=/:"$site"/ /socket=tcp:127.0.0.1:$((port + 1)) > "$run/fastcgi.log" 2>&1 &
fastcgi=$!
nginx -c "$run/nginx.conf" &
nginx=$!
echo "http://127.0.0.1:$port/Form/Outlet/SalePosting.aspx"
wait
