#!/usr/bin/env bash
# Stand-in for the sensor controller, not part of TempHum: starts the program with the pty library
# preloaded (ptyserial.c), then makes this terminal the controller's end of the serial line
# /tmp/ttyTempHum. What the program sends shows here; a line typed here reaches the program.
set -e
cd "$(dirname "$0")/.."
[ -f src/bin/Debug/net48/TempHum.exe ] || dotnet build src/TempHum.csproj
[ -f stubs/ptyserial.so ] || gcc -shared -fPIC -o stubs/ptyserial.so stubs/ptyserial.c -ldl
LD_PRELOAD="$PWD/stubs/ptyserial.so" mono src/bin/Debug/net48/TempHum.exe &
exec socat pty,raw,echo=0,link=/tmp/ttyTempHum STDIO
