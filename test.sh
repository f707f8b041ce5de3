#!/usr/bin/env bash
# Builds the program and its tests, runs the tests, prints "N passed, N failed"; exits non-zero on any failure.
set -u
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build tests/WaterPoloScoreboardPro.Tests.csproj -nologo -v q || exit 1
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
out=$(mktemp)
WPSP_OPTIONS_FILE="$(mktemp -d)/options.xml" xvfb-run -a mono "$runner" tests/bin/Debug/net48/WaterPoloScoreboardPro.Tests.dll -noappdomain "$@" 2>&1 | tee "$out"
line=$(grep -E "Total: [0-9]+" "$out" | tail -1)
rm -f "$out"
[ -n "$line" ] || { echo "0 passed, 1 failed"; exit 1; }
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$line")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$line")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$line")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$line")
echo "$((total - failed - errors - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
[ "$failed" = 0 ] && [ "$errors" = 0 ] && [ "$total" -gt 0 ]
