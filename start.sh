#!/usr/bin/env bash
# Builds SolroVia, starts the service stand-in on 127.0.0.1, runs the app on the phone stand-in
# (touches from standard input, the screen on standard output) and stops the server when the
# app ends. Data is kept under .data/ unless ANDROID_DATA and SOLROVIA_DATA say otherwise.
set -e
cd "$(dirname "$0")"
dotnet build SolroVia.Droid/SolroVia.Droid.csproj -v q -nologo -clp:NoSummary >&2
dotnet build stubs/Service/Service.csproj -v q -nologo -clp:NoSummary >&2
port=${SOLROVIA_PORT:-8765}
mono stubs/Service/bin/Debug/net48/Service.exe "$port" "${SOLROVIA_DATA:-.data/service.json}" >&2 &
server=$!
trap 'kill $server 2>/dev/null' EXIT
for i in $(seq 100); do (echo > "/dev/tcp/127.0.0.1/$port") 2>/dev/null && break; sleep 0.1; done
export SOLROVIA_SERVICE_URL="http://127.0.0.1:$port/hotspotService/JSONP-EndPoint.asmx/"
export SOLROVIA_PLACES_URL="http://127.0.0.1:$port/maps/api/place"
export ANDROID_DATA="${ANDROID_DATA:-.data/phone}"
mono SolroVia.Droid/bin/Debug/net48/Phone.exe
