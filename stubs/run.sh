#!/usr/bin/env bash
# Starts the stand-in site (stubs/site) on https://localhost:8443, builds the Windows Installer
# stand-in (stubs/msi) and puts it on LD_LIBRARY_PATH, runs the given command, stops the site.
# The first run makes a certificate authority and a certificate for localhost in stubs/site/state
# and has this machine trust the authority (Mono too, through update-ca-certificates and cert-sync).
#   bash stubs/run.sh xvfb-run -a dotnet test tests/Tests.csproj
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
state="$here/site/state"
mkdir -p "$state"
if [ ! -f "$state/cert.pem" ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=DalreLio stand-in CA" \
    -addext "basicConstraints=critical,CA:TRUE" -keyout "$state/ca-key.pem" -out "$state/ca.pem" 2>/dev/null
  openssl req -newkey rsa:2048 -nodes -subj "/CN=localhost" -keyout "$state/key.pem" -out "$state/cert.csr" 2>/dev/null
  printf 'subjectAltName=DNS:localhost,IP:127.0.0.1\nextendedKeyUsage=serverAuth\n' > "$state/ext.cnf"
  openssl x509 -req -in "$state/cert.csr" -CA "$state/ca.pem" -CAkey "$state/ca-key.pem" -CAcreateserial \
    -days 3650 -extfile "$state/ext.cnf" -out "$state/cert.pem" 2>/dev/null
fi
trusted=/usr/local/share/ca-certificates/dalrelio-stand-in.crt
if ! cmp -s "$state/ca.pem" "$trusted"; then
  cp "$state/ca.pem" "$trusted"
  update-ca-certificates >/dev/null 2>&1 || true
  cert-sync /etc/ssl/certs/ca-certificates.crt >/dev/null 2>&1 || true
fi
mkdir -p "$here/msi/state"
gcc -shared -fPIC -O2 -o "$here/msi/state/libmsi.so" "$here/msi/msi.c"
export LD_LIBRARY_PATH="$here/msi/state${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
export MSI_STAND_IN_PRODUCTS="${MSI_STAND_IN_PRODUCTS:-$here/msi/products.txt}"
dotnet build "$here/site/StandIn.csproj" -c Release -o "$state/bin" >/dev/null
STAND_IN_CERT="$state/cert.pem" STAND_IN_KEY="$state/key.pem" dotnet "$state/bin/StandIn.dll" > "$state/site.log" 2>&1 &
site=$!
trap 'kill $site 2>/dev/null || true' EXIT
for _ in $(seq 1 60); do
  curl -sf --cacert "$state/ca.pem" -u ck_stand_in:cs_stand_in https://localhost:8443/wp-json/wp/v2/users/me >/dev/null && break
  kill -0 $site 2>/dev/null || { cat "$state/site.log"; exit 1; }
  sleep 1
done
"$@"
