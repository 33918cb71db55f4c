#!/usr/bin/env bash
# Builds the solution and runs every test project under Mono (forms under Xvfb).
set -euo pipefail
cd "$(dirname "$0")/.."
export TMPDIR="${TMPDIR:-/tmp}"
dotnet build CADSuite.sln -v q -nologo
rm -f "$TMPDIR"/*-tests.db
runner=~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
out=$(mktemp)
status=0
# One Mono process per test assembly: each gets its own config (database file, server port).
for dll in tests/*/bin/Debug/*.Tests.dll; do
  xvfb-run -a mono "$runner" "$dll" -parallel none 2>&1 | tee -a "$out" || status=1
done
# One plain closing line from xunit's summary.
awk '/Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+/ { gsub(",", ""); t += $3; e += $5; f += $7; s += $9 }
     END { printf "%d passed, %d failed, %d skipped\n", t - e - f - s, f + e, s }' "$out"
exit $status
