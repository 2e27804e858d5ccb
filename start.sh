#!/usr/bin/env bash
# Starts the SQL Server stand-in, then the program under Mono.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build stubs/SqlServer >/dev/null
dotnet build src/ZalveNo.csproj >/dev/null
mkdir -p ~/.zalveno
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll 14330 ~/.zalveno/zalveno.db db/schema.sql > ~/.zalveno/servidor.log 2>&1 &
servidor=$!
trap 'kill $servidor' EXIT
until grep -q READY ~/.zalveno/servidor.log; do sleep 0.2; done
cd src/bin/Debug/net48
MONO_IOMAP=all mono ZalveNo.exe
