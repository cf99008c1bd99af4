#!/usr/bin/env bash
# For the xmlgate stand-in: makes a self-signed certificate for localhost and puts it where Mono's
# HttpListener finds it for PORT (default 8443), then lets Mono's clients trust it.
# Usage: bash stubs/XmlGate/make-cert.sh [PORT]
set -euo pipefail
port=${1:-8443}
dir="$HOME/.config/.mono/httplistener"
work=$(mktemp -d)
trap 'rm -rf "$work"' EXIT
mkdir -p "$dir"
# Mono's listener fails the handshake with a key whose private exponent or CRT part is a byte short
# of its full length (a leading zero byte), so such a key is made again.
until openssl genpkey -algorithm RSA -pkeyopt rsa_keygen_bits:2048 -out "$work/key.pem" 2>/dev/null &&
  openssl rsa -in "$work/key.pem" -noout -text | awk '
    /^[A-Za-z0-9]+:$/ { name = $1; next }
    /^[A-Za-z]/ { name = ""; next }
    name != "" { gsub(/[ :]/, ""); hex[name] = hex[name] $0 }
    END { for (n in hex) { h = hex[n]; sub(/^00/, "", h); if (length(h) != (n == "modulus:" || n == "privateExponent:" ? 512 : 256)) exit 1 } }'
do :; done
# A subject of its own each time: Mono's clients look a trusted certificate up by its subject, so an
# older one of the same subject would stand in the way of this one.
openssl req -x509 -key "$work/key.pem" -days 365 -subj "/O=xmlgate stand-in $(date +%s%N)/CN=localhost" \
  -addext subjectAltName=DNS:localhost -out "$work/cert.pem" 2>/dev/null
openssl x509 -in "$work/cert.pem" -outform DER -out "$dir/$port.cer"
openssl rsa -in "$work/key.pem" -outform PVK -pvk-none -out "$dir/$port.pvk" 2>/dev/null
cert-sync --user "$work/cert.pem" >/dev/null
echo "certificate for https://localhost:$port/ in $dir"
