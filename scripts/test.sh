#!/bin/bash
# Builds the solution and runs the tests under Mono on a throwaway database.
set -e
cd "$(dirname "$0")/.."
source scripts/setup.sh
dotnet build IS.DaldeNia.sln -c Release -nologo -v q
runner=$(find "$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: *//')" -path '*xunit.runner.console/2.9.3/tools/net48/xunit.console.exe')
export MONO_WINFORMS_XIM_STYLE=disabled LANG=ru_RU.UTF-8
xvfb-run -a mono "$runner" tests/IS.DaldeNia.Tests/bin/Release/net48/IS.DaldeNia.Tests.dll "$@"
