#!/bin/bash
# Builds the program, its stand-ins and the tests, starts the services the tests need
# (PostgreSQL, the SQL Server replacement) and runs all tests under Mono and Xvfb.
set -e
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
scripts/services.sh start
xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test tests/LanraLor.Tests "$@"
