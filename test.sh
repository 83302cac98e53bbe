#!/usr/bin/env bash
# Installs what is missing, builds Program.sln, runs the tests under Mono and Xvfb.
# Ends with the line "N passed, N failed"; exits non-zero on any failure.
set -euo pipefail
cd "$(dirname "$0")"

packages="mono-devel xvfb libgdiplus"
missing=""
for p in $packages; do
  dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"
done
if [ -n "$missing" ]; then
  if [ "$(id -u)" -ne 0 ]; then echo "missing packages:$missing (run as root to install them)"; exit 1; fi
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends $missing
fi

dotnet build Program.sln -nologo -v minimal

runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
export K_DATA="${K_DATA:-$PWD/stubs/K_DATA}"
result=$(mktemp)
set +e
MONO_IOMAP=all xvfb-run -a mono "$runner" tests/Program.Tests/bin/Debug/net48/Program.Tests.dll -noshadow -xml "$result"
status=$?
set -e
total=$(grep -o 'total="[0-9]*"' "$result" | head -1 | tr -dc 0-9)
failed=$(grep -o 'failed="[0-9]*"' "$result" | head -1 | tr -dc 0-9)
errors=$(grep -o 'errors="[0-9]*"' "$result" | head -1 | tr -dc 0-9)
skipped=$(grep -o 'skipped="[0-9]*"' "$result" | head -1 | tr -dc 0-9)
failed=$(( ${failed:-0} + ${errors:-0} ))
passed=$(( ${total:-0} - failed - ${skipped:-0} ))
echo "$passed passed, $failed failed"
[ "$status" -eq 0 ] && [ "$failed" -eq 0 ]
