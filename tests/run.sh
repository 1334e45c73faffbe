#!/usr/bin/env bash
# Builds everything and runs the tests under Mono and Xvfb (the fixture starts PostgreSQL and the SQL Server stand-in).
set -eo pipefail
cd "$(dirname "$0")/.."
dotnet build Sto_Order_Sent.slnx -nologo -v q
log=$(mktemp)
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
timeout "${TEST_TIMEOUT:-1800}" xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" tests/bin/Debug/net48/Sto_Order_Sent.Tests.dll -noshadow -parallel none "$@" | tee "$log" || true
summary=$(grep -o "Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*" "$log" | tail -1)
read -r total errors failed skipped <<<"$(echo "$summary" | grep -o "[0-9]*" | tr '\n' ' ')"
echo "$((total - failed - errors - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
[ -n "$summary" ] && [ "$((failed + errors))" -eq 0 ]
