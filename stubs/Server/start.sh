#!/usr/bin/env bash
# Stands in for the app's backend: maps its host names (hosts.sh), builds stubs/Server when needed, starts it in the
# background unless it already answers, waits until it does, and exports SSL_CERT_FILE with its certificate (PEM).
# Beside it, the blob service the app uploads to: Azurite's (npm package azurite, which .ci/run installs) on
# 127.0.0.1:10000, its data in bin/azurite. Both pids go to bin/server.pid.
# Source it to keep the export:  . stubs/Server/start.sh      Stop both:  kill $(cat stubs/Server/bin/server.pid)
# SERVER_URLS overrides where it listens (default https://127.0.0.1:443); SERVER_CERT_PEM where the certificate goes.
server_start() {
  local dir dll url i
  dir="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
  dll="$dir/bin/Debug/net10.0/Server.dll"
  bash "$dir/hosts.sh" || return 1
  export SERVER_CERT_PEM="${SERVER_CERT_PEM:-$dir/bin/server-cert.pem}"
  url="${SERVER_URLS:-https://127.0.0.1:443}"; url="${url%%;*}"
  if ! curl -sk -o /dev/null "$url/"; then
    if [ ! -f "$dll" ] || [ -n "$(find "$dir" -maxdepth 1 -newer "$dll" \( -name '*.cs' -o -name '*.csproj' -o -name seed.json \))" ]; then
      dotnet build "$dir/Server.csproj" -c Debug -nologo -v q >/dev/null || return 1
    fi
    (cd "$dir"; nohup dotnet "$dll" > "$dir/bin/server.log" 2>&1 & echo $! > "$dir/bin/server.pid")
    for i in $(seq 1 60); do curl -s -o /dev/null --cacert "$SERVER_CERT_PEM" "$url/" && break; sleep 1; done
    curl -s -o /dev/null --cacert "$SERVER_CERT_PEM" "$url/" || { tail -20 "$dir/bin/server.log"; return 1; }
  fi
  if ! curl -s -o /dev/null http://127.0.0.1:10000/; then
    command -v azurite-blob >/dev/null || { echo "azurite-blob not found: npm install -g azurite"; return 1; }
    mkdir -p "$dir/bin/azurite"
    (nohup azurite-blob --blobHost 127.0.0.1 --blobPort 10000 --location "$dir/bin/azurite" --skipApiVersionCheck \
      --disableTelemetry --silent > "$dir/bin/azurite.log" 2>&1 & echo $! >> "$dir/bin/server.pid")
    for i in $(seq 1 30); do curl -s -o /dev/null http://127.0.0.1:10000/ && break; sleep 1; done
    curl -s -o /dev/null http://127.0.0.1:10000/ || { tail -20 "$dir/bin/azurite.log"; return 1; }
  fi
  export SSL_CERT_FILE="$SERVER_CERT_PEM"
  echo "stubs/Server answers at $url, its blob service at http://127.0.0.1:10000 (pids $(cat "$dir/bin/server.pid" 2>/dev/null | xargs)); certificate: $SERVER_CERT_PEM"
  echo "export SSL_CERT_FILE=$SERVER_CERT_PEM"
}
server_start || { return 1 2>/dev/null || exit 1; }
