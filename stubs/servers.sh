#!/bin/bash
# Starts the stand-in servers (after stopping the ones an earlier run started from the same
# $STANDINS) on fresh copies of their folders under $STANDINS (default /tmp/stand-ins): www/ for
# the HTTPS update hosts, ftp/ for the FTP servers (one folder per environment). The servers'
# process ids go to $STANDINS/pids.
set -e
here=$(cd "$(dirname "$0")" && pwd)
STANDINS=${STANDINS:-/tmp/stand-ins}
sh "$here/setup.sh"
if [ -f "$STANDINS/pids" ]; then
    kill $(cat "$STANDINS/pids") 2>/dev/null || true
    sleep 0.5
fi
rm -rf "$STANDINS" && mkdir -p "$STANDINS"
cp -r "$here/www" "$STANDINS/www"
nohup /usr/bin/python3 "$here/https_server.py" "$STANDINS/www" /var/lib/stand-in-certs/server.pem > "$STANDINS/https.log" 2>&1 &
echo $! >> "$STANDINS/pids"
nohup /usr/bin/python3 "$here/ftp_server.py" "$STANDINS/ftp" /var/lib/stand-in-certs/server.pem > "$STANDINS/ftp.log" 2>&1 &
echo $! >> "$STANDINS/pids"
for port in 443 990; do
    for i in $(seq 50); do
        (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break
        sleep 0.2
    done
done
