#!/usr/bin/env bash
# Installs what is missing (Mono, Xvfb, xauth), builds, and runs the tests on a virtual screen.
set -eu
cd "$(dirname "$0")/.."
missing=""
command -v mono >/dev/null && [ -e /usr/lib/mono/4.5/Microsoft.VisualBasic.dll ] || missing="mono-complete"
command -v xvfb-run >/dev/null || missing="$missing xvfb"
command -v xauth >/dev/null || missing="$missing xauth"
if [ -n "$missing" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
fi
dotnet build tests/XPIntercom.Tests -c Release
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
    tests/XPIntercom.Tests/bin/Release/net48/XPIntercom.Tests.dll
