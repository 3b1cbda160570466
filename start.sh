#!/usr/bin/env bash
# Starts the stand-in servers from stubs/ (with the data folder given, else stubs/data), then dalroTix.
cd "$(dirname "$0")"
dotnet build src/dalroTix.csproj -nologo -v q && dotnet build stubs/stubs.csproj -nologo -v q || exit 1
mono stubs/bin/Debug/net48/stubs.exe "$@" > stubs.log 2>&1 &
stub=$!
trap "kill $stub" EXIT
until (echo > /dev/tcp/localhost/8000) 2>/dev/null; do sleep 0.2; done
http_proxy=http://localhost:8087 mono src/bin/Debug/net48/dalroTix.exe
