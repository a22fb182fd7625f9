#!/bin/bash
# Builds the solution, starts the database anew and runs the tests under Mono.
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all LANG=zh_CN.UTF-8
dotnet build Jalvovia.sln -nologo -v q
db/start.sh reset
xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe bin/Jalvovia.Tests.dll -parallel none
