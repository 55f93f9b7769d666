#!/bin/bash
# Starts the back-end stand-in: PostgreSQL (Debian's cluster) with the shopserver database, a local CA
# trusted by the machine (and, through Debian's hook, by Mono), then ShopServer.exe in the background.
# Does nothing when it already runs; `start.sh --restart` stops it first (to load new sql/*.sql files),
# `start.sh --reset` also reloads schema.sql and seed.sql (all stored data back to the seed).
# Prints the http_proxy value that points a program at it.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
root="$(cd "$here/../.." && pwd)"
proxy_port="${SHOPSERVER_PROXY_PORT:-18080}"
sync_port="${SHOPSERVER_SYNC_PORT:-18101}"
state="$root/build/shopserver"
mkdir -p "$state"
proxy="http://127.0.0.1:$proxy_port"

running() { curl -s --noproxy '*' -o /dev/null -m 3 "http://127.0.0.1:$proxy_port/admin/billing"; }

reset=0
[ "${1:-}" = "--reset" ] && reset=1
if { [ "${1:-}" = "--restart" ] || [ $reset = 1 ]; } && [ -f "$state/server.pid" ]; then
  pid="$(cat "$state/server.pid")"
  if grep -qs ShopServer.exe "/proc/$pid/cmdline"; then kill "$pid"; fi
  for _ in $(seq 1 20); do running || break; sleep 0.5; done
fi
if running; then
  echo "http_proxy=$proxy"
  exit 0
fi

# PostgreSQL
ver="$(pg_lsclusters -h | awk 'NR==1 {print $1}')"
if [ -z "$ver" ]; then
  ver="$(ls /usr/lib/postgresql | sort -n | tail -1)"
  pg_createcluster "$ver" main >/dev/null
fi
pg_ctlcluster "$ver" main start >/dev/null 2>&1 || true
for _ in $(seq 1 30); do pg_isready -q -h 127.0.0.1 && break; sleep 1; done
psql_su() { runuser -u postgres -- psql -qtAX "$@"; }
if [ -z "$(psql_su -c "select 1 from pg_roles where rolname = 'shopserver'")" ]; then
  psql_su -c "create role shopserver login password 'shopserver'"
fi
if [ -z "$(psql_su -c "select 1 from pg_database where datname = 'shopserver'")" ]; then
  psql_su -c "create database shopserver owner shopserver"
fi

# local CA and the certificate for the stand-in's https hosts
if [ ! -f "$state/ca.crt" ] || [ ! -f "$state/server.pfx" ]; then
  # a new subject for each new CA: Mono's store files certificates by subject hash
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=ShopServer Local CA $(date +%Y%m%d%H%M%S)" \
    -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" \
    -keyout "$state/ca.key" -out "$state/ca.crt" 2>/dev/null
  cat > "$state/server.ext" <<'EOF'
basicConstraints=CA:FALSE
keyUsage=critical,digitalSignature,keyEncipherment
extendedKeyUsage=serverAuth
subjectAltName=DNS:in-app.shopapi.example,DNS:qa-in-app.shopapi.example,DNS:stage-in-app.shopapi.example,DNS:rest.shopapi.example,DNS:third.shopapi.example,DNS:remote.shopapi.example,DNS:*.shopapi.example,DNS:files.shopfiles.example,DNS:*.shopfiles.example,DNS:*.pay-gateway.example
EOF
  openssl req -newkey rsa:2048 -nodes -subj "/CN=shopapi.example" -keyout "$state/server.key" -out "$state/server.csr" 2>/dev/null
  openssl x509 -req -in "$state/server.csr" -CA "$state/ca.crt" -CAkey "$state/ca.key" -CAcreateserial -days 3650 \
    -extfile "$state/server.ext" -out "$state/server.crt" 2>/dev/null
  # 3DES/SHA1 PKCS#12, which Mono reads
  openssl pkcs12 -export -inkey "$state/server.key" -in "$state/server.crt" -certfile "$state/ca.crt" \
    -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -passout pass:shopserver -out "$state/server.pfx"
fi
trusted=/usr/local/share/ca-certificates/shopserver-local-ca.crt
if ! cmp -s "$state/ca.crt" "$trusted"; then
  cp "$state/ca.crt" "$trusted"
  update-ca-certificates >/dev/null 2>&1
  # Debian's hook passes it to Mono; once more, so that a replaced CA is surely in Mono's store
  if command -v cert-sync >/dev/null; then cert-sync /etc/ssl/certs/ca-certificates.crt >/dev/null 2>&1 || true; fi
fi

# build when needed
if [ -n "${BUILD_SLOT:-}" ]; then
  exe="/tmp/tvbuild/$BUILD_SLOT/ShopServer/bin/Debug/ShopServer.exe"
else
  exe="$here/bin/Debug/ShopServer.exe"
fi
if [ ! -f "$exe" ] || [ -n "$(find "$here" -maxdepth 1 \( -name '*.cs' -o -name '*.csproj' \) -newer "$exe")" ]; then
  dotnet build "$here/ShopServer.csproj" -nologo -v:q >"$state/build.log" 2>&1 || { cat "$state/build.log"; exit 1; }
fi

setsid nohup mono "$exe" --home "$here" --proxy-port "$proxy_port" --sync-port "$sync_port" \
  --pfx "$state/server.pfx" --pfx-password shopserver --reset $reset >>"$state/server.log" 2>&1 &
echo $! > "$state/server.pid"
for _ in $(seq 1 60); do
  running && { echo "http_proxy=$proxy"; exit 0; }
  kill -0 "$(cat "$state/server.pid")" 2>/dev/null || break
  sleep 0.5
done
echo "ShopServer did not start; see $state/server.log" >&2
tail -20 "$state/server.log" >&2
exit 1
