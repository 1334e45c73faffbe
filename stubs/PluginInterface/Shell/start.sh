#!/usr/bin/env bash
# Starts the shell stand-in: builds, brings up PostgreSQL and the SQL Server stand-in (database sto, port 14330)
# unless already running, then opens the module named by the arguments (default Sto_Order_Sent).
set -e
cd "$(dirname "$0")/../../.."
dotnet build stubs/PluginInterface/Shell/Shell.csproj -nologo -v q >/dev/null
started=false
if ! (echo >/dev/tcp/127.0.0.1/14330) 2>/dev/null; then
    bash stubs/SqlServer/run-db.sh up sto 14330
    started=true
fi
(cd stubs/PluginInterface/Shell/bin/Debug/net48 && mono Shell.exe "$@") || true
if $started; then bash stubs/SqlServer/run-db.sh down 14330; fi
