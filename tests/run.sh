#!/bin/bash
# Builds both drivers, the stubs and the tests, then runs the tests under Mono and Xvfb.
set -e
cd "$(dirname "$0")/.."
dotnet build BradeVel.Drivers.slnx
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
xvfb-run -a mono "$runner" tests/bin/Debug/net48/BradeVel.Drivers.Tests.dll -parallel none -noshadow
