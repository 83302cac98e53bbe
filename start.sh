#!/usr/bin/env bash
# Starts program <Name> (a part's exe, an example in examples/ or a stand-in in stubs/) under Mono.
# Usage: bash start.sh <Name> [args...]
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
name="${1:?usage: start.sh <Name> [args...]}"
shift
find_exe() { ls "$here"/*/bin/Debug/net48/"$name".exe "$here"/examples/*/bin/Debug/net48/"$name".exe "$here"/stubs/*/bin/Debug/net48/"$name".exe 2>/dev/null | head -1 || true; }
exe=$(find_exe)
if [ -z "$exe" ]; then
  dotnet build "$here/Program.sln" -nologo -v quiet >&2
  exe=$(find_exe)
fi
[ -n "$exe" ] || { echo "no program named $name" >&2; exit 1; }
export MONO_IOMAP=all
export K_DATA="${K_DATA:-$here/stubs/K_DATA}"
if [ -z "${DISPLAY:-}" ]; then
  exec xvfb-run -a mono "$exe" "$@"
fi
exec mono "$exe" "$@"
