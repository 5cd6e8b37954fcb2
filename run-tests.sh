#!/usr/bin/env bash
# Builds both programs and the tests, then runs the tests under Mono (under Xvfb when there is no display).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build ShepherdsStaff.sln -c Release -nologo -v q
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export MONO_IOMAP=all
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
