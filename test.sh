#!/bin/sh
# Builds LedControl and its tests and runs them under Mono, in Xvfb with the icewm window manager,
# with the serial driver stand-in preloaded.
set -e
cd "$(dirname "$0")"
dotnet build tests/LedControl.Tests.csproj -v q -nologo
out=$PWD/tests/bin/Debug/net48
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
timeout 900 xvfb-run -a sh -c "icewm >/dev/null 2>&1 & sleep 1; LD_PRELOAD=$out/libserialpty.so mono ${packages%/}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe $out/LedControl.Tests.dll -noshadow"
