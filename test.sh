#!/usr/bin/env bash
# Builds the site and the tests, then runs every test under Mono (each test run starts its own site).
set -uo pipefail
cd "$(dirname "$0")"
dotnet build OdinWeb.csproj -nologo -v q && dotnet build tests/Tests.csproj -nologo -v q || { echo "0 passed, 1 failed"; exit 1; }
RUNNER="$(find "${NUGET_PACKAGES:-${HOME:-/root}/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -name xunit.console.exe | head -1)"
mono "$RUNNER" tests/bin/Tests.dll -noshadow | tee /tmp/odinweb-test-output.txt
status=${PIPESTATUS[0]}
line=$(grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+" /tmp/odinweb-test-output.txt | tail -1)
total=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/')
errors=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
failed=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
skipped=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
if [ -z "$line" ]; then echo "0 passed, 1 failed"; exit 1; fi
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
exit $status
