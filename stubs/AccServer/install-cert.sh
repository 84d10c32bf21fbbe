#!/usr/bin/env bash
# Stand-in for the Acc server's TLS set-up: makes a test CA and a loopback server certificate for
# the Acc stand-in (stubs/AccServer) and adds the CA to this machine's trust store, so the Acc
# client's normal certificate check accepts the stand-in. Needs root (update-ca-certificates).
set -euo pipefail
dir=${ACC_STANDIN_CERT_DIR:-/usr/local/share/acc-standin}
mkdir -p "$dir"
if [ ! -f "$dir/server.pfx" ] || ! openssl x509 -checkend 86400 -noout -in "$dir/server.crt" >/dev/null 2>&1; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=Acc stand-in test CA" \
    -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" \
    -keyout "$dir/ca.key" -out "$dir/ca.crt" 2>/dev/null
  openssl req -newkey rsa:2048 -nodes -subj "/CN=localhost" -keyout "$dir/server.key" -out "$dir/server.csr" 2>/dev/null
  printf 'subjectAltName=DNS:localhost,IP:127.0.0.1\nbasicConstraints=CA:FALSE\nkeyUsage=critical,digitalSignature,keyEncipherment\nextendedKeyUsage=serverAuth\n' > "$dir/server.ext"
  openssl x509 -req -in "$dir/server.csr" -CA "$dir/ca.crt" -CAkey "$dir/ca.key" -CAcreateserial \
    -days 825 -sha256 -extfile "$dir/server.ext" -out "$dir/server.crt" 2>/dev/null
  openssl pkcs12 -export -out "$dir/server.pfx" -inkey "$dir/server.key" -in "$dir/server.crt" -passout pass:
  chmod 644 "$dir/server.pfx"
fi
cp "$dir/ca.crt" /usr/local/share/ca-certificates/acc-standin-ca.crt
update-ca-certificates >/dev/null 2>&1
echo "Acc stand-in certificate: $dir/server.pfx (CA trusted)"
