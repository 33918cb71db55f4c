#!/bin/sh
# Starts the launcher (003_ProductStart, built beforehand) with what it needs here:
# - the web API replacement (stubs/ApiServer) on 127.0.0.1:8910 with its sample data, unless running;
# - a stand-in AutoCAD install in Mono's registry (HKLM /etc/mono/registry, HKCU ~/.mono/registry;
#   each key is a lower-cased folder holding values.xml): SOFTWARE\Autodesk\AutoCAD\R24.0\ACAD-1:804
#   with ProductName, AcadLocation = folder of the host stand-in ACAD.exe (ACAD_DIR overrides it),
#   Applications; HKCU's matching Profiles\<<Unnamed Profile>>\General (ACAD) and Variables (TRUSTEDPATHS);
# - the launcher's CAD\R24_x64 folder with ProjectMan.dll and its dependencies (if built).
set -e
cd "$(dirname "$0")/.."
ROOT=$PWD
BIN=$ROOT/003_ProductStart/bin/Debug
ACAD_DIR=${ACAD_DIR:-$ROOT/stubs/AutoCAD/ACAD/bin/Debug}

if ! curl -s -o /dev/null http://127.0.0.1:8910/; then
  nohup mono stubs/ApiServer/bin/Debug/ApiServer.exe 8910 stubs/ApiServer/sample-data.json \
    > "${TMPDIR:-/tmp}/apiserver-8910.log" 2>&1 &
  for i in 1 2 3 4 5 6 7 8 9 10; do sleep 1; curl -s -o /dev/null http://127.0.0.1:8910/ && break; done
fi

val() { printf '<value name="%s"\ntype="string">%s</value>\n' "$1" "$2"; }
key() { mkdir -p "$1"; printf '<values>\n%s\n</values>\n' "$2" > "$1/values.xml"; }
LM=/etc/mono/registry/LocalMachine/software/autodesk/autocad/r24.0/acad-1:804
key "$LM" "$(val ProductName 'AutoCAD 2021 - 简体中文 (stand-in)')$(val AcadLocation "$ACAD_DIR")"
mkdir -p "$LM/applications"
CU="$HOME/.mono/registry/CurrentUser/software/autodesk/autocad/r24.0/acad-1:804/profiles/<<unnamed profile>>"
if [ ! -d "$CU" ]; then
  key "$CU/general" "$(val ACAD "$ACAD_DIR/support;")"
  key "$CU/variables" "$(val TRUSTEDPATHS '')"
fi
# Mono opens keys lower-cased but lists them by folder name: these empty folders make the
# profile keys list as AutoCAD names them (General, Variables).
mkdir -p "$CU/General" "$CU/Variables"

# The launcher starts ACAD.exe in CAD/<MainVer>_x64 (MainVer is "r24": Mono lower-cases key names)
# and registers LOADER values <bin>\cad\r24_x64\... (the host reads '\' as '/').
mkdir -p "$BIN/CAD/R24_x64"
ln -sfn R24_x64 "$BIN/CAD/r24_x64"
ln -sfn CAD "$BIN/cad"
PM=$ROOT/002_ProjectMan/bin/Debug
if [ -f "$PM/ProjectMan.dll" ]; then
  # AcMgd.dll is the host's own (beside ACAD.exe), not copied.
  find "$PM" -maxdepth 1 -type f \( -name '*.dll' -o -name '*.dll.config' \) ! -name 'AcMgd.*' \
    -exec cp {} "$BIN/CAD/R24_x64/" \;
fi

exec mono "$BIN/ProductStart.exe"
