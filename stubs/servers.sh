#!/bin/bash
# Starts the stand-in servers (after stopping earlier ones) on fresh copies of their folders
# under $STANDINS (default /tmp/stand-ins): www/ for the HTTPS update hosts.
set -e
here=$(cd "$(dirname "$0")" && pwd)
STANDINS=${STANDINS:-/tmp/stand-ins}
sh "$here/setup.sh"
pkill -f "$here/https_server.py" 2>/dev/null || true
sleep 0.5
rm -rf "$STANDINS" && mkdir -p "$STANDINS"
cp -r "$here/www" "$STANDINS/www"
nohup /usr/bin/python3 "$here/https_server.py" "$STANDINS/www" "$here/.certs/server.pem" > "$STANDINS/https.log" 2>&1 &
for i in $(seq 50); do
    (exec 3<>/dev/tcp/127.0.0.1/443) 2>/dev/null && break
    sleep 0.2
done
