#!/usr/bin/env bash
# Builds the program and its tests, then runs every test under Xvfb and Mono.
# Prints the plain line "P passed, F failed"; exits non-zero when a test fails.
set -uo pipefail
cd "$(dirname "$0")/.."
out=/tmp/insurance-tests
rm -rf "$out"
dotnet build tests/Insurance.Tests/Insurance.Tests.csproj -nologo -v q -p:OutputPath="$out/" || exit 1
if [ -f stubs/modem/ptyioctl.c ]; then
  gcc -shared -fPIC -o "$out/ptyioctl.so" stubs/modem/ptyioctl.c -ldl || exit 1
  export LD_PRELOAD="$out/ptyioctl.so"
fi
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
cd "$out"
MONO_IOMAP=all xvfb-run -a mono "$runner" Insurance.Tests.dll -noshadow -parallel none | tee "$out/result.txt"
status=${PIPESTATUS[0]}
summary=$(grep -E "Total: [0-9]+" "$out/result.txt" | tail -1)
total=$(echo "$summary" | sed -E 's/.*Total: ([0-9]+).*/\1/')
errors=$(echo "$summary" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
failed=$(echo "$summary" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
skipped=$(echo "$summary" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
[ -n "$summary" ] || { total=0; errors=1; failed=0; skipped=0; }
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
exit $status
