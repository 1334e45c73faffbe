#!/usr/bin/env bash
# Starts the shell stand-in: builds, brings up PostgreSQL and the SQL Server stand-in (database sto, port 14330)
# unless already running, then opens the module named by the arguments (default Sto_Order_Sent).
set -e
cd "$(dirname "$0")/../../.."
dotnet build stubs/PluginInterface/Shell/Shell.csproj -nologo -v q >/dev/null
(echo >/dev/tcp/127.0.0.1/14330) 2>/dev/null || bash stubs/SqlServer/run-db.sh up sto 14330
cd stubs/PluginInterface/Shell/bin/Debug/net48
exec mono Shell.exe "$@"
