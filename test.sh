#!/usr/bin/env bash
# Builds the site, the SQL Server stand-in and the tests, starts what the site needs as start.sh
# does, runs the tests and stops what it started.
cd "$(dirname "$0")"
dotnet build tests -nologo -v q || exit 1
source ./servicos.sh
dotnet test tests --no-build
