#!/bin/bash
# Imports the two TEST certificates (client and server, with their keys) into Mono's
# CurrentUser and LocalMachine "My" stores, and trusts the server's (CurrentUser "Trust"), as the
# client checks the service certificate's chain. For this machine's tests and the stand-in only.
set -e
here="$(cd "$(dirname "$0")" && pwd)"
tmp="$(mktemp -d)"
for name in client server; do
  openssl x509 -in "$here/$name.crt" -outform DER -out "$tmp/$name.cer"
  openssl pkcs12 -export -in "$here/$name.crt" -inkey "$here/$name.key" -out "$tmp/$name.pfx" -passout pass:test \
    -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1
  for machine in "" -m; do
    certmgr -add -c $machine My "$tmp/$name.cer" > /dev/null
    certmgr -importKey -c $machine -p test My "$tmp/$name.pfx" > /dev/null
  done
done
certmgr -add -c Trust "$tmp/server.cer" > /dev/null
rm -rf "$tmp"
echo "test certificates imported"
