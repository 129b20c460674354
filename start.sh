#!/bin/sh
# Builds the program if needed and starts it from Globals.Main under Mono; under xvfb-run where there is no display.
set -e
cd "$(dirname "$0")"
EXE=001_PeldevioApplicationFrameworkGene/bin/Release/net48/AccuFrac.exe
[ -f "$EXE" ] || dotnet build 001_PeldevioApplicationFrameworkGene -c Release
cd "$(dirname "$EXE")"
if [ -n "$DISPLAY" ]; then exec env MONO_IOMAP=all mono AccuFrac.exe "$@"; fi
exec env MONO_IOMAP=all xvfb-run -a -s "-screen 0 1024x768x24" mono AccuFrac.exe "$@"
