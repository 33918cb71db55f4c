#!/bin/sh
# Starts the AutoCAD host stand-in (stubs/AutoCAD/ACAD) with the plug-in ProjectMan.dll loaded, and the web API
# replacement (stubs/ApiServer) on 127.0.0.1:8910 unless something already listens there; a server started here
# is stopped when ACAD.exe exits. Builds nothing: build first (scripts/test.sh or dotnet build CADSuite.sln).
# Without a DISPLAY the host runs under xvfb-run -a.
cd "$(dirname "$0")/.."
SERVER=
if ! curl -s -o /dev/null http://127.0.0.1:8910/; then
  mono stubs/ApiServer/bin/Debug/ApiServer.exe 8910 stubs/ApiServer/sample-data.json \
    > "${TMPDIR:-/tmp}/apiserver-8910.log" 2>&1 &
  SERVER=$!
  trap 'kill $SERVER 2>/dev/null' EXIT
  trap 'exit 130' INT TERM
  for i in 1 2 3 4 5 6 7 8 9 10; do sleep 1; curl -s -o /dev/null http://127.0.0.1:8910/ && break; done
fi
XVFB=
[ -z "$DISPLAY" ] && XVFB="xvfb-run -a"
$XVFB mono stubs/AutoCAD/ACAD/bin/Debug/ACAD.exe 002_ProjectMan/bin/Debug/ProjectMan.dll
