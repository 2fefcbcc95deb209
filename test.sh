#!/usr/bin/env bash
# Builds the tool, the pty shim and the tests, then runs the tests under Xvfb.
set -e
cd "$(dirname "$0")"
dotnet build tests/TelriZo.Tests/TelriZo.Tests.csproj -nologo -v q
gcc -shared -fPIC -o bin/ptyshim.so stubs/ptyshim.c -ldl
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
MONO_IOMAP=all xvfb-run -a env LD_PRELOAD="$PWD/bin/ptyshim.so" mono "$runner" tests/TelriZo.Tests/bin/Debug/net48/TelriZo.Tests.dll "$@"
