#!/usr/bin/env bash
# Builds dalroTix, its stand-in servers and its tests; starts the stand-ins, runs the tests under Xvfb,
# stops the stand-ins, and ends with "N passed, N failed".
cd "$(dirname "$0")"
dotnet build tests/tests.csproj -nologo -v q || exit 1
mono stubs/bin/Debug/net48/stubs.exe > stubs.log 2>&1 &
stub=$!
trap "kill $stub" EXIT
until (echo > /dev/tcp/localhost/8000) 2>/dev/null; do sleep 0.2; done
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
http_proxy=http://localhost:8087 xvfb-run -a mono "$packages/nunit.consolerunner/3.16.3/tools/nunit3-console.exe" \
    tests/bin/Debug/net48/tests.dll --noresult | tee test.log
status=${PIPESTATUS[0]}
sed -n 's/^ *Test Count: [0-9]*, Passed: \([0-9]*\), Failed: \([0-9]*\),.*/\1 passed, \2 failed/p' test.log
exit $status
