#!/usr/bin/env bash
# Builds the SQL Server stand-in, RemoveDBApp, the other stand-ins and the tests.
# HotelMaster does not compile yet: its build is tried and its error count printed (see README).
set -e
cd "$(dirname "$0")"
dotnet build stubs/SqlServer/SqlServer.csproj -c Release -nologo -v q
for p in stubs/*/*.csproj; do
  case "$p" in stubs/SqlServer/*) ;; *) dotnet build "$p" -nologo -v q ;; esac
done
dotnet build tests/Tests.csproj -nologo -v q
errors=$(dotnet build 002_HotelMaster/HotelMaster.csproj -nologo -v q 2>&1 | grep -cE "error (CS|MSB)" || true)
echo "HotelMaster does not build yet: $errors errors in the first phase of its compilation that fails"
