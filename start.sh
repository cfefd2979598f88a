#!/usr/bin/env bash
# Builds the plug-ins and serves them on http://127.0.0.1:${PORT:-8080}/ inside the host stand-in:
# MariaDB (started if it is not running), fastcgi-mono-server4 behind nginx. The site is assembled
# in .site/www from the build, the plug-ins' markup and stubs/. The host's data lives in memory, so
# each start also drops the plug-in databases; EF creates them again on first use.
# PORT, FCGI_PORT and DB_SUFFIX let two checkouts run side by side.
set -euo pipefail
ROOT=$(cd "$(dirname "$0")" && pwd)
PORT=${PORT:-8080}
FCGI_PORT=${FCGI_PORT:-9000}
DB_HOST=${DB_HOST:-127.0.0.1}
DB_SUFFIX=${DB_SUFFIX:-}
RUN=$ROOT/.site/run
WWW=$ROOT/.site/www

[ "${NO_BUILD:-}" = 1 ] || dotnet build "$ROOT/Plugins.slnx" -nologo -v q

# MariaDB, with the plug-ins' account
if ! mysqladmin ping --silent 2>/dev/null; then
    service mariadb start >/dev/null
fi
mysql -e "CREATE USER IF NOT EXISTS 'plugins'@'localhost' IDENTIFIED BY 'plugins';
          CREATE USER IF NOT EXISTS 'plugins'@'127.0.0.1' IDENTIFIED BY 'plugins';
          GRANT ALL PRIVILEGES ON *.* TO 'plugins'@'localhost';
          GRANT ALL PRIVILEGES ON *.* TO 'plugins'@'127.0.0.1';
          DROP DATABASE IF EXISTS fptelnoza$DB_SUFFIX; DROP DATABASE IF EXISTS fppedisaneprotocol$DB_SUFFIX;"

# stop an earlier run
for pidfile in "$RUN/fastcgi.pid" "$RUN/nginx.pid"; do
    [ -f "$pidfile" ] && kill "$(cat "$pidfile")" 2>/dev/null || true
done
sleep 1

# assemble the site
rm -rf "$WWW" && mkdir -p "$WWW/bin" "$WWW/scripts" "$WWW/App_Data/documents" "$WWW/Plugins/TelnoZa" "$WWW/Plugins/PediSANEProtocol" "$RUN"
for project in FormPlugin_TelnoZa PediSANEProtocol; do
    [ -d "$ROOT/$project/bin/Debug/net48" ] && cp "$ROOT/$project"/bin/Debug/net48/*.dll "$WWW/bin/"
done
cp "$ROOT"/FormPlugin_TelnoZa/*.as?x "$WWW/Plugins/TelnoZa/"
(cd "$ROOT/PediSANEProtocol" && find . -path ./bin -prune -o -path ./obj -prune -o -name '*.as?x' -exec cp --parents {} "$WWW/Plugins/PediSANEProtocol/" \;)
cp "$ROOT"/stubs/site/*.aspx "$WWW/"
cp "$ROOT"/stubs/site/scripts/*.js "$WWW/scripts/"
if [ ! -f "$ROOT/.site/npm/node_modules/jquery/dist/jquery.min.js" ]; then
    npm install --silent --no-save --prefix "$ROOT/.site/npm" jquery@2.2.4 >/dev/null
fi
cp "$ROOT/.site/npm/node_modules/jquery/dist/jquery.min.js" "$WWW/scripts/"
sed -e "s|@ROOT@|$ROOT|g" -e "s|@SITE@|$WWW|g" -e "s|@DB@|$DB_HOST|g" -e "s|@DBSUFFIX@|$DB_SUFFIX|g" "$ROOT/stubs/site/web.config" > "$WWW/web.config"

# the web server
MONO_IOMAP=all nohup fastcgi-mono-server4 /applications=/:"$WWW" /socket=tcp:127.0.0.1:$FCGI_PORT \
    /loglevels=Standard /logfile="$RUN/fastcgi.log" > "$RUN/fastcgi.out" 2>&1 &
echo $! > "$RUN/fastcgi.pid"
cat > "$RUN/nginx.conf" <<CONF
worker_processes 1;
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events { worker_connections 64; }
http {
    include /etc/nginx/mime.types;
    access_log off;
    charset utf-8;
    client_max_body_size 20m;
    server {
        listen 127.0.0.1:$PORT;
        root $WWW;
        index Default.aspx;
        location / {
            fastcgi_pass 127.0.0.1:$FCGI_PORT;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_index Default.aspx;
        }
    }
}
CONF
nginx -c "$RUN/nginx.conf" -p "$RUN"

for i in $(seq 1 120); do
    if curl -sf -o /dev/null "http://127.0.0.1:$PORT/Default.aspx"; then
        echo "Serving http://127.0.0.1:$PORT/Default.aspx"
        exit 0
    fi
    sleep 1
done
echo "The site did not answer; see $RUN/fastcgi.log" >&2
exit 1
