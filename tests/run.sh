#!/usr/bin/env bash
# Builds the solution and runs the tests with xunit's console runner under Mono, in Xvfb.
set -uo pipefail
cd "$(dirname "$0")/.."
dotnet build JalviNo.eShop.CloudVIpService.sln -nologo -v q || exit 1
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
output=$(mktemp)
MONO_IOMAP=all xvfb-run -a mono --debug "$runner" tests/bin/Debug/net48/JalviNo.eShop.CloudVIpService.Tests.dll -noshadow "$@" | tee "$output"
status=${PIPESTATUS[0]}
summary=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*' "$output" | tail -1)
total=$(echo "$summary" | sed -E 's/Total: ([0-9]+).*/\1/')
failed=$(echo "$summary" | sed -E 's/.*Failed: ([0-9]+)/\1/')
rm -f "$output"
if [ -z "$summary" ] || [ "$total" = 0 ]; then
    echo "no test ran"
    exit 1
fi
echo "$((total - failed)) passed, $failed failed"
exit "$status"
