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
# A subject of its own each time: Mono's clients look a trusted certificate up by its subject, so an
# older one of the same subject would stand in the way of this one.
openssl req -x509 -newkey rsa:2048 -nodes -days 365 -subj "/O=xmlgate stand-in $(date +%s%N)/CN=localhost" \
  -addext subjectAltName=DNS:localhost -keyout "$work/key.pem" -out "$work/cert.pem" 2>/dev/null
openssl x509 -in "$work/cert.pem" -outform DER -out "$dir/$port.cer"
openssl rsa -in "$work/key.pem" -outform PVK -pvk-none -out "$dir/$port.pvk" 2>/dev/null
cert-sync --user "$work/cert.pem" >/dev/null
echo "certificate for https://localhost:$port/ in $dir"
