#!/bin/bash
# Sets up, builds and serves the site on 127.0.0.1 (port: the PORT setting, 8080 by default) through
# fastcgi-mono-server4 behind nginx, until stopped.
set -e
cd "$(dirname "$0")"
bash setup.sh
PORT=${PORT:-8080}
FCGI=${FCGI_PORT:-9001}
RUN=$PWD/.run
mkdir -p "$RUN"
cat > "$RUN/nginx.conf" <<CONF
daemon off;
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events {}
http {
  include /etc/nginx/mime.types;
  access_log off;
  client_body_temp_path $RUN;
  fastcgi_temp_path $RUN;
  server {
    listen 127.0.0.1:$PORT;
    root $PWD;
    location ~ \.xlsx$ { try_files \$uri =404; }
    location / {
      fastcgi_pass 127.0.0.1:$FCGI;
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
    }
  }
}
CONF
export MONO_IOMAP=all
# Each server in its own session, so that stopping one signals no one else.
setsid fastcgi-mono-server4 /applications=/:$PWD /socket=tcp:127.0.0.1:$FCGI /logfile=$RUN/fastcgi.log /loglevels=Error > "$RUN/fastcgi.out" 2>&1 &
FPID=$!
setsid nginx -c "$RUN/nginx.conf" &
NPID=$!
trap 'kill $FPID $NPID 2>/dev/null' EXIT
trap 'exit 0' TERM INT
until curl -s -o /dev/null "http://127.0.0.1:$PORT/empresafilialww.aspx"; do sleep 1; done
echo "Serving http://127.0.0.1:$PORT/empresafilialww.aspx"
wait
