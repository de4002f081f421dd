#!/bin/bash
# Builds the program, its stand-ins and the tests, starts the services the tests need
# (PostgreSQL, the SQL Server replacement), puts the host stand-ins where the program looks for
# them, and runs all tests under Mono and Xvfb.
set -e
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build tests/LanraLor.Tests -nologo -v q
scripts/services.sh start
scripts/hosts.sh "$PWD/src/bin/Debug/net48"
xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test tests/LanraLor.Tests --no-build "$@"
