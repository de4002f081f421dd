#!/bin/bash
# Starts the program as a user would: builds it, starts the database services and sets the
# settings that point the program at this machine, puts the host stand-ins where the program
# looks for them, then runs the program under Mono on the current display.
set -e
ROOT=$(cd "$(dirname "$0")/.." && pwd)
cd "$ROOT"
dotnet build src/LanraLor.csproj -nologo -v q
scripts/services.sh start
scripts/hosts.sh "$ROOT/src/bin/Debug/net48"
export MONO_IOMAP=all
cd "$ROOT/src/bin/Debug/net48"
exec mono LanraLor.exe "$@"
