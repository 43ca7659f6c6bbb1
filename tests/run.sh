#!/usr/bin/env bash
# Builds the suite and runs each test class in a test host of its own (under xvfb-run), so that no class sees the
# WinForms or registry state that another left behind. Prints a result line per class; fails when any class fails.
set -uo pipefail
cd "$(dirname "$0")/.."
dotnet build Suite.sln || exit 1
# Mono's file dialog hangs when the folder it remembers from an earlier run is gone (013's Open test): none is remembered.
rm -f "$HOME/.mono/mwf_config"
classes=$(dotnet test tests/Suite.Tests --no-build --list-tests 2>/dev/null | grep -E '^ +Suite\.Tests\.' | sed -E 's/^ +//; s/\(.*//; s/\.[^.]+$//' | sort -u)
[ -n "$classes" ] || { echo "no tests found"; exit 1; }
rc=0
for class in $classes; do
  xvfb-run -a dotnet test tests/Suite.Tests --no-build --filter "FullyQualifiedName~$class." --blame-hang-timeout 5m 2>&1 \
    | grep -E '^\s+Failed |Error Message|^\s+(Assert|System\.|Expected|Actual)|^(Passed|Failed)!|Test Run Aborted|aborted' \
    | sed "s/ - Suite.Tests.dll (net48)/ - $class/"
  [ "${PIPESTATUS[0]}" -eq 0 ] || rc=1
done
exit $rc
