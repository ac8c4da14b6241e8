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
set +e
MONO_IOMAP=all mono "$runner" ARCHIVE_SYS.Tests.dll -parallel none -noshadow -xml "$out/results.xml" "$@"
status=$?
set -e
total=$(grep -o 'total="[0-9]*"' results.xml | head -n 1 | grep -o '[0-9]*' || echo 0)
failed=$(grep -o 'failed="[0-9]*"' results.xml | head -n 1 | grep -o '[0-9]*' || echo 0)
skipped=$(grep -o 'skipped="[0-9]*"' results.xml | head -n 1 | grep -o '[0-9]*' || echo 0)
echo "$((total - failed - skipped)) passed, $failed failed"
exit $status
