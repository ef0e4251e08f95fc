#!/usr/bin/env bash
# Builds the SQL Server stand-in, the other stand-ins, RemoveDBApp, HotelMaster and the tests.
set -e
cd "$(dirname "$0")"
dotnet build stubs/SqlServer/SqlServer.csproj -c Release -nologo -v q
for p in stubs/*/*.csproj; do
  case "$p" in stubs/SqlServer/*) ;; *) dotnet build "$p" -nologo -v q ;; esac
done
dotnet build HotelMaster/HotelMaster.csproj -nologo -v q
dotnet build tests/Tests.csproj -nologo -v q
