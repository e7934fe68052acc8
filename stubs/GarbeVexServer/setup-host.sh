#!/usr/bin/env bash
# The setting that points the GarbeVex clients at the stand-in server on this machine (run as root):
# hosts entries for the services' four host names to 127.0.0.1, and a certificate made for those
# names, trusted by this machine. The clients' code and addresses stay as they are.
set -euo pipefail
names="clientportal.example services.example service.example salon-services.example"
dir="${GARBEVEX_CERT_DIR:-$HOME/.garbevex-standin}"

for n in $names; do
  grep -qE "^127\.0\.0\.1[[:space:]]+$n\$" /etc/hosts || echo "127.0.0.1 $n" >> /etc/hosts
done

if [ ! -f "$dir/server.crt" ]; then
  mkdir -p "$dir"
  san=$(printf 'DNS:%s,' $names); san=${san%,}
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=GarbeVex stand-in" \
    -addext "subjectAltName=$san" -addext "basicConstraints=critical,CA:TRUE" \
    -keyout "$dir/server.key" -out "$dir/server.crt" 2>/dev/null
fi
cp "$dir/server.crt" /usr/local/share/ca-certificates/garbevex-standin.crt
update-ca-certificates >/dev/null
echo "hosts and certificate set (certificate in $dir)"
