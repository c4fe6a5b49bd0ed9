#!/bin/sh
# Stand-in set-up for the servers the programs call (idempotent): one private CA that Mono
# trusts, one server certificate for every host name the code names (both made once for this
# machine, in /var/lib/stand-in-certs, whichever checkout runs this), /etc/hosts lines that
# point those names at this machine, and the setup program that the update servers hand out.
set -e
here=$(cd "$(dirname "$0")" && pwd)
certs=/var/lib/stand-in-certs
names="ftp.publishing.example ftp.docs-host.example cmsftp.publishing.example docs.example docs-portal.example documentation.example"

if [ ! -f "$certs/server.pem" ]; then
    mkdir -p "$certs"
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=Stand-in CA $(date +%s)" \
        -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" \
        -keyout "$certs/ca.key" -out "$certs/ca.crt" 2>/dev/null
    openssl req -newkey rsa:2048 -nodes -subj "/CN=docs.example" \
        -keyout "$certs/server.key" -out "$certs/server.csr" 2>/dev/null
    san=$(printf 'DNS:%s,' $names)
    printf 'subjectAltName=%s\nextendedKeyUsage=serverAuth\n' "${san%,}" > "$certs/ext.cnf"
    openssl x509 -req -in "$certs/server.csr" -CA "$certs/ca.crt" -CAkey "$certs/ca.key" -CAcreateserial \
        -days 3650 -extfile "$certs/ext.cnf" -out "$certs/server.crt" 2>/dev/null
    cat "$certs/server.crt" "$certs/server.key" > "$certs/server.pem"
fi
if ! cmp -s "$certs/ca.crt" /usr/local/share/ca-certificates/stand-in-ca.crt; then
    cp "$certs/ca.crt" /usr/local/share/ca-certificates/stand-in-ca.crt
    update-ca-certificates >/dev/null 2>&1
fi
grep -qF "127.0.0.1 $names" /etc/hosts || echo "127.0.0.1 $names" >> /etc/hosts

mcs -nologo -out:"$here/www/DITATools/DITAToolsSetup.exe" "$here/Setup.cs"
cp "$here/www/DITATools/DITAToolsSetup.exe" "$here/www/InfoDev/InfoDev_Tools/PubAssistFTP/PubAssistFTPSetup.exe"
