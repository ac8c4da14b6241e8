#!/usr/bin/env bash
# Builds ARCHIVE_SYS and its tests and runs them under Mono: starts the MariaDB stand-in and, when
# there is no display, an Xvfb one. Prints the totals as "N passed, N failed" and fails on any
# failure. Run from anywhere: bash tests/run.sh
set -euo pipefail
top="$(cd "$(dirname "$0")/.." && pwd)"
bash "$top/db/start.sh"
if [ -z "${DISPLAY:-}" ]; then
    export DISPLAY=:97
    if ! xdpyinfo -display "$DISPLAY" >/dev/null 2>&1; then
        Xvfb "$DISPLAY" -screen 0 1400x900x24 -nolisten tcp >/dev/null 2>&1 &
        sleep 2
    fi
fi
dotnet build "$top/tests/ARCHIVE_SYS.Tests" -nologo -v q
out="$top/tests/ARCHIVE_SYS.Tests/bin/Debug/net48"
runner="$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -name xunit.console.exe | head -n 1)"
cd "$out"
rm -f "$out/results.xml"
# The verdict is read from the results file: Mono may still fail or hang while finalizing forms at
# exit, after every result is written, so the runner is given 30 s to end once the file is there.
MONO_IOMAP=all mono "$runner" ARCHIVE_SYS.Tests.dll -parallel none -noappdomain -xml "$out/results.xml" "$@" &
runner_pid=$!
while kill -0 "$runner_pid" 2>/dev/null && [ ! -f results.xml ]; do sleep 1; done
for _ in $(seq 1 30); do kill -0 "$runner_pid" 2>/dev/null || break; sleep 1; done
kill -9 "$runner_pid" 2>/dev/null || true
wait "$runner_pid" 2>/dev/null || true
[ -f results.xml ] || { echo "0 passed, 0 failed (the test run did not finish)"; exit 1; }
total=$(grep -o 'total="[0-9]*"' results.xml | head -n 1 | grep -o '[0-9]*')
failed=$(grep -o 'failed="[0-9]*"' results.xml | head -n 1 | grep -o '[0-9]*')
skipped=$(grep -o 'skipped="[0-9]*"' results.xml | head -n 1 | grep -o '[0-9]*')
errors=$(grep -o 'errors="[0-9]*"' results.xml | head -n 1 | grep -o '[0-9]*')
echo "$((total - failed - skipped)) passed, $failed failed"
[ "$total" -gt 0 ] && [ "$failed" -eq 0 ] && [ "$errors" -eq 0 ]
