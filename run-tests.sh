#!/usr/bin/env bash
# Builds both programs and the tests, then runs the tests under Mono (under Xvfb when there is no display).
set -euo pipefail
cd "$(dirname "$0")"
# The programs keep their settings at a fixed path (/RENVATRA Shepherds Staff 8): as root, the tests run in a
# private mount namespace with that folder empty, so no other run on the machine shares it.
if [ -z "${SS_TEST_NAMESPACE:-}" ] && [ "$(id -u)" = 0 ] && command -v unshare >/dev/null; then
  mkdir -p "/RENVATRA Shepherds Staff 8"
  exec env SS_TEST_NAMESPACE=1 unshare -m bash -c 'mount -t tmpfs none "/RENVATRA Shepherds Staff 8" && exec ./run-tests.sh'
fi
dotnet build ShepherdsStaff.sln -c Release -nologo -v q
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
# The programs start with their INI in place (start.sh writes it), so tests that use no database of their own
# find one too, whatever order they run in.
ini="/RENVATRA Shepherds Staff 8/staff8.ini"
if [ ! -f "$ini" ]; then
  mkdir -p "$(dirname "$ini")"; base="$(mktemp -d)"
  002_ShepherdsStaffCentral/Database/create-database.sh "$base/Staff.mdb"
  printf 'DatabasePath=%s\r\nDatabaseName=Staff.mdb\r\n' "$base" > "$ini"
fi
export MONO_IOMAP=all XDG_DATA_HOME="$(mktemp -d)"  # the per-user report work database too
cmd=(mono "$runner" tests/bin/Release/net48/Tests.dll -noshadow -parallel none)
if [ -z "${DISPLAY:-}" ]; then cmd=(xvfb-run -a -s "-screen 0 1280x1024x24" "${cmd[@]}"); fi
set +e
out=$(mktemp)
"${cmd[@]}" | tee "$out"
rc=${PIPESTATUS[0]}
set -e
num() { grep -oE "$1: [0-9]+" "$out" | tail -1 | grep -oE "[0-9]+" || echo 0; }
total=$(num Total); errors=$(num Errors); failed=$(num Failed); skipped=$(num Skipped)
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
exit $rc
